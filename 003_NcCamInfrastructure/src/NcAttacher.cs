/*
 * Attached properties for WPF windows and NcTextEdit boxes. SetLocalizationButton, once switched
 * on for a Window, waits for Loaded and gives the template's minimize, maximize, restore and close
 * buttons tooltips from Localizer.LS. SupportCancelEdit, once switched on for an NcTextEdit,
 * subscribes handlers that work as a group. Gaining keyboard focus stores the text in
 * OrginalInputValue and raises EnterEdit. Escape or a validation error puts the stored text back.
 * Enter or Escape without an error raises LeaveEdit. The inner editor losing focus raises Commit,
 * except while the box keeps keyboard focus and either had an error or Escape is held.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
namespace NcCam.Infrastructure
{
    using Bravevia.NcEditor.Localization;
    using DevExpress.Xpf.Editors;
    using System.Windows.Input;
    using NcCamUI;

    public class NcAttacher
    {
        #region 设置本地化最大化，最小化，回复窗口大小，关闭按钮提示的小属性 SetLocalizationButton
        /// <summary>
        /// 如果为true则高本地化最大化，最小化，回复窗口大小，关闭按钮的小属性  适用于所有派生自System.Windows.Window的类型窗口。
        /// 不具有传递性，目前该特性定义为静态，继承关系不适用。
        /// </summary>
        public static readonly DependencyProperty SetLocalizationButtonProperty =
            DependencyProperty.RegisterAttached("SetLocalizationButton", typeof(bool), typeof(NcAttacher), new FrameworkPropertyMetadata(false, OnSetLocalizationButtonChanged));
        
        public static bool GetSetLocalizationButton(DependencyObject d)
        {
            return (bool)d.GetValue(SetLocalizationButtonProperty);
        }
        public static void SetSetLocalizationButton(DependencyObject d, bool value)
        {
            d.SetValue(SetLocalizationButtonProperty, value);
        }
        /// <summary>
        /// Nothing happens while UICommon.IsInDesignMode is true. Outside design mode, a target
        /// that is not a Window throws ArgumentException.
        /// </summary>
        private static void OnSetLocalizationButtonChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (UICommon.IsInDesignMode)
                return;

            if (!(d is Window targetWin))
            {
                throw new ArgumentException(string.Format("The attached property SetLocalizationButton can only affect on window. Current Type {0}", d.GetType()));
            }

            // Window_Loaded is subscribed only on a change from false to true, so setting true
            // twice does not subscribe it twice. Setting false removes no handler.
            if ((bool)e.NewValue && !(bool)e.OldValue)
            {
                targetWin.Loaded += Window_Loaded;
            }
        }

        /// <summary>
        /// Looks up the four caption buttons by their template part names and sets their tooltips.
        /// It then unsubscribes itself, so each subscription applies the tooltips once.
        /// </summary>
        private static void Window_Loaded(object sender, RoutedEventArgs e) 
        {
            Window targetWin = sender as Window;
            Button minBtn = WpfExtension.FindVisualChild<Button>(targetWin, "PART_Minimize");
            minBtn.ToolTip = Localizer.LS("NcEditorWPFPlane.PadWindow.Minimize", "最小化");
            Button maxBtn = WpfExtension.FindVisualChild<Button>(targetWin, "PART_Maximize");
            maxBtn.ToolTip = Localizer.LS("NcEditorWPFPlane.PadWindow.Maximize", "最大化");
            Button restBtn = WpfExtension.FindVisualChild<Button>(targetWin, "PART_Restore");
            restBtn.ToolTip = Localizer.LS("NcEditorWPFPlane.PadWindow.Restore", "还原");
            Button closeBtn = WpfExtension.FindVisualChild<Button>(targetWin, "PART_CloseButton");
            closeBtn.ToolTip = Localizer.LS("NcEditorWPFPlane.PadWindow.Close", "关闭");
            targetWin.Loaded -= Window_Loaded;
        }
        #endregion

        #region 取消文本输入框原始数值缓存 OrginalInputValue
        /// <summary>
        /// Holds the text an NcTextEdit had when it last received keyboard focus, stored by
        /// Textedit_PreviewGotKeyboardFocus. The Escape and validation-error paths convert it back
        /// to a string and restore it into Text.
        /// </summary>
        public static readonly DependencyProperty OrginalInputValueProperty =
            DependencyProperty.RegisterAttached("OrginalInputValue", typeof(object), typeof(NcAttacher), new FrameworkPropertyMetadata(null));

        public static object GetOrginalInputValue(DependencyObject d)
        {
            return d.GetValue(OrginalInputValueProperty);
        }
        public static void SetOrginalInputValue(DependencyObject d, object value)
        {
            d.SetValue(OrginalInputValueProperty, value);
        }
        #endregion 取消文本输入框改变数值 SupportCancelEdit

        #region 取消文本输入框改变数值 SupportCancelEdit
        /// <summary>
        /// 如果为true支持按Esc取消文本输入的功能  适用于TextBox。
        /// 不具有传递性，目前该特性定义为静态，继承关系不适用。
        /// </summary>
        public static readonly DependencyProperty SupportCancelEditProperty =
            DependencyProperty.RegisterAttached("SupportCancelEdit", typeof(bool), typeof(NcAttacher), new FrameworkPropertyMetadata(false, OnSupportCancelEditChanged));

     

        public static bool GetSupportCancelEdit(DependencyObject d)
        {
            return (bool)d.GetValue(SupportCancelEditProperty);
        }
        public static void SetSupportCancelEdit(DependencyObject d, bool value)
        {
            d.SetValue(SupportCancelEditProperty, value);
        }
        /// <summary>
        /// As with SetLocalizationButton, handlers are added only on a change from false to true,
        /// and a false value removes none of them. A target that is not an NcTextEdit throws
        /// ArgumentException.
        /// </summary>
        private static void OnSupportCancelEditChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (UICommon.IsInDesignMode)
                return;

            if (!(d is NcTextEdit targetTextBox))
            {
                throw new ArgumentException(string.Format("The attached property SetLocalizationButton can only affect on TextEdit. Current Type {0}", d.GetType()));
            }

            if ((bool)e.NewValue && !(bool)e.OldValue)
            {
                // NcPreviewKeyDown and NcLostKeyboardFocus are raised by NcTextEdit's preview
                // overrides before the base handling. These handlers therefore see the key or
                // focus change before the editor itself processes it.
                targetTextBox.NcPreviewKeyDown += Textedit_PreviewKeyDown;
                targetTextBox.PreviewGotKeyboardFocus += Textedit_PreviewGotKeyboardFocus;
                targetTextBox.NcLostKeyboardFocus += Textedit_NcLostKeyboardFocus;
                targetTextBox.GotFocus += Textedit_GotFocus;
                targetTextBox.PreviewMouseLeftButtonDown += Textedit_PreviewMouseLeftButtonDown;
                targetTextBox.Loaded += Textedit_Loaded;
            }

        }

        /// <summary>
        /// On load, fills in settings that the markup left at their default value source, and
        /// leaves explicitly set values untouched.
        /// </summary>
        private static void Textedit_Loaded(object sender, RoutedEventArgs e)
        {
            NcTextEdit targetTextBox = sender as NcTextEdit;
            if (targetTextBox == null) return;

            // 解决Default问题 
            if (DependencyPropertyHelper.GetValueSource(targetTextBox, NcAttacher.SupportCancelEditProperty).BaseValueSource == BaseValueSource.Default)
                NcAttacher.SetSupportCancelEdit(targetTextBox, true);

            // For a numeric mask left unset, the pattern allows up to three fractional digits when
            // UnitHelpers.UnitType is metric and five otherwise. In both cases at least one
            // integer digit is shown, so 0.5 appears as 0.5 and not .5. The mask also becomes the
            // display format unless MaskUseAsDisplayFormat was set explicitly.
            if (targetTextBox.MaskType == MaskType.Numeric)
            {
                if (DependencyPropertyHelper.GetValueSource(targetTextBox, TextEdit.MaskUseAsDisplayFormatProperty).BaseValueSource == BaseValueSource.Default)
                    targetTextBox.MaskUseAsDisplayFormat = true;

                if (DependencyPropertyHelper.GetValueSource(targetTextBox, TextEdit.MaskProperty).BaseValueSource == BaseValueSource.Default)
                    if(UnitHelpers.UnitType==Unit.UNIT_METRIC)
                    {
                        targetTextBox.Mask = "#####0.###";
                    }
                    else
                    {
                        targetTextBox.Mask = "#####0.#####";
                    }
            }
        }

        private static void Textedit_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            NcTextEdit targetTextBox = sender as NcTextEdit;
        }

        /// <summary>
        /// When the control's focus scope has no focused element, a delegate passed to
        /// UICommon.CallOnUIThread looks up the inner PART_Editor TextBox. It makes that TextBox
        /// the scope's focused element and wires its LostFocus to TextBox_LostFocus, which is where
        /// committing on leave gets attached.
        /// </summary>
        private static void Textedit_GotFocus(object sender, RoutedEventArgs e)
        {
            FrameworkElement textboxMain = sender as FrameworkElement;
            if (FocusManager.GetFocusedElement(textboxMain) == null)
            {
                UICommon.CallOnUIThread(() => 
                {
                    FrameworkElement textboxPart = textboxMain.FindVisualChild<TextBox>("PART_Editor");
                if (textboxPart != null)
                {
                    FocusManager.SetFocusedElement(textboxMain, textboxPart);
                        textboxPart.LostFocus += TextBox_LostFocus;
                    }
                });
            }
        }
        
        private static void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // LostFocus bubbles, so events coming up from elements inside the TextBox are ignored
            // and only the TextBox's own loss of focus is handled.
            if (e.OriginalSource != sender) return;

            // The owning NcTextEdit is looked up in turn in three places. First the TextBox's
            // templated parent, then that control's templated parent when the TextBox sits one
            // template deeper, and last the Tag set in Textedit_PreviewGotKeyboardFocus.
            DependencyObject textTemplateParent = (sender as TextBox).TemplatedParent;

            NcTextEdit textBox = textTemplateParent as NcTextEdit;
            if (textBox == null)
            {
                Control insideCtrl = textTemplateParent as Control;
                NcTextEdit insideTextBox = insideCtrl?.TemplatedParent as NcTextEdit;
                if (insideTextBox != null)
                {
                    textBox = insideTextBox;
                }
            }

            if (textBox == null)
            {
                textBox = (sender as TextBox).Tag as NcTextEdit;
            }
            
            if (textBox != null)
            {
                // A validation error is cleared and the text stored on focus is put back before
                // any commit, so the invalid entry is not what gets committed.
                bool isError = textBox.HasValidationError;
                if (isError)
                {
                    textBox.ClearError();
                    textBox.Text = Convert.ToString(NcAttacher.GetOrginalInputValue(textBox));
                }

                // 直接触发提交 由cs触发会根据情况提交。
                if (!textBox.IsKeyboardFocused)
                {
                    // Keyboard focus has left the NcTextEdit, so it commits regardless of the
                    // error state, with the text already reverted if it was invalid.
                    textBox.RaiseCommit();
                }
                else if (!isError && !Keyboard.IsKeyDown(Key.Escape))
                {
                    // The NcTextEdit still holds keyboard focus, so it commits only for a valid
                    // entry with Escape not held down. Pressing Escape therefore reverts without
                    // committing.
                    textBox.RaiseCommit();
                }
            }
        }
        /// <summary>
        /// Runs on every preview keyboard focus loss inside the control. An entry with a validation
        /// error reverts to the stored text. Any other entry has leading and trailing whitespace
        /// trimmed, so ' 12 ' becomes '12'.
        /// </summary>
        private static void Textedit_NcLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            NcTextEdit textBox = sender as NcTextEdit;
            if (textBox.HasValidationError)
            {
                textBox.Text = Convert.ToString(NcAttacher.GetOrginalInputValue(textBox));
                return;
            }

            string temp = textBox.Text.ToString();
            textBox.Text = temp.Trim();
        }

        /// <summary>
        /// Enter and Escape end editing. With a validation error, both keys clear the error,
        /// restore the stored text, move the caret to the end of the last line and mark the key
        /// handled, and LeaveEdit is not raised. Without an error, Escape restores the stored text
        /// while Enter keeps what was typed, and both raise LeaveEdit.
        /// </summary>
        private static void Textedit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            NcTextEdit textBox = sender as NcTextEdit;
            if ((e.Key == Key.Return) || (e.Key == Key.Escape))
            {
                if (textBox.HasValidationError)
                {
                    textBox.ClearError();
                    textBox.Text = Convert.ToString(NcAttacher.GetOrginalInputValue(textBox));
                    textBox.CaretIndex = textBox.GetLineLength(textBox.LineCount - 1);
                    e.Handled = true;
                    return;
                }

                if (e.Key == Key.Escape)
                {
                    textBox.Text = Convert.ToString(NcAttacher.GetOrginalInputValue(textBox));
                }
                textBox.RaiseLeaveEdit();
            }
        }
        /// <summary>
        /// Runs before the control or its inner editor takes keyboard focus. It snapshots the
        /// current text for later cancelling and raises EnterEdit. When focus goes to an inner
        /// TextBox, it stores the NcTextEdit in that TextBox's Tag so TextBox_LostFocus can find
        /// it.
        /// </summary>
        private static void Textedit_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            NcTextEdit textBox = sender as NcTextEdit;
            NcAttacher.SetOrginalInputValue(textBox, textBox.Text);

            textBox.RaiseEnterEdit();

            var originTextBox = e.OriginalSource as TextBox;
            if(null != originTextBox)
            {
                originTextBox.Tag = textBox;
            }
        }

        #endregion
        
    }
}
