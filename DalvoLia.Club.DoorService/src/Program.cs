using System;
using System.ServiceProcess;
using DalvoLia.Club.DoorService.Core;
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
			// The service dispatcher runs once a process and keeps the running service: the engine
			// both services hold is started again in it (Start stops the running engine first).
			AppCore.Instance.Start(new string[0]);
			Program._doorService = doorService;
		}
	}
}
