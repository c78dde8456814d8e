using System;
using System.ServiceModel;

namespace Infrastructure
{
    public static class ServiceExtensions
    {
        /// <summary>
        /// Safe closure of the communication objects (WCF Clients). This should be called from Dispose or Finally
        /// to close the client. This is required as the built-in close may throw exceptions
        /// </summary>
        /// <param name="service">Instance of the client to close</param>
        public static void CloseOrAbort(this ICommunicationObject service)
        {
            // A null client has nothing to close, so this returns quietly.
            if (service == null)
                return;

            // Repeated calls do nothing once the channel is closing or closed, such as the outer
            // finally after a nested retry.
            if (service.State == CommunicationState.Closing || service.State == CommunicationState.Closed)
                return;

            try
            {
                service.Close();
            }
            catch(CommunicationException)
            {
                // Close throws on a faulted or timed-out channel, so Abort tears it down instead.
                service.Abort();
            }
            catch(TimeoutException)
            {
                service.Abort();
            }
            catch(Exception)
            {
                service.Abort();
                // Anything unexpected still aborts the channel, then reaches the caller.
                throw;
            }
            
        }
    }
}
