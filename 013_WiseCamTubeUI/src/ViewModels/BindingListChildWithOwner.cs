using System.Collections.Specialized;
using System.ComponentModel;
using System.Xml.Serialization;

namespace WiseCamTubeUI.ViewModels
{
    /// <summary>
    /// A list of child view models: every item inserted gets the list's Owner as its owner, and
    /// changes are raised as INotifyCollectionChanged as well as ListChanged.
    /// </summary>
    public class BindingListChildWithOwner<TOwner, T> : BindingList<T>, INotifyCollectionChanged
        where TOwner : class
        where T : BaseViewModelWithOwner<TOwner>
    {
        /// <summary>
        /// For XmlSerializer.
        /// </summary>
        public BindingListChildWithOwner()
        {
        }

        /// <summary>
        /// The parameterless constructor leaves Owner null, so items XmlSerializer adds through it
        /// get a null owner.
        /// </summary>
        public BindingListChildWithOwner(TOwner owner)
        {
            Owner = owner;
        }

        [XmlIgnore]
        public TOwner Owner { get; set; }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        protected override void InsertItem(int index, T item)
        {
            // Owner is assigned before the base insert, so ListChanged handlers already see it
            // set.
            item.Owner = Owner;
            base.InsertItem(index, item);
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
        }

        protected override void RemoveItem(int index)
        {
            // The item is read before removal, since the index no longer refers to it afterwards.
            // The removed item keeps its Owner.
            var item = this[index];
            base.RemoveItem(index);
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
        }

        protected override void SetItem(int index, T item)
        {
            var old = this[index];
            // The new item gets the list's Owner; the replaced item keeps its own.
            item.Owner = Owner;
            base.SetItem(index, item);
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, item, old, index));
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            // Reset carries no items, so listeners have to read the whole list again.
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
