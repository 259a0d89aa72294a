/*
 * Wraps a private Dictionary and raises change notifications after each successful write: the
 * indexer setter, Add, Remove when it removed an entry, and Clear. Reads go straight to the inner
 * dictionary and raise nothing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace NcEditorWPF
{
    /// <summary>
    /// A dictionary that tells bindings when it changes, so that a binding such as
    /// Commands[Key] picks up an entry added or replaced after the view was built.
    /// </summary>
    public class ObservableDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        private readonly Dictionary<TKey, TValue> _items = new Dictionary<TKey, TValue>();

        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        public TValue this[TKey key]
        {
            // A missing key throws, just as the inner Dictionary does.
            get { return _items[key]; }
            set
            {
                _items[key] = value;
                OnChanged();
            }
        }

        public int Count => _items.Count;

        public ICollection<TKey> Keys => _items.Keys;

        public ICollection<TValue> Values => _items.Values;

        public void Add(TKey key, TValue value)
        {
            // A duplicate key throws here, before OnChanged runs, so a failed Add raises no
            // notification.
            _items.Add(key, value);
            OnChanged();
        }

        public bool ContainsKey(TKey key) => _items.ContainsKey(key);

        public bool TryGetValue(TKey key, out TValue value) => _items.TryGetValue(key, out value);

        public bool Remove(TKey key)
        {
            bool removed = _items.Remove(key);
            if (removed)
                OnChanged();
            return removed;
        }

        public void Clear()
        {
            _items.Clear();
            // Notifications are raised even when the dictionary was already empty.
            OnChanged();
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();

        /// <summary>
        /// Every change is reported as Reset, so listeners re-read the whole collection rather than
        /// a single item. "Item[]" is the name WPF bindings use for indexer values, which makes a
        /// binding such as Commands[Key] fetch its entry again.
        /// </summary>
        private void OnChanged()
        {
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Count"));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item[]"));
        }
    }
}
