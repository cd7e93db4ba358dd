using System;
using NLog;

namespace Laser_Point_Game_Software
{
    /// <summary>
    /// The program's log, written through NLog as Nlog.config beside the program sets it up.
    /// </summary>
    public static class Exceptions
    {
        private static readonly Logger Log = LogManager.GetLogger("Laser_Point_Game_Software");

        public static void Setup(string ConfigFile)
        {
            LogManager.Setup().LoadConfigurationFromFile(ConfigFile, optional: true);
        }

        public static void Trace(string Message)
        {
            Log.Trace(Message);
        }

        public static void Handle(Exception ex)
        {
            Log.Error(ex);
        }
    }
}
