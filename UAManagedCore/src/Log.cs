using UAManagedCore.Logging;

namespace UAManagedCore
{
    /// <summary>
    /// The log of scripts and modules, written through the core logger.
    /// </summary>
    public static class Log
    {
        private static readonly ILogger logger = new ModuleLogger("");

        public static void Info(string message) => logger.Info(message);

        public static void Warning(string message) => logger.Warning(message);

        public static void Error(string message) => logger.Error(message);
    }
}
