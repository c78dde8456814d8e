using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
namespace DalvoLia.Club.DoorService
{
	[RunInstaller(true)]
	public class ProjectInstaller : Installer
	{
		private ServiceProcessInstaller serviceProcessInstaller1;
		private ServiceInstaller serviceInstaller1;
		private IContainer components = null;
		public ProjectInstaller()
		{
			this.serviceProcessInstaller1 = new ServiceProcessInstaller();
			this.serviceInstaller1 = new ServiceInstaller();

			serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
			serviceProcessInstaller1.Username = null;
			serviceProcessInstaller1.Password = null;

			serviceInstaller1.Description = "This door service automatically opens the doors for valid members and maintains reciprocity.";
			serviceInstaller1.DisplayName = "Contoso Gym Door Service";
			serviceInstaller1.StartType = ServiceStartMode.Automatic;
			serviceInstaller1.ServicesDependedOn = new string[] { "Winmgmt" };
			serviceInstaller1.ServiceName = "DoorService";

			base.Installers.Add(this.serviceProcessInstaller1);
			base.Installers.Add(this.serviceInstaller1);
		}
		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.serviceProcessInstaller1 = new ServiceProcessInstaller();
			this.serviceInstaller1 = new ServiceInstaller();

			this.serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
			this.serviceProcessInstaller1.Password = null;
			this.serviceProcessInstaller1.Username = null;
			this.serviceInstaller1.Description = "This door service automatically opens the doors for valid members and maintains reciprocity.";
			this.serviceInstaller1.DisplayName = "Contoso Gym Door Service";
			this.serviceInstaller1.ServiceName = "DoorService";
			this.serviceInstaller1.StartType = ServiceStartMode.Automatic;
			base.Installers.AddRange(new Installer[]
			{
				this.serviceProcessInstaller1,
				this.serviceInstaller1
			});
		}
	}
}
