using System.Collections.Generic;

namespace Laser_Point_Game_Software
{
    /// <summary>
    /// A first-in, first-out list shared by the UI thread and the read and write threads.
    /// </summary>
    public class SyncList<T>
    {
        private readonly Queue<T> Items = new Queue<T>();

        public int Count
        {
            get { lock (Items) return Items.Count; }
        }

        public void Add(T Item)
        {
            lock (Items) Items.Enqueue(Item);
        }

        /// <summary>
        /// Takes the oldest item; an empty list gives default(T), because the read threads take
        /// one for every reply, also for replies to nothing that was sent.
        /// </summary>
        public T TakeFirst()
        {
            lock (Items) return Items.Count > 0 ? Items.Dequeue() : default(T);
        }
    }
}
