using Infrastructure.Events;
using Microsoft.Practices.Prism.Events;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Web.Configuration;

namespace Infrastructure
{
    /// <summary>
    /// Agg must be set before any call that can publish retry, hide or failure events.
    /// </summary>
    public static class ServiceInvoker
    {
        /// <summary>
        /// Retry counts are keyed by the calling task item's guid and shared by every thread using
        /// this class.
        /// </summary>
        private static Dictionary<Guid, int>  _retryCounter = null;
        private static readonly object _retryLock = new object();
        private static Dictionary<Guid, int> RetryCounter
        {
            get
            {
                lock (_retryLock)
                    return _retryCounter ?? (_retryCounter = new Dictionary<Guid, int>());
            }
        }

        private static IEventAggregator _agg;
        public static IEventAggregator Agg { get => _agg; set => _agg = value; }

        private static string RetryMessage(Guid caller)
        {
            // The counter is between 1 and 3 when this is shown, so the first failure reads "Retry
            // 1 of 3".
            lock (_retryLock)
                return "Connection Failed, Retry " + RetryCounter[caller] + " of 3";
        }
        
        public static void ShowRetry(Guid caller, string message)
        {
            Agg.GetEvent<ServiceActionEvent>().Publish(new ServiceActionEventpayload(caller, "Error", message));
        }

        public static void HideRetry(Guid caller)
        {
            Agg.GetEvent<ServiceActionEvent>().Publish(new ServiceActionEventpayload(caller, true));
        }

        #region USINGPROXY

        /// <summary>
        /// Invokes an action on the specified <typeparamref name="TService"/> service.
        /// Can also be used with UI callback on TaskItem
        /// </summary>
        /// <typeparam name="TService">The service type.</typeparam>
        /// <param name="action">The action to invoke on the service. This is customized per call</param>
        public static void UsingProxy<TService>(Action<TService> action)
            where TService : class, ICommunicationObject, IDisposable, new()
        {
            // The proxy is closed or aborted by InvokeAction whether or not the action throws.
            var service = new TService();
            InvokeAction(service, action);
        }

        #endregion

        #region USINGFACTORY

        /// <summary>
        /// Invokes an action on the specified <typeparamref name="TService"/> service.
        /// Can also be used with UI callback on TaskItem executing in the background 
        /// of the calling activity. Therefor this should be called within an async task
        /// </summary>
        /// <typeparam name="TService">The service type.</typeparam>
        /// <param name="action">The action to invoke on the service. This is customized per call</param>
        public static void UsingFactory<TService>(Action<TService> action)
            where TService : class
        {
            var endpointName = FindEndpointName<TService>();
            UsingFactory<TService>(action, endpointName, false);
        }

        /// <summary>
        /// Invokes an action on the specified <typeparamref name="TService"/> service.
        /// Every dispose mechanism is handled here if the service call should derail.
        /// </summary>
        /// <typeparam name="TService">The WCF Service to call</typeparam>
        /// <param name="action">Action to call against the proxy</param>
        /// <param name="executeSynchronously">Passed on to the endpoint overload</param>
        public static void UsingFactory<TService>(Action<TService> action, bool executeSynchronously)
            where TService : class
        {
            var endpointName = FindEndpointName<TService>();
            UsingFactory<TService>(action, endpointName, executeSynchronously);
        }

        /// <summary>
        /// Attempts to find an endpoint in the app.config's system.serviceModel who's contract's contain the serviceType's name.
        /// This is used to determine what EndPoint name to call based off the service type.
        /// </summary>
        /// <typeparam name="TService"></typeparam>
        /// <returns></returns>
        private static string FindEndpointName<TService>()
            where TService : class
        {
            var clubguid = GlobalLoginCache.Instance.ClubGuid;

            var serviceType = typeof(TService);
            var name = serviceType.Name;

            // The wildcard lets WCF pick the configured endpoint for the contract when no name
            // below matches.
            var endpointName = "*";

            //try the local config first
            try
            {
                var conf = ConfigurationManager.OpenExeConfiguration("~\\");

                var sectionGroup = conf.GetSectionGroup("system.serviceModel");
                if (sectionGroup != null)
                {
                    var sc = sectionGroup.Sections["client"];
                    if (sc != null && sc is ClientSection)
                    {
                        var cs = (ClientSection)sectionGroup.Sections["client"];
                        // This is a substring match on the contract name. When several endpoints
                        // match, the last one wins.
                        foreach (var ep in cs.Endpoints.Cast<ChannelEndpointElement>().Where(ep => ep.Contract.Contains(name)))
                            endpointName = ep.Name;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while reading the exe configuration falls back to the application
                // configuration client section.
                var wcs = ConfigurationManager.GetSection("system.serviceModel/client");
                var cs = wcs as ClientSection;
                if (cs != null)
                    foreach (var ep in cs.Endpoints.Cast<ChannelEndpointElement>().Where(ep => ep.Contract.Contains(name)))
                        endpointName = ep.Name;
            }     
            return endpointName;
        }


        /// <summary>
        /// Invokes an action on the specified <typeparamref name="TService"/> service. This version uses retry logic during
        /// the call, and will recursively attempt the call up to 3 times before giving up and writing a log error.
        /// </summary>
        /// <typeparam name="TService">The WCF service to call against</typeparam>
        /// <param name="caller">The guid of the calling task item that will be keyed against 
        /// the retry count during recursive attempts</param>
        /// <param name="action">The WCF service call based upon the specific service</param>
        public static void UsingFactory<TService>(Guid caller, Action<TService> action) 
            where TService : class
        {
            UsingFactory(caller, action, false);
        }

        /// <summary>
        /// Invokes an action on the specified <typeparamref name="TService"/> service. When executed in its own thread
        /// the call uses retry logic, and will recursively attempt the call up to 3 times before giving up and writing a log error.
        /// </summary>
        /// <typeparam name="TService">The WCF service to call against</typeparam>
        /// <param name="caller">The guid of the calling task item that will be keyed against 
        /// the retry count during recursive attempts</param>
        /// <param name="action">The WCF service call based upon the specific service</param>
        /// <param name="executeSynchronously">If true, executes in the callers context, else the call
        /// executes in its own thread.</param>
        public static void UsingFactory<TService>(Guid caller, Action<TService> action, bool executeSynchronously) 
            where TService : class
        {
            // Each call starts counting from zero, even when the same guid was used before.
            lock (_retryLock)
            {
                if (RetryCounter.ContainsKey(caller))
                    RetryCounter[caller] = 0;

                else
                    RetryCounter.Add(caller, 0);
            }

            var endpointName = FindEndpointName<TService>();

            var factory = new ChannelFactory<TService>(endpointName);
            var service = factory.CreateChannel();

            // The synchronous path uses the overload without a guid, so it gets no retries.
            if (executeSynchronously)
            {
                InvokeAction(service, action);
            }
            else
            {
                // Only this background path retries. Its ten-second sleeps would otherwise block
                // the caller.
                var t = new System.Threading.Thread(delegate () { InvokeAction(service, action, caller); });
                t.Start();
            }
        }

        /// <summary>
        /// Invokes an action on the specified <typeparamref name="TService"/> service.
        /// </summary>
        /// <typeparam name="TService">The WCF Service to call against</typeparam>
        /// <param name="action">The WCF call action to make</param>
        /// <param name="endpointName">The endpoint name to load from the config file</param>
        /// <param name="executeSynchronously">Not used; the call always executes on the callers thread</param>
        public static void UsingFactory<TService>(Action<TService> action, string endpointName, bool executeSynchronously)
            where TService : class
        {
            // executeSynchronously is ignored here: the action always runs on the calling thread,
            // without retries.
            var factory = new ChannelFactory<TService>(endpointName);
            var service = factory.CreateChannel();
            InvokeAction(service, action);
        }

        #endregion

        /// <summary>
        /// Invokes the action with retry logic
        /// </summary>
        /// <typeparam name="TService">The service type to call</typeparam>
        /// <param name="service">The service/channel to invoke the call against</param>
        /// <param name="action">The action to perform</param>
        /// <param name="caller">The guid the retry count is keyed against to determine how many additional calls to make</param>
        private static void InvokeAction<TService>(this TService service, Action<TService> action, Guid caller)
            where TService : class
        {
            try
            {
                try
                {
                    action.Invoke(service);
                    // A retry notice exists only after an earlier failure, so it is hidden only
                    // then.
                    bool retried;
                    lock (_retryLock)
                        retried = RetryCounter[caller] > 0;
                    if (retried)
                        HideRetry(caller);
                }
                catch (Exception ex)
                {
                    #region ShitcodeMorePermissionSecurity
                    // situation when user tries to do something he is no longer authorized for
                    if (ex.Message == "You are not authorized to use this service.")
                    {
                        // Raising the count to three or more skips the retries below and goes
                        // straight to the failure report.
                        lock (_retryLock)
                            RetryCounter[caller] += 3;
                        GlobalLoginCache.Instance.Logout(true, false);
                    }
                    #endregion


                    // With the count starting at zero, the call runs at most four times: once,
                    // then three retries ten seconds apart.
                    bool retry;
                    lock (_retryLock)
                    {
                        retry = RetryCounter[caller] < 3;
                        if (retry)
                            RetryCounter[caller]++;
                    }
                    if (retry)
                    {
                        ShowRetry(caller, RetryMessage(caller));
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(10));
                        // A new channel is created for the retry. The nested call closes it in its
                        // own finally, and this frame closes or aborts the old one.
                        var retryService = new ChannelFactory<TService>(FindEndpointName<TService>()).CreateChannel();
                        InvokeAction(retryService, action, caller);
                    }
                    else
                    {
                        // The final failure is published and logged but not rethrown, so the
                        // background thread ends normally.
                        Agg.GetEvent<SerivceFailureEvent>().Publish(new ServiceFailurePayload(ex.Message, caller));
                        var newGuid = LogCache.Instance.LogCrash(ex.Message, typeof(ServiceInvoker), ex);
                    }
                }
            }
            finally
            {
                ((ICommunicationObject)service).CloseOrAbort();
            }
        }

        /// <summary>
        /// Invokes the action without retry logic
        /// </summary>
        /// <typeparam name="TService">The service type to call</typeparam>
        /// <param name="service">The service/channel to invoke the call against</param>
        /// <param name="action">The action to perform</param>
        private static void InvokeAction<TService>(this TService service, Action<TService> action)
            where TService : class
        {
            try
            {
                action.Invoke(service);
            }
            catch (Exception ex)
            {
                #region ShitcodeMorePermissionSecurity
                // situation when user tries to do something he is no longer authorized for
                if (ex.Message == "You are not authorized to use this service.")
                    GlobalLoginCache.Instance.Logout(true, false);
                #endregion

                // The exception is logged and not rethrown, so the caller cannot tell from this
                // method whether the call succeeded.
                var newGuid = LogCache.Instance.LogCrash(ex.Message, typeof(ServiceInvoker), ex);
            }
            finally
            {
                ((ICommunicationObject)service).CloseOrAbort();
            }
        }
    }
}
