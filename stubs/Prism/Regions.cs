// Stands in for Prism 4 (Microsoft.Practices.Prism.Regions): a region manager that navigates a named
// region to the view registered under the name the target starts with, and reports the result to
// the caller's callback.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionManager
    {
        void RequestNavigate(string regionName, string source, Action<NavigationResult> navigationCallback);
    }

    public class NavigationResult
    {
        public NavigationResult(bool? result)
        {
            Result = result;
        }

        public NavigationResult(Exception error)
        {
            Error = error;
            Result = false;
        }

        public bool? Result { get; private set; }

        public Exception Error { get; private set; }
    }

    public class RegionManager : IRegionManager
    {
        readonly Dictionary<string, List<Type>> _views = new Dictionary<string, List<Type>>();
        readonly Dictionary<string, object> _activeViews = new Dictionary<string, object>();
        readonly Dictionary<string, string> _sources = new Dictionary<string, string>();

        public RegionManager RegisterViewWithRegion(string regionName, Type viewType)
        {
            List<Type> views;
            if (!_views.TryGetValue(regionName, out views))
                _views.Add(regionName, views = new List<Type>());
            views.Add(viewType);
            return this;
        }

        /// <summary>The view a region shows, or null.</summary>
        public object ActiveView(string regionName)
        {
            object view;
            return _activeViews.TryGetValue(regionName, out view) ? view : null;
        }

        /// <summary>The target, query included, that a region was last navigated to.</summary>
        public string CurrentSource(string regionName)
        {
            string source;
            return _sources.TryGetValue(regionName, out source) ? source : null;
        }

        public void RequestNavigate(string regionName, string source, Action<NavigationResult> navigationCallback)
        {
            List<Type> views;
            // An unknown region is a navigation that did not happen, not an error.
            if (!_views.TryGetValue(regionName, out views))
            {
                navigationCallback(new NavigationResult(false));
                return;
            }

            var viewName = source.Split('?')[0];
            var viewType = views.FirstOrDefault(v => v.Name == viewName);
            if (viewType == null)
            {
                navigationCallback(new NavigationResult(new InvalidOperationException("No view " + viewName + " in region " + regionName)));
                return;
            }

            _activeViews[regionName] = Activator.CreateInstance(viewType);
            _sources[regionName] = source;
            navigationCallback(new NavigationResult(true));
        }
    }
}
