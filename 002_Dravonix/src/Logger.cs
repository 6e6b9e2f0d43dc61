using System;
using System.IO;

namespace Dravonix
{
    /// <summary>
    /// Writes dated lines to a log file beside the program.
    /// </summary>
    public static class Logger
    {
        private static readonly object syncLock = new object();

        /// <summary>
        /// Start of the log file name, e.g. "UpdateProcess" for the updater.
        /// </summary>
        public static string FilePrefix = "Orion";

        /// <summary>
        /// Full path of today's log file in the program's folder.
        /// </summary>
        public static string GetLogFileName()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("{0}_{1:yyyyMMdd}.log", FilePrefix, DateTime.Now));
        }

        /// <summary>
        /// Writes a message, an exception or the exception of unhandled-exception event args.
        /// </summary>
        public static void Log(object obj)
        {
            if (obj is UnhandledExceptionEventArgs args)
                obj = args.ExceptionObject;

            lock (syncLock)
            {
                File.AppendAllText(GetLogFileName(), string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, obj, Environment.NewLine));
            }
        }
    }
}
