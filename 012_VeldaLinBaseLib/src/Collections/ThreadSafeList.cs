using System.Collections;
using System.Collections.Generic;

namespace VeldaLin.BaseLib.Collections
{
    /// <summary>
    /// A list that several threads may change at once. Enumerating walks a copy taken under the
    /// lock, so a running loop never sees the list change.
    /// </summary>
    public class ThreadSafeList<T> : IEnumerable<T>
    {
        private readonly List<T> _items;
        private readonly object _lock = new object();

        /// <summary>
        /// Starts with the given items, or empty for null.
        /// </summary>
        public ThreadSafeList(IEnumerable<T> items)
        {
            _items = items == null ? new List<T>() : new List<T>(items);
        }

        public int Count
        {
            get { lock (_lock) return _items.Count; }
        }

        public T this[int index]
        {
            get { lock (_lock) return _items[index]; }
        }

        public void Add(T item)
        {
            lock (_lock) _items.Add(item);
        }

        public bool Remove(T item)
        {
            lock (_lock) return _items.Remove(item);
        }

        public void Clear()
        {
            lock (_lock) _items.Clear();
        }

        public IEnumerator<T> GetEnumerator()
        {
            List<T> copy;
            lock (_lock) copy = new List<T>(_items);
            return copy.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
