using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using Infrastructure.resources;

namespace Infrastructure
{
    /// <summary>
    /// Application-wide language and edition switches. View models and markup follow its events.
    /// </summary>
    public class CultureHelper : INotifyPropertyChanged
    {
        static CultureHelper _instance;

        bool _lightVersion;

        public static CultureHelper Instance
        {
            get { return _instance ?? (_instance = new CultureHelper()); }
        }

        public event EventHandler CultureChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// UI culture of the calling thread. Setting it also sets the culture of the resource lookups
        /// and tells every listener of CultureChanged.
        /// </summary>
        public CultureInfo Culture
        {
            get { return Thread.CurrentThread.CurrentUICulture; }
            set
            {
                Thread.CurrentThread.CurrentUICulture = value;
                Resources.Culture = value;
                var handler = CultureChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The reduced edition of the application
        /// </summary>
        public bool LightVersion
        {
            get { return _lightVersion; }
            set
            {
                _lightVersion = value;
                var handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs("LightVersion"));
            }
        }

        /// <summary>
        /// The reduced edition with tanning included
        /// </summary>
        public bool LightVersionWithTanning { get; set; }

        public bool NotLightVersionOrLightVersionWithTanning
        {
            get { return !LightVersion || LightVersionWithTanning; }
        }
    }
}
