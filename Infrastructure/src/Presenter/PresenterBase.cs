using System;
using Microsoft.Practices.ServiceLocation;
using ReactiveUI;
using System.Windows.Threading;

namespace Infrastructure.Presenter
{
    /// <summary>
    /// Presenter Base that expose a View/ViewModel pair
    /// </summary>
    /// <typeparam name="W">View</typeparam>
    /// <typeparam name="VM">ViewModel</typeparam>
    public class PresenterBase<W, VM> : ReactiveObject
    {
        /// <summary>
        /// View Base
        /// </summary>
        W _view;

        /// <summary>
        /// ViewModel Base
        /// </summary>
        VM _viewModel;

        /// <summary>
        /// View Base
        /// </summary>
        public W View
        {
            get { return _view; }
            set { _view = value; }
        }

        /// <summary>
        /// ViewModel Base
        /// </summary>
        public VM ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public PresenterBase()
        {
            // Init the view on the UI thread
            var dispatcher = Dispatcher.CurrentDispatcher;

            // CurrentDispatcher belongs to the constructing thread and is created if that thread
            // has none. Invoke therefore runs Createview inline on the same thread that constructs
            // the presenter.
            dispatcher.Invoke(new Action(Createview));

            // get the viewmodel
            ViewModel = ServiceLocator.Current.GetInstance<VM>();
        }

        /// <summary>
        /// Create a view for the Presenter.  
        /// DO NOT CALL THIS ON ANY THREAD OTHER THAN THE MAIN UI THREAD.
        /// </summary>
        public void Createview()
        {
            View = ServiceLocator.Current.GetInstance<W>();
        }
    }
}
