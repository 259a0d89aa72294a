/*
 * Keeps a list scrolled to its newest entry: each time the watched collection raises
 * CollectionChanged, the handler scrolls the last item into view. The ListBox version listens to
 * its Items collection, while the DevExpress ListBoxEdit version listens to the collection bound
 * to ItemsSource. Each version subscribes in OnAttached and unsubscribes in OnDetaching with an
 * equal delegate to the same method.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Interactivity;
using DevExpress.Xpf.Editors;
using System.Collections.Specialized;
using System.Collections;


namespace NcEditorWPF.ResourceDictionary.Behavior
{
    /// <summary>
    /// 通过此Behavior使listbox摆动到最底部
    /// </summary>
    public class ListBoxScrollToBottomBehavior : Behavior<ListBox>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            (this.AssociatedObject.Items as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(ListBoxScrollToBottomBehavior_CollectionChanged);
        }

        void ListBoxScrollToBottomBehavior_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any change, including a removal or Reset, scrolls to whatever is now last; HasItems
            // skips the empty list, where Count - 1 would be -1.
            if (this.AssociatedObject.HasItems)
                this.AssociatedObject.ScrollIntoView(this.AssociatedObject.Items[this.AssociatedObject.Items.Count - 1]);

        }
        protected override void OnDetaching()
        {
            base.OnDetaching();
            (this.AssociatedObject.Items as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(ListBoxScrollToBottomBehavior_CollectionChanged);
        }
    }


    /// <summary>
    /// 通过此Behavior使listboxedit向下滑动
    /// </summary>
    public class ListBoxEditScrollToEndBehavior : Behavior<ListBoxEdit>
    {
        /// <summary>
        /// ItemsSource must already hold a collection implementing INotifyCollectionChanged when
        /// the behavior attaches, because the cast result is used directly.
        /// </summary>
        protected override void OnAttached()
        {
            (this.AssociatedObject.ItemsSource as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(ListBoxEditScrollToEndBehavior_CollectionChanged);
        }
        void ListBoxEditScrollToEndBehavior_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // ItemsSource is read again on every change; if it isn't an IList or is empty, nothing
            // scrolls.
            var listboxItems = this.AssociatedObject.ItemsSource as IList;
            if (listboxItems != null && listboxItems.Count > 0)
                this.AssociatedObject.ScrollIntoView(listboxItems[listboxItems.Count - 1]);

        }
        protected override void OnDetaching()
        {
            (this.AssociatedObject.ItemsSource as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(ListBoxEditScrollToEndBehavior_CollectionChanged);
        }
    }
}
