using System.Collections;
using System.Collections.Generic;

namespace SystemMonitor
{
    /// <summary>
    /// A first in first out (FIFO) collection of objects.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class FixedQueue<T> : Queue<T>
    {
        /// <summary>
        /// Count never goes above this value, because Enqueue first drops the oldest item.
        /// </summary>
        private int _capacity;
        /// <summary>
        /// Creates a <see cref="FixedQueue{T}"/> of specific size
        /// </summary>
        /// <param name="capacity"></param>
        public FixedQueue(int capacity) { _capacity = capacity; }

        /// <summary>
        /// Adds an item to the end of the queue
        /// </summary>
        /// <param name="obj"></param>
        public new void Enqueue(T obj)
        {
            // Enqueue and Dequeue lock on the queue itself, so the check and the add or remove
            // happen as one step for callers that use these two methods.
            lock (this)
            {
                // When the queue is full, the oldest item is discarded so the new one fits. For
                // example, with capacity 3, adding a, b, c, d leaves b, c, d.
                if (Count == _capacity)
                    base.Dequeue();

                base.Enqueue(obj);
            }
        }

        /// <summary>
        /// Removes the first item from the front of the queue
        /// </summary>
        /// <returns></returns>
        public new T Dequeue()
        {
            lock (this)
            {
                return base.Dequeue();
            }
        }

        /// <summary>
        /// Checks if the queue is at capacity
        /// </summary>
        /// <returns></returns>
        public bool IsFull()
        {
            return Count == _capacity;
        }

    }
}
