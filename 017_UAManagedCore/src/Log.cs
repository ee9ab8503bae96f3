using UAManagedCore.Logging;

namespace UAManagedCore
{
    /// <summary>
    /// The log of scripts and modules, written through the core logger.
    /// </summary>
    public static class Log
    {
        public static void Info(string message) => LogManager.CoreLogger.Log(LogLevel.Info, "", 0, 0, message, "");

        public static void Warning(string message) => LogManager.CoreLogger.Log(LogLevel.Warning, "", 0, 0, message, "");

        public static void Error(string message) => LogManager.CoreLogger.Log(LogLevel.Error, "", 0, 0, message, "");
    }
}
