using System;
using System.Globalization;
using System.Linq.Expressions;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Runtime.Remoting;
using Infrastructure.resources;
using System.Windows;

namespace Infrastructure
{
    /// <summary>
    /// Base for any class that want to share between dependent apps.  Contains a translation and Entity Dirty Checking
    /// </summary>
    public class LocalizableViewModelBase : NotificationObject, IChangeTracking, ILocalizableViewModelBase
    {
        TaskFactory _taskFactory;
        Guid _currentCallId;
        SynchronizationContext context;
        bool _isLoading;
        Visibility _ShowSpinner;
        readonly object _notifyingObjectIsChangedSyncRoot = new object();
        bool _IsDirtay = false;
        [Import]
        public IEventAggregator Event { get; set; }

        /// <summary>
        /// Resources file
        /// </summary>
        static Resources resources = new Resources();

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



        static LocalizableViewModelBase()
        {
            // The static event is subscribed once for the type, so one unobserved task exception
            // writes one crash entry.
            TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public LocalizableViewModelBase()
        {
            // The singleton handlers hold this instance only weakly, so they do not keep it alive.
            var weakThis = new WeakReference(this);

            // Re-raising LocalizedText makes bindings to the shared static Resources re-read their
            // strings in the new UI culture.
            CultureHelper.Instance.CultureChanged += (s, e) =>
            {
                var vm = weakThis.Target as LocalizableViewModelBase;
                if (vm != null) vm.RaisePropertyChanged("LocalizedText");
            };
            // Only the LightVersion change is forwarded. NotLightVersion is raised with it because
            // it is derived from LightVersion.
            CultureHelper.Instance.PropertyChanged += (s, e) =>
            {
                var vm = weakThis.Target as LocalizableViewModelBase;
                if (vm != null && e.PropertyName == "LightVersion")
                {
                    vm.RaisePropertyChanged("LightVersion");
                    vm.RaisePropertyChanged("NotLightVersion");
                }
            };
            // Hook into Entity dirty checking
            this.PropertyChanged += LocalizableViewModelBasePropertyChanged;
            // FromCurrentSynchronizationContext below needs a current context on this thread. When
            // there is none, the login cache's UI context is installed on this thread first.
            if (SynchronizationContext.Current == null)
            {
                LogCache.Instance.AddWarning("Sync context was null", null, this.GetType());
                SynchronizationContext.SetSynchronizationContext(GlobalLoginCache.UIContext);
            }
            // The context is captured once here, so Context and ExecuteOnUI always use the context
            // that was current at construction.
            context = SynchronizationContext.Current;
            // Setup the TaskFactory
            _taskFactory = new TaskFactory(TaskScheduler.FromCurrentSynchronizationContext());
        }


        static void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            // Marking the exception observed stops it being rethrown when the task is finalized,
            // which on .NET 4.0 would end the process.
            e.SetObserved();
            LogCache.Instance.LogCrash(e.Exception.Message, typeof(LocalizableViewModelBase), e.Exception);
        }

        /// <summary>
        /// Helper method to create a new service factory to make a call to a service
        /// </summary>
        /// <typeparam name="TService">Service to call</typeparam>
        /// <param name="action">Retuns the Service</param>
        /// <returns>Always null; the call is made synchronously</returns>
        public Task CallService<TService>(Action<TService> action) where TService : class
        {
            // The service call finishes before this method returns, so callers get no Task to wait
            // on or continue from.
            ServiceInvoker.UsingFactory<TService>(Guid.NewGuid(), action);
            return null;
        }

        public void ExecuteOnUI<T>(Action<T> action, T result)
        {
            try
            {
                // Send blocks until the action has run on the captured context. Exceptions thrown
                // by the action reach this caller.
                Context.Send(e => action.Invoke(result), null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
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
        /// Marks the entity as changed when a tracked property changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void LocalizableViewModelBasePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // if a propertyt has changied raise the IsChanged Change. AcceptChanges must be called to clear this entity out
            if (e != null && !String.Equals(e.PropertyName, "IsChanged", StringComparison.Ordinal)
                 && !string.Equals(e.PropertyName, "LastDoorSwipe", StringComparison.Ordinal)
                 && !string.Equals(e.PropertyName, "IsDoorLocal", StringComparison.Ordinal)
                 && !string.Equals(e.PropertyName, "TimeLastSwiped", StringComparison.Ordinal)
                 && !String.Equals(e.PropertyName, "LocalizedText", StringComparison.Ordinal)
                )
            {
                // IsChanged is excluded above, because otherwise AcceptChanges raising IsChanged
                // would set the flag straight back to true. The door-swipe names and LocalizedText
                // are excluded so they never mark the object dirty.
                IsChanged = true;
            }
        }

        /// <summary>
        /// Localized resources
        /// </summary>
        public Resources LocalizedText
        {
            get { return resources; }
        }

        /// <summary>
        /// Sets Culture
        /// </summary>
        /// <param name="userCulture"></param>
        /// <param name="cacheCurrent"></param>
        protected void SetCulture(string userCulture, bool cacheCurrent)
        {
            // A matching name raises nothing. userCulture must be a valid culture name, or the
            // CultureInfo constructor throws.
            if (Thread.CurrentThread.CurrentUICulture.Name != userCulture)
            {
                // This sets only the calling thread's UI culture; other threads keep their own.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(userCulture);
                RaisePropertyChanged(() => LocalizedText);
            }
        }

        /// <summary>
        /// Flag to suggest User is Loading Data
        /// </summary>
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            set
            {
                // Raising IsLoading marks the object dirty through the handler, and AcceptChanges
                // then clears it. Toggling loading therefore also clears any changes made before
                // it.
                _isLoading = value;
                RaisePropertyChanged(() => IsLoading);
                this.AcceptChanges();
            }
        }

        public Visibility ShowSpinner
        {
            get
            {
                return _ShowSpinner;
            }
            set
            {
                // This has the same effect as IsLoading: setting it clears IsChanged, including
                // earlier edits.
                _ShowSpinner = value;
                RaisePropertyChanged(() => ShowSpinner);
                this.AcceptChanges();
            }
        }
        /// <summary>
        /// Accepts the current changes of the tracked entity.
        /// </summary>
        public void AcceptChanges()
        {
            IsChanged = false;
        }

        #region INotifyObjectIsChanged members
        /// <summary>
        /// Gets whether changes have been made since the object was created or since AcceptChanges was called.
        /// </summary>
        public bool IsChanged
        {
            get
            {
                // Reads and writes of the flag are serialized. The change event is raised while
                // the lock is held, so handlers run inside it.
                lock (_notifyingObjectIsChangedSyncRoot)
                {
                    return _IsDirtay;
                }
            }
            protected set
            {
                lock (_notifyingObjectIsChangedSyncRoot)
                {
                    // The event is raised only on an actual transition, so setting the same value
                    // twice notifies once.
                    if (!Equals(_IsDirtay, value))
                    {
                        _IsDirtay = value;
                        RaisePropertyChanged("IsChanged");
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The base implementation does nothing, and overrides decide what to restore.
        /// </summary>
        public virtual void Reset()
        {

        }

        public bool LightVersion
        {
            get
            {
                return CultureHelper.Instance.LightVersion;
            }
        }

        public bool NotLightVersion
        {
            get
            {
                return !LightVersion;
            }
        }

        public bool NotLightVersionOrLightVersionWithTanning
        {
            get
            {
                return CultureHelper.Instance.NotLightVersionOrLightVersionWithTanning;
            }
        }
    }
}
