// Stands in for CommonServiceLocator 1.3 (Microsoft.Practices.ServiceLocation): the static
// ServiceLocator.Current, answered by the locator that the application's container registers.
namespace Microsoft.Practices.ServiceLocation
{
    public interface IServiceLocator
    {
        TService GetInstance<TService>();
    }

    public delegate IServiceLocator ServiceLocatorProvider();

    public static class ServiceLocator
    {
        static ServiceLocatorProvider _currentProvider;

        public static IServiceLocator Current
        {
            get { return _currentProvider(); }
        }

        public static void SetLocatorProvider(ServiceLocatorProvider newProvider)
        {
            _currentProvider = newProvider;
        }
    }
}
