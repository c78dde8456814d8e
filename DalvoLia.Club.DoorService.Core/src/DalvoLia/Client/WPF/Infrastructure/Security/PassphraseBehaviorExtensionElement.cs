/*
 * Registers a WCF behavior extension whose reported type and created instance are both
 * PassphareEndpointBehavior, so the two overrides must stay in step.
 */
using System;

namespace DalvoLia.Client.WPF.Infrastructure.Security
{
    public class PassphraseBehaviorExtensionElement : System.ServiceModel.Configuration.BehaviorExtensionElement
    {
        public override Type BehaviorType
        {
            get
            {
                return typeof(PassphareEndpointBehavior);
            }
        }

        protected override object CreateBehavior()
        {
            return new PassphareEndpointBehavior();
        }
    }
}
