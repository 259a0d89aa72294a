/*
 * Checks a TextBox's bound numeric text against an inclusive range [Min, Max] when Enter is
 * pressed or focus is lost. Valid input is pushed to the binding source. Invalid or non-numeric
 * input shows a warning with the range and is replaced by the source value. If TextBox.Text has no
 * binding, no handlers are attached.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Bravevia.Laser.CommonControls
{
    /// <summary>
    /// 范围验证
    /// </summary>
    public class RangeValidationBehavior : Behavior<TextBox>
    {
        public static readonly DependencyProperty MinProperty =
          DependencyProperty.Register("Min", typeof(double), typeof(RangeValidationBehavior), new PropertyMetadata(double.MinValue));
        public static readonly DependencyProperty MaxProperty =
            DependencyProperty.Register("Max", typeof(double), typeof(RangeValidationBehavior), new PropertyMetadata(double.MaxValue));
        /// <summary>
        /// The default message is localized once, when the property is registered.
        /// </summary>
        public static readonly DependencyProperty MessageProperty =
            DependencyProperty.Register("Message", typeof(string), typeof(RangeValidationBehavior), new PropertyMetadata($"{Localizer.LS("Adjust.OutOfRange", "输入值超出范围: ")}"));
        public double Min
        {
            get { return (double)GetValue(MinProperty); }
            set { SetValue(MinProperty, value); }
        }

        public double Max
        {
            get { return (double)GetValue(MaxProperty); }
            set { SetValue(MaxProperty, value); }
        }

        public string Message
        {
            get { return (string)GetValue(MessageProperty); }
            set { SetValue(MessageProperty, value); }
        }
        /// <summary>
        /// An unset bound shows as ∞ with an open bracket. Example: Min=0 with Max left at default
        /// gives "[0, ∞)".
        /// </summary>
        private string GetRangeText()
        {
            return string.Format("{0}{1}, {2}{3}",
                double.MinValue.Equals(Min) ? '(' : '[',
                double.MinValue.Equals(Min) ? "∞" : Min.ToString(),
                double.MaxValue.Equals(Max) ? "∞" : Max.ToString(),
                double.MaxValue.Equals(Max) ? ')' : ']');
        }
        private BindingExpression expression;

        protected override void OnAttached()
        {
            // The expression is kept because OnVerify uses it to push or restore the value.
            this.expression = AssociatedObject.GetBindingExpression(TextBox.TextProperty);
            if (this.expression == null)
                return;

            AssociatedObject.LostFocus += AssociatedObject_LostFocus;
            AssociatedObject.KeyDown += AssociatedObject_KeyDown;
        }

        void AssociatedObject_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers validation.
            if (e.Key != Key.Return)
                return;

            OnVerify(AssociatedObject.Text);
        }

        void AssociatedObject_LostFocus(object sender, RoutedEventArgs e)
        {
            OnVerify(AssociatedObject.Text);
        }

        bool OnVerify(string text)
        {
            double num;
            // 不能转化
            if (!double.TryParse(text, out num) || num < this.Min || num > this.Max)
            {
                // 弹出提示框
                CustomMessageBox.ShowOK(Message + GetRangeText(), 
                    Process.GetCurrentProcess().ProcessName,
                    Localizer.LS("Lua.Sure", "确定"), "Warning");
                // UpdateTarget overwrites the rejected text with the current source value.
                this.expression.UpdateTarget();
                return false;
            }
            this.expression.UpdateSource();
            return true;
        }

        protected override void OnDetaching()
        {
            // If no binding was found at attach time, no handlers were added, so there is nothing
            // to remove.
            if (this.expression == null)
                return;

            AssociatedObject.LostFocus -= AssociatedObject_LostFocus;
            AssociatedObject.KeyDown -= AssociatedObject_KeyDown;
        }
    }
}
