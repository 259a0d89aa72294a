/*
 * Keeps a TextBox from holding a configurable set of banned characters, plus control characters
 * below 32 and 127. BanLuaCharacter fills a lookup dictionary, both at construction and whenever
 * the property changes. On every TextChanged the text is rebuilt without the banned characters,
 * and the caret is moved left by the number of characters dropped at or before it. Once the box is
 * loaded, the behavior hooks its window's Closing event and detaches itself when the window
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
namespace Bravevia.Laser.CommonControls
{
    /// <summary>
    /// 禁用Lua字符行为
    /// </summary>
    public class BanLuaCharacterBehavior : Behavior<TextBox>
    {
        #region 私有属性
        #endregion

        #region 依赖属性
        public string BanLuaCharacter
        {
            get { return (string)GetValue(BanLuaCharacterProperty); }
            set { SetValue(BanLuaCharacterProperty, value); }
        }
        /// <summary>
        /// 禁用的字符  默认值： \:*/?"&lt;&gt;|+-[]
        /// </summary>
        public static readonly DependencyProperty BanLuaCharacterProperty =
            DependencyProperty.Register("BanLuaCharacter", typeof(string), typeof(BanLuaCharacterBehavior),
                new PropertyMetadata(DEFAULT_VAL, OnPropertyValueChanged));

        #endregion

        #region 事件处理
        /// <summary>
        /// Verbatim string: the doubled quote is one quote character, so the default set is
        /// backslash, colon, asterisk, slash, question mark, quote, angle brackets, pipe, plus,
        /// minus and square brackets.
        /// </summary>
        private const string DEFAULT_VAL = @"\:*/?""<>|+-[]";
        /// <summary>
        /// Only the keys are read; the bool values do not matter.
        /// </summary>
        private Dictionary<Char, bool> charsDict = new Dictionary<char, bool>();

        public BanLuaCharacterBehavior()
        {
            // The change callback fires only when the value differs from the default, so the
            // default set must be loaded here.
            UpdateCharsDict();
        }
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += AssociatedObject_Loaded;
            AssociatedObject.TextChanged += AssociatedObject_TextChanged;
            // Keeps the tooltip open for 3000 ms.
            ToolTipService.SetShowDuration(AssociatedObject, 3000);

            // The tooltip is built once, from the set that is current at attach time.
            AssociatedObject.ToolTip = $"{Localizer.LS("UI.Controls.LuaCharacterToolTip", "禁用字符：")}\n{BanLuaCharacter}";
        }

        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing here means the window's Closing is hooked only once, even if the box
            // loads again.
            AssociatedObject.Loaded -= AssociatedObject_Loaded;
            var window = Window.GetWindow(AssociatedObject);
            window.Closing += OnWindowClosing;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.TextChanged -= AssociatedObject_TextChanged;
            base.OnDetaching();
        }

        void OnWindowClosing(object sender, CancelEventArgs e)
        {
            var window = Window.GetWindow(AssociatedObject);
            window.Closing -= OnWindowClosing;
            // Detach runs OnDetaching, which removes the TextChanged handler.
            Detach();
        }

        void AssociatedObject_TextChanged(object sender, TextChangedEventArgs e)
        {
            string text = AssociatedObject.Text;
            // Empty or whitespace-only text is left unfiltered.
            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }
            int iCursorPos = AssociatedObject.SelectionStart;   // 保存光标原始位置
            int removedCharactersCount = 0;  // 记录光标位置之前删除的字符数
            StringBuilder newText = new StringBuilder(text.Length);
            char[] ch = text.ToCharArray();
            for (int i = 0; i < ch.Length; i++)
            {
                // A character is kept only if it is not banned, is not a control character below
                // 32, and is not DEL (127).
                if (!charsDict.ContainsKey(ch[i]) && ch[i] >= 32 && ch[i] != 127)
                    newText.Append(ch[i]);
                else
                {
                    // Example: text "ab*c" with the caret at 3. The '*' at index 2 is dropped and
                    // counted, so the caret goes to 3-1=2.
                    if (i <= iCursorPos)
                    { //只有当光标位置之前删除了字符，才将光标向左移动相应的位 
                        removedCharactersCount++;
                    }
                }
            }
            var newTextStr = newText.ToString();
            if (newTextStr != text)
            {
                // The handler is removed while Text is reassigned so the assignment does not run
                // the filter again on its own result.
                AssociatedObject.TextChanged -= AssociatedObject_TextChanged;
                AssociatedObject.Text = newTextStr;
                AssociatedObject.TextChanged += AssociatedObject_TextChanged;
                // The caret is clamped to between 0 and the new text length.
                AssociatedObject.SelectionStart = Math.Min(Math.Max(iCursorPos - removedCharactersCount, 0), newTextStr.Length);
            }
        }

        private static void OnPropertyValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BanLuaCharacterBehavior behavior = d as BanLuaCharacterBehavior;
            behavior.UpdateCharsDict();
        }
        void UpdateCharsDict()
        {
            // The dictionary is rebuilt from scratch, and repeated characters collapse into one
            // key.
            charsDict.Clear();
            string currStr = BanLuaCharacter;
            for (int i = 0; i < currStr.Length; i++)
            {
                char ch = currStr[i];
                charsDict[ch] = true;
            }
        }
        #endregion

    }
}
