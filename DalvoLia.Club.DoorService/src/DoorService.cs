/*
 * Hosts the shared AppCore engine as a Windows service, forwarding start and stop to it and
 * passing its Restart event through.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;
using DalvoLia.Club.DoorService.Core;
namespace DalvoLia.Club.DoorService
{
	public class DoorService : ServiceBase
	{
		private AppCore _app;

		public event EventHandler Restart
		{
			add
			{
				this._app.Restart += value;
			}
			remove
			{
				this._app.Restart -= value;
			}
		}
		private IContainer components = null;
		public DoorService()
		{
			this._app = AppCore.Instance;
			this.InitializeComponent();
		}
		protected override void OnStart(string[] args)
		{
			// Asks for 120000 ms, two minutes, before the service manager treats startup as hung.
			base.RequestAdditionalTime(120000);
			this._app.Start(args);
		}
		protected override void OnStop()
		{
			base.RequestAdditionalTime(120000);
			this._app.Stop();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Must match the installer's ServiceName.
		/// </summary>
		private void InitializeComponent()
		{
			base.ServiceName = "DoorService";
		}
	}
}
