/*
 * Holds event handlers only through weak references, so a subscription does not keep its delegate
 * alive. Raise gathers live handlers and drops dead entries under a lock, then calls them after
 * releasing it.
 */
using System;
using System.Collections.Generic;

namespace UAManagedCore
{
    public class WeakEventHandler<TEventArgs> where TEventArgs : EventArgs
    {
        readonly object sync = new object();

        Action subscribed;
        Action unsubscribed;

        readonly List<WeakReference<EventHandler<TEventArgs>>> subscriptions;

        public virtual IReadOnlyList<WeakReference<EventHandler<TEventArgs>>> Subscriptions
        {
            get
            {
                lock (this.sync)
                {
                    // Returns a copy, so callers can enumerate it while Raise prunes the original
                    // list.
                    return new List<WeakReference<EventHandler<TEventArgs>>>(this.subscriptions);
                }
            }
        }

        public WeakEventHandler(Action subscribed, Action unsubscribed)
        {
            this.subscribed = subscribed;
            this.unsubscribed = unsubscribed;

            this.subscriptions = new List<WeakReference<EventHandler<TEventArgs>>>();
        }

        public void Raise(object sender, TEventArgs args)
        {
            var alive = new List<EventHandler<TEventArgs>>();
            lock (this.sync)
            {
                for (var n = 0; n < this.subscriptions.Count; n++)
                {
                    EventHandler<TEventArgs> handler = null;
                    if (this.subscriptions[n].TryGetTarget(out handler))
                    {
                        alive.Add(handler);
                    }
                    else
                    {
                        this.subscriptions.RemoveAt(n);
                        // Stepping n back keeps the index on the entry that shifted down: removing
                        // index 1 leaves n at 0, and the loop's n++ then visits the former index
                        // 2.
                        n--;
                    }
                }
            }

            // The alive list holds strong references, so every handler found alive under the lock
            // stays alive until it is called here.
            foreach (var handler in alive)
            {
                handler(sender, args);
            }
        }
    }
}
