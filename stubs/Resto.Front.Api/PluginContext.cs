// Stand-in for the host point-of-sale program's plug-in API, which is not to be had here: only
// what Plugin.Extension calls, so that it builds and runs outside the host. The host's plug-in
// log is played by standard output, one line per entry.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) => Write("ERROR", message + " " + exception);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
