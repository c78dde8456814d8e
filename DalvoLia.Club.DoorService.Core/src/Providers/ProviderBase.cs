namespace DalvoLia.Club.DoorService.Core.Providers
{
    /// <summary>
    /// A part of the engine that AppCore starts and stops. Debug writes to the door service log,
    /// prefixed with the provider's name.
    /// </summary>
    public abstract class ProviderBase
    {
        public const string LOG_DIRECTORY = "C:/DalvoLia/Logs/";
        public const string KEYLOG_DIRECTORY = "C:/DalvoLia/";

        public abstract void Start();

        public abstract void Stop();

        protected void Debug(string message)
        {
            AppCore.Debug(GetType().Name + ": " + message);
        }
    }
}
