/*
 * Puts module-named loggers in front of one process-wide core logger that prints to the console.
 * ModuleLogger adds its module name to each message and sends it on at Info, Warning or Error. The
 * two factory methods name a logger after the calling type or the calling assembly.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace UAManagedCore.Logging
{
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// The logger of the core: one line a message on standard output, "Level: [module] message".
    /// </summary>
    public interface ICoreLogger
    {
        void Log(LogLevel level, string module, int line, int column, string message, string function);
    }

    public interface ILogger
    {
        void Info(string message);
        void Warning(string message);
        void Error(string message);
    }

    public static class LogManager
    {
        /// <summary>
        /// Created once; every ModuleLogger writes through this one instance.
        /// </summary>
        public static ICoreLogger CoreLogger { get; } = new ConsoleLogger();

        /// <summary>
        /// StackFrame(1) is the method that called this one, so the logger takes that method's
        /// declaring type's full name, e.g. "Demo.Pump".
        /// </summary>
        public static ILogger GetCurrentClassLogger() => new ModuleLogger(new StackFrame(1).GetMethod().DeclaringType.FullName);

        /// <summary>
        /// GetCallingAssembly gives the assembly of the method that called this one, and the logger
        /// takes that assembly's simple name.
        /// </summary>
        public static ILogger GetCurrentAssemblyLogger() => new ModuleLogger(Assembly.GetCallingAssembly().GetName().Name);

        private class ConsoleLogger : ICoreLogger
        {
            public void Log(LogLevel level, string module, int line, int column, string message, string function)
            {
                // The level is printed by its enum name, and line, column and function are
                // ignored. A null or empty module drops the brackets, so Info with module "" and
                // message "ready" prints "Info: ready".
                Console.WriteLine(string.IsNullOrEmpty(module) ? $"{level}: {message}" : $"{level}: [{module}] {message}");
            }
        }
    }

    /// <summary>
    /// Writes through the core logger under a module name; an empty one is left out.
    /// </summary>
    internal class ModuleLogger : ILogger
    {
        private readonly string module;

        public ModuleLogger(string module)
        {
            this.module = module;
        }

        /// <summary>
        /// The source position is not known here, so zero line and column and an empty function are
        /// passed. No Debug level is offered through this logger.
        /// </summary>
        public void Info(string message) => LogManager.CoreLogger.Log(LogLevel.Info, module, 0, 0, message, "");
        public void Warning(string message) => LogManager.CoreLogger.Log(LogLevel.Warning, module, 0, 0, message, "");
        public void Error(string message) => LogManager.CoreLogger.Log(LogLevel.Error, module, 0, 0, message, "");
    }
}
