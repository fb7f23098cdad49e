// Stand-in for the host terminal's plugin API, which no registry serves: only what src/ calls.
// The host's log lines go to the console as the level word, a space and the message.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static ConsoleLog Log { get; } = new ConsoleLog();
    }

    public sealed class ConsoleLog
    {
        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);

        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);
    }
}
