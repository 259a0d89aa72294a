/*
 * DevExpress TextEdit that exposes its key-down and lost-focus previews as plain .NET events. It
 * also adds three bubbling routed events, Commit, EnterEdit and LeaveEdit, raised through its
 * public Raise methods. NcAttacher's SupportCancelEdit subscribes to the preview events and calls
 * the Raise methods. This lets an ancestor handle edits starting, ending or being committed with
 * one routed-event handler.
 */
namespace NcCam.Infrastructure
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using DevExpress.Xpf.Editors;
    using System.Windows.Input;

    public class NcTextEdit : TextEdit
    {
        public static readonly DependencyProperty IsEditProperty =
            DependencyProperty.Register("IsEdit", typeof(bool), typeof(NcTextEdit), new FrameworkPropertyMetadata(false));

        public bool IsEdit
        {
            get { return (bool)GetValue(IsEditProperty); }
            set { SetValue(IsEditProperty, value); }
        }

        #region TextEditControl事件
        //NcInPreviewKeyDown事件
        public event EventHandler<KeyEventArgs> NcPreviewKeyDown;

        /// <summary>
        /// NcLostKeyboardFocus fires for every preview focus loss in the control;
        /// LostTextBoxKeyboardFocus fires only when the element losing focus is a TextBox.
        /// </summary>
        public event EventHandler<KeyboardFocusChangedEventArgs> NcLostKeyboardFocus;
        public event EventHandler<KeyboardFocusChangedEventArgs> LostTextBoxKeyboardFocus;
        #endregion TextEditControl事件

        #region NcTextEdit事件
        //Commit事件
        public static readonly RoutedEvent CommitEvent = EventManager.RegisterRoutedEvent("CommitEvent", RoutingStrategy.Bubble, typeof(EventHandler<RoutedEventArgs>), typeof(NcTextEdit));
        /// <summary>
        /// Registered under the name CommitEvent. Because it bubbles, handlers can be attached on
        /// any ancestor of the editor.
        /// </summary>
        public event EventHandler<RoutedEventArgs> Commit
        {
            add { AddHandler(CommitEvent, value); }
            remove { RemoveHandler(CommitEvent, value); }
        }

        public static readonly RoutedEvent LeaveEditEvent = EventManager.RegisterRoutedEvent("LeaveEditEvent", RoutingStrategy.Bubble, typeof(EventHandler<RoutedEventArgs>), typeof(NcTextEdit));
        public event EventHandler<RoutedEventArgs> LeaveEdit
        {
            add { AddHandler(LeaveEditEvent, value); }
            remove { RemoveHandler(LeaveEditEvent, value); }
        }
        public static readonly RoutedEvent EnterEditEvent = EventManager.RegisterRoutedEvent("EnterEditEvent", RoutingStrategy.Bubble, typeof(EventHandler<RoutedEventArgs>), typeof(NcTextEdit));
        public event EventHandler<RoutedEventArgs> EnterEdit
        {
            add { AddHandler(EnterEditEvent, value); }
            remove { RemoveHandler(EnterEditEvent, value); }
        }

        #endregion NcTextEdit事件


        /// <summary>
        /// Subscribers receive the key before the base editor's preview logic runs.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            NcPreviewKeyDown?.Invoke(this,e);
            base.OnPreviewKeyDown(e);
        }

        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            NcLostKeyboardFocus?.Invoke(this, e);

            if (e.OriginalSource is System.Windows.Controls.TextBox)
            {
                LostTextBoxKeyboardFocus?.Invoke(this,e);
            }
            base.OnPreviewLostKeyboardFocus(e);
        }

        /// <summary>
        /// Raised from this control, so the event starts here and bubbles up through its ancestors;
        /// EnterEdit and LeaveEdit below work the same way.
        /// </summary>
        public void RaiseCommit()
        {
            base.RaiseEvent(new RoutedEventArgs()
            {
                RoutedEvent = CommitEvent
            });
        }

        public void RaiseEnterEdit()
        {
            base.RaiseEvent(new RoutedEventArgs()
            {
                RoutedEvent = EnterEditEvent
            });
        }

        public void RaiseLeaveEdit()
        {
            base.RaiseEvent(new RoutedEventArgs()
            {
                RoutedEvent = LeaveEditEvent
            });
        }

        /// <summary>
        /// Decides whether focus may move for the given object, treated as an NcTextEdit. It
        /// returns true when the left mouse button is up. It also returns true when keyboard focus
        /// is inside the editor while the mouse is over something outside it. It returns false when
        /// the keyboard-focused element is a TextBox whose DataContext is an NcTextEdit, and true
        /// in every other case.
        /// </summary>
        public static bool ShouldChangeFocus(object focus)
        {
            //Do not change focus for all Button and TabItem etc.
            if (Mouse.LeftButton == MouseButtonState.Released) return true;

            NcTextEdit textEdit = focus as NcTextEdit;
            // IsAncestorOfSafe answers false for a null Mouse.DirectlyOver, which here counts as
            // the mouse being outside the editor.
            if (Keyboard.FocusedElement is DependencyObject && textEdit.IsAncestorOfSafe(Keyboard.FocusedElement as DependencyObject) && !textEdit.IsAncestorOfSafe(Mouse.DirectlyOver as DependencyObject)) return true;
              
          

            if (Keyboard.FocusedElement is TextBox && ((TextBox)Keyboard.FocusedElement).DataContext is NcTextEdit)
            {
                return false;
            }
         
            return true;
        }
    }
}
