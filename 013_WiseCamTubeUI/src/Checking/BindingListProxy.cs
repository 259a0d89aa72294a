/*
 * Keeps a BindingList of view model proxies in step with a source list that raises
 * INotifyCollectionChanged, so index i in one matches index i in the other. Adds and removes in
 * the source are wrapped or disposed here with the flag cleared, so they do not echo back. Edits
 * made through the binding list are written to the source once Initialize has been called, and
 * Destroy unhooks the source without clearing it.
 */
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using WiseCamTubeUI.ViewModels;

namespace WiseCamTubeUI.Checking
{
    public interface IInitializer
    {
        void Initialize();
        void Destroy();
    }

    internal class BindingListProxy<T> : BindingList<T>, IInitializer
        where T : class, new()
    {
        /// <summary>
        /// While false, inserts, removes and clears touch only this list and leave the source
        /// alone.
        /// </summary>
        bool m_Initialized;
        IList m_List;

        public BindingListProxy(IList list)
        {
            m_List = list;
            (m_List as INotifyCollectionChanged).CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// The flag is cleared first because base.Add and RemoveAt reach the overrides below, and
        /// they must not push the change back into the source.
        /// </summary>
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            m_Initialized = false;

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        var proxyType = typeof(ComplexViewModelProxy<>).MakeGenericType(e.NewItems[0].GetType());
                        base.Add(System.Activator.CreateInstance(proxyType, e.NewItems[0]) as T);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    (base[e.OldStartingIndex] as ViewModelProxy).Dispose();
                    RemoveAt(e.OldStartingIndex);
                    break;
            }

            m_Initialized = true;
        }

        /// <summary>
        /// Call this after the initial proxies have been added, since those items already sit in
        /// the source.
        /// </summary>
        public void Initialize()
        {
            m_Initialized = true;
        }

        /// <summary>
        /// The flag goes off before Clear, so the source list keeps its items.
        /// </summary>
        public void Destroy()
        {
            m_Initialized = false;
            Clear();
            (m_List as INotifyCollectionChanged).CollectionChanged -= OnCollectionChanged;
            m_List = null;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            if (m_Initialized)
            {
                m_List.Clear();
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (m_Initialized)
            {
                m_List.Insert(index, (item as ViewModelProxy).ViewModel);
            }
        }

        /// <summary>
        /// Calls base members so the overrides do not mirror the move twice, then repeats the move
        /// on the source; for example, old 0 and new 2 on [a,b,c] gives [b,c,a].
        /// </summary>
        protected void MoveItem(int oldIndex, int newIndex)
        {
            var item = base[oldIndex];
            base.RemoveItem(oldIndex);
            base.InsertItem(newIndex, item);
            var moved = m_List[oldIndex];
            m_List.RemoveAt(oldIndex);
            m_List.Insert(newIndex, moved);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            if (m_Initialized)
            {
                m_List.RemoveAt(index);
            }
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            m_List[index] = (item as ViewModelProxy).ViewModel;
        }
    }
}
