using System;
using System.IO;
using Host;
using UAManagedCore;
using UAManagedCore.OpcUa;

namespace Program.Tests
{
    /// <summary>
    /// Runs a part as the Host does: its Model.json, its assembly and the stand-ins.
    /// </summary>
    internal static class HostedPart
    {
        public static readonly string Root = FindRoot();

        public static Runtime Load(string part) => Runtime.Load(Path.Combine(Root, part));

        public static NodeId TypeOf(IUANode node) => node.Refs.GetObjectType(ReferenceTypes.HasTypeDefinition, false)?.NodeId ?? node.Refs.GetVariableType(ReferenceTypes.HasTypeDefinition, false).NodeId;

        /// <summary>
        /// What the action writes to standard output, where the log goes.
        /// </summary>
        public static string Logged(Action action)
        {
            var writer = new StringWriter();
            var output = Console.Out;
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(output);
            }
            return writer.ToString();
        }

        private static string FindRoot()
        {
            var directory = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(directory, "Program.sln")))
                directory = Path.GetDirectoryName(directory);
            return directory;
        }
    }
}
