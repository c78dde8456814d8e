using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;

namespace Infrastructure.Events
{

    /// <summary>
    /// Each read of this getter returns the same aggregator; modules share events only if they receive
    /// the same instance.
    /// </summary>
    class EventAggProvider
    {
        private static readonly IEventAggregator sharedEventagg = new EventAggregator();

        [Export(typeof(IEventAggregator))]
        public IEventAggregator Eventagg
        {
            get
            {
                return sharedEventagg;
            }
        }
    }
}
