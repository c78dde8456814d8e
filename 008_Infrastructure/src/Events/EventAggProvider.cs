using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;

namespace Infrastructure.Events
{

    /// <summary>
    /// Each read of this getter creates a new aggregator; modules share events only if they receive
    /// the same instance.
    /// </summary>
    class EventAggProvider
    {
        [Export(typeof(IEventAggregator))]
        public IEventAggregator Eventagg
        {
            get
            {
                return new EventAggregator();
            }
        }
    }
}
