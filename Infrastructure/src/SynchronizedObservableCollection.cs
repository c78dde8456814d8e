using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Threading;

namespace Infrastructure
{
    public class SynchronizedObservableCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Overriding the event keeps the handlers here, so this class never raises the base event.
        /// </summary>
        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            NotifyCollectionChangedEventHandler ncceh = CollectionChanged;

            if (ncceh != null)
            {
                // This takes the dispatcher of the first handler whose target is a
                // DispatcherObject. Handlers with other targets give none.
                Dispatcher dispatcherObject =
                    ncceh.GetInvocationList()
                        .Cast<NotifyCollectionChangedEventHandler>()
                        .Select(nh => new {Handlr = nh, dpo = nh.Target as DispatcherObject})
                        .Where(c => c.dpo != null)
                        .Select(c => c.dpo.Dispatcher)
                        .FirstOrDefault();

                if (dispatcherObject != null && !dispatcherObject.CheckAccess())
                {
                    // From another thread, the notification is marshalled synchronously and
                    // re-enters this method on the dispatcher thread, where CheckAccess passes.
                    dispatcherObject.Invoke(DispatcherPriority.DataBind, 
                        (Action)(() => OnCollectionChanged(e)));
                }
                else
                {
                    // With no dispatcher-bound handler, every handler runs on the raising thread.
                    Delegate[] delegates = ncceh.GetInvocationList();

                    foreach (NotifyCollectionChangedEventHandler nh in delegates)
                        nh.Invoke(this, e);
                }
            }
        }
    }
}
