/*
 * Extends the WPF slider so outside code can subscribe to the start and the end of a thumb drag,
 * not only to value changes, which fire continuously while dragging. Each override runs the base
 * handling first and then raises its event.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// 拖动Slider时的滑块并非松手拖动后才触发的事件，而是会在拖动过程中就触发的事件
    /// </summary>
    public class DragEventSlider : Slider
    {
        /// <summary>
        /// 拖动开始
        /// </summary>
        [Category("Behavior")]
        public event RoutedPropertyChangedEventHandler<double> ThumbDragStarted;
        /// <summary>
        /// 拖动完成
        /// </summary>
        [Category("Behavior")]
        public event RoutedPropertyChangedEventHandler<double> ThumbDragCompleted;

        protected override void OnThumbDragStarted(DragStartedEventArgs e)
        {
            base.OnThumbDragStarted(e);
            // Subscribers get the current value as both OldValue and NewValue, so they should read
            // the value rather than compare the two.
            if (ThumbDragStarted != null)
                ThumbDragStarted(this, new RoutedPropertyChangedEventArgs<double>(this.Value, this.Value));
        }

        protected override void OnThumbDragCompleted(DragCompletedEventArgs e)
        {
            base.OnThumbDragCompleted(e);
            if (ThumbDragCompleted != null)
                ThumbDragCompleted(this, new RoutedPropertyChangedEventArgs<double>(this.Value, this.Value));
        }
    }
}
