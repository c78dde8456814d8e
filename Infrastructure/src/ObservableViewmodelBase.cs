using System;
using System.Threading.Tasks;
using ReactiveUI;
using System.Threading;

namespace Infrastructure
{
    /// <summary>
    /// Reactive base for any class that want to share between dependent apps.  Contains helpers to call services
    /// and to run work on the UI thread
    /// </summary>
    public class ObservableViewmodelBase : ReactiveObject, IObservableViewmodelBase
    {
        TaskFactory _taskFactory;
        Guid _currentCallId;
        SynchronizationContext context;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ObservableViewmodelBase()
        {
            context = SynchronizationContext.Current;

            // A plain SynchronizationContext runs Post on the thread pool and Send inline, so this
            // fallback Context is not the UI thread.
            if (context == null)
            {
               context=new SynchronizationContext();
            }

            // Setup the TaskFactory
            _taskFactory = SynchronizationContext.Current != null
                ? new TaskFactory(TaskScheduler.FromCurrentSynchronizationContext())
                : new TaskFactory(TaskScheduler.Default);
        }

        /// <summary>
        /// Thread needed to make UI updates
        /// </summary>
        public SynchronizationContext Context
        {
            get
            {
                return context;
            }
        }

        /// <summary>
        /// GUID to track state of current call
        /// </summary>
        public Guid CurrentCallID
        {
            get
            {
                // If there was no id, generatea new one
                if (_currentCallId == Guid.Empty) _currentCallId = Guid.NewGuid();
                return _currentCallId;
            }
            set { _currentCallId = value; }
        }

        /// <summary>
        /// TaskFactory used to make call to service
        /// </summary>
        public TaskFactory UITaskFactory
        {
            get
            {
                return _taskFactory;
            }
        }

        /// <summary>
        /// Helper method to create a new service factory to make a call to a service
        /// </summary>
        /// <typeparam name="TService">Service to call</typeparam>
        /// <param name="action">Retuns the Service</param>
        /// <returns>Task which will disposed after call completes</returns>
        public Task CallService<TService>(Action<TService> action) where TService : class
        {
            Guid aGuid = Guid.NewGuid();

            // The service call is queued to the UI scheduler rather than a worker thread. Its
            // exceptions are stored in the returned Task.
            return _taskFactory.StartNew(() => { ServiceInvoker.UsingFactory<TService>(aGuid, action); });
        }

        /// <summary>
        /// Helper method to invoke a Call to the UI thread 
        /// </summary>
        /// <typeparam name="T">Any type</typeparam>
        /// <param name="action">Action</param>
        /// <param name="result">Result</param>
        public void ExecuteOnUI<T>(Action<T> action, T result)
        {
            // The task is not returned, so an exception from the action surfaces only through
            // TaskScheduler.UnobservedTaskException.
            UITaskFactory.StartNew(() => action.Invoke(result));
        }
    }
}
