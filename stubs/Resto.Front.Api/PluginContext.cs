// Stand-in for the host's plugin API, written from this project's calls: each log call writes
// one line to standard output. Inside the host the real assembly is referenced instead.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        /// <summary>
        /// The host's plugin log.
        /// </summary>
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " " + exception);
        }

        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }
    }
}
