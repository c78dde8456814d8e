using System;
using System.ServiceProcess;
namespace DalvoLia.Club.DoorService
{
	internal static class Program
	{
		private static DoorService _doorService;
		private static void Main()
		{
			Program._doorService = new DoorService();
			// Subscribe before Run, which blocks while the service runs.
			Program._doorService.Restart += new EventHandler(Program.doorService_Restart);
			ServiceBase.Run(new ServiceBase[]
			{
				Program._doorService
			});
		}
		private static void doorService_Restart(object sender, EventArgs e)
		{
			DoorService doorService = new DoorService();
			Program._doorService.Restart -= new EventHandler(Program.doorService_Restart);
			// Re-subscribe so the new instance can restart again too.
			doorService.Restart += new EventHandler(Program.doorService_Restart);
			ServiceBase.Run(new ServiceBase[]
			{
				doorService
			});
			Program._doorService.Stop();
			Program._doorService = doorService;
		}
	}
}
