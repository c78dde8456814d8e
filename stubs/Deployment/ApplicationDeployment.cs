// Stands in for ClickOnce's ApplicationDeployment (System.Deployment), which Mono ships without
// types: a program is network-deployed when ClickOnce activated it, and the deployment's version is
// the one its activation identity names.
using System.Linq;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        ApplicationDeployment(Version currentVersion)
        {
            CurrentVersion = currentVersion;
        }

        public static bool IsNetworkDeployed
        {
            get { return AppDomain.CurrentDomain.ActivationContext != null; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get
            {
                if (!IsNetworkDeployed)
                    throw new InvalidOperationException("Application identity is not set.");
                var version = AppDomain.CurrentDomain.ActivationContext.Identity.FullName.Split(',')
                    .Select(p => p.Trim())
                    .First(p => p.StartsWith("Version=", StringComparison.OrdinalIgnoreCase));
                return new ApplicationDeployment(new Version(version.Substring("Version=".Length)));
            }
        }

        public Version CurrentVersion { get; private set; }
    }
}
