/*
 * Collection subclasses that raise an event after an item is inserted through their own Add, and
 * for the sorted dictionary also after Remove. The event sender is the added value or the removed
 * key, and the EventArgs passed on are empty whatever the caller supplies.
 */
using System;
using System.Collections.Generic;

namespace ZaltaLia
{
    public class ObservableDictionary<K, V> : Dictionary<K, V>
    {
        public event EventHandler ItemAdded;

        public void OnItemAdded(object sender, EventArgs e)
        {
            ItemAdded?.Invoke(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Hides the base Add, so inserts made through a base-type reference or the indexer raise
        /// no event; a duplicate key throws before the event.
        /// </summary>
        public new void Add(K key, V value)
        {
            base.Add(key, value);
            OnItemAdded(value, EventArgs.Empty);
        }
    }

    public class ObservableSortedDictionary<K, V> : SortedDictionary<K, V>
    {
        public event EventHandler ItemAdded;
        public event EventHandler ItemRemoved;

        public void OnItemAdded(object sender, EventArgs e)
        {
            ItemAdded?.Invoke(sender, EventArgs.Empty);
        }

        public new void Add(K key, V value)
        {
            base.Add(key, value);
            OnItemAdded(value, EventArgs.Empty);
        }

        public void OnItemRemoved(object sender, EventArgs e)
        {
            ItemRemoved?.Invoke(sender, EventArgs.Empty);
        }

        /// <summary>
        /// The base result is discarded, so ItemRemoved fires even when the key was absent.
        /// </summary>
        public new void Remove(K key)
        {
            base.Remove(key);
            OnItemRemoved(key, EventArgs.Empty);
        }
    }

    public class ObservableList<T> : List<T>
    {
        public event EventHandler ItemAdded;

        public void OnItemAdded(object sender, EventArgs e)
        {
            ItemAdded?.Invoke(sender, EventArgs.Empty);
        }

        public new void Add(T element)
        {
            base.Add(element);
            OnItemAdded(element, EventArgs.Empty);
        }
    }
}
