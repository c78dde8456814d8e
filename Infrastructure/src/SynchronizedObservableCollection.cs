/*
 * Raises collection change notifications on the thread of the first subscriber that is a
 * DispatcherObject, so changes made on a background thread reach bound UI controls on the UI
 * thread. With no such subscriber, or when the caller already has access, handlers run directly in
 * subscription order.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Threading;

namespace Infrastructure
{
    public class SynchronizedObservableCollection<T> : ObservableCollection<T>
    {
        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            NotifyCollectionChangedEventHandler handlers = CollectionChanged;

            if (handlers != null)
            {
                // Only the first handler whose target is a DispatcherObject picks the thread, and
                // all handlers then run on that dispatcher.
                Dispatcher dispatcher =
                    handlers.GetInvocationList()
                        .Cast<NotifyCollectionChangedEventHandler>()
                        .Select(nh => new {Handlr = nh, dpo = nh.Target as DispatcherObject})
                        .Where(c => c.dpo != null)
                        .Select(c => c.dpo.Dispatcher)
                        .FirstOrDefault();

                if (dispatcher != null && !dispatcher.CheckAccess())
                {
                    // Invoke blocks until the re-entrant call, where CheckAccess now succeeds, has
                    // run every handler.
                    dispatcher.Invoke(DispatcherPriority.DataBind, 
                        (Action)(() => OnCollectionChanged(e)));
                }
                else
                {
                    Delegate[] delegates = handlers.GetInvocationList();

                    foreach (NotifyCollectionChangedEventHandler nh in delegates)
                        nh.Invoke(this, e);
                }
            }
        }
    }
}
