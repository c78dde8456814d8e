using System;
using System.Linq;
using DalvoLia.Club.Model;
using Microsoft.Practices.Prism.Regions;
using System.Threading;
using System.Globalization;

namespace Infrastructure
{
    /// <summary>
    /// Global Cache of the current user instance
    /// </summary>
    public class GlobalLoginCache : IGlobalLoginCache
    {
        /// <summary>
        /// Static Instance
        /// </summary>
        static GlobalLoginCache _instance;
        /// <summary>
        /// UI Thread Manager
        /// </summary>
        public static SynchronizationContext UIContext;


        bool isBeta;
        /// <summary>
        /// Return a (non-thread-safe) Global Login Chache
        /// </summary>
        public static GlobalLoginCache Instance
        {
            get
            {
                // Logout swaps this instance, so a reference held across a logout still shows the
                // previous session's values.
                if (_instance == null) _instance = new GlobalLoginCache();
                return _instance;
            }
        }

        /// <summary>
        /// Determines if a user may export (owner or consultant positions)
        /// </summary>
        public Boolean CanExport
        {
            get
            {
                // Position must not be null once LoginModel is set. Any title containing either
                // word qualifies, for example "Assistant Owner".
                if (LoginModel != null && (LoginModel.Position.ToLower().Contains("owner") || LoginModel.Position.ToLower().Contains("consultant")))
                    return true;
                else return false;
            }
        }

        /// <summary>
        /// Binding ID of the current GLOBAl Club 
        /// </summary>
        int _clubId;
        /// <summary>
        /// Binding ID of the current GLOBAl Club 
        /// </summary>
        public int ClubID
        {
            get { return _clubId; }
            set { _clubId = value; }
        }

        /// <summary>
        /// Binding ID of the current GLOBAl Club 
        /// </summary>
        Guid _clubGuid;
        /// <summary>
        /// Binding ID of the current GLOBAl Club 
        /// </summary>
        public Guid ClubGuid
        {
            get { return _clubGuid; }
            set { _clubGuid = value; }
        }

        /// <summary>
        /// Binding reference usually to the Club detailed information
        /// </summary>
        ClubModel _currentClub;
        /// <summary>
        /// Binding reference usually to the Club detailed information
        /// </summary>
        public ClubModel CurrentClub
        {
            get { return _currentClub; }
            set { _currentClub = value; }
        }

        /// <summary>
        /// Current Username
        /// </summary>
        public String Username
        {
            get;
            set;
        }

        /// <summary>
        /// Represents the logged in user
        /// </summary>
        public FranchiseUserModel LoggedInUser
        {
            get;
            set;
        }

        /// <summary>
        /// Determines if a user can switch clubs
        /// </summary>
        public bool CanUserSwitchClubs
        {
            get;
            set;
        }

        /// <summary>
        /// The Type of application that the user is currently using
        /// </summary>
        public Infrastructure.CultureHelper Type
        {
            get;
            set;
        }

        /// <summary>
        /// The current language of the application the user is using
        /// </summary>
        public CultureInfo SelectedCulture
        {
            get;
            set;
        }

        /// <summary>
        /// Sets the app to show a 'Beta version'
        /// </summary>
        public bool IsBeta
        {
            get { return isBeta; }
            set { isBeta = value; }
        }

        /// <summary>
        /// Session token of the logged in user
        /// </summary>
        public Nullable<Guid> Token
        {
            get;
            set;
        }

        /// <summary>
        /// Model of login credentials, so one user role could be viewing another's club
        /// </summary>
        DalvoLiaLoginModel _loginModel;

        /// <summary>
        /// Model of login credentials, so one user role could be viewing another's club
        /// </summary>
        public DalvoLiaLoginModel LoginModel
        {
            get { return _loginModel; }
            set { _loginModel = value; }
        }

        /// <summary>
        /// Logs out the current user
        /// </summary>
        public void Logout(bool isTokenExpired = false, bool isSwitchingClubs = false)
        {
            // The region manager is captured before the reset because the new instance starts
            // without one.
            var regionManagerTemp = _regionManager;
            String urlString = (isTokenExpired == false) ? "LoginView" : "LoginView?ExpiredToken=true";

            // When switching clubs nothing is navigated; only the session state is reset.
            if (!isSwitchingClubs)
            {
                // Post queues the navigation on the UI thread and returns at once, so the cache
                // below is replaced before navigation runs. UIContext must be set before Logout is
                // called.
                UIContext.Post(s =>
                {
                    // The lambda uses this old instance's region manager. A navigation error is
                    // rethrown on the UI thread.
                    _regionManager.RequestNavigate("ShellContentRegion", urlString, e => { if (e.Error != null) throw e.Error; });
                }, null);
            }

            // Clear the cached items
            _instance = new GlobalLoginCache();
            // Token, user, club ids, culture and the beta flag all start at their defaults. The
            // static UIContext is kept.
            _instance.RegionManager = regionManagerTemp;
        }

        /// <summary>
        /// Current Prism Region manager
        /// </summary>
        IRegionManager _regionManager;
        /// <summary>
        /// Current Prism Region manager
        /// </summary>
        public IRegionManager RegionManager
        {
            get { return _regionManager; }
            set { _regionManager = value; }
        }
    }
}
