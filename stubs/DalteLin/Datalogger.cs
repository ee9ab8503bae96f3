// Stand-in for the runtime's Datalogger module: the Datalogger's Log method writes one row into
// the table TableName of the store that its Store variable points to, a Timestamp column and a
// column for each of its VariablesToLog (by browse name) with that variable's value. Each logged
// variable's LastValue, Timestamp and LastOperationCode then tell what was logged and when.
using System;
using System.Linq;
using DalteLin.CommunicationDriver;
using UAManagedCore;
using UAManagedCore.OpcUa;

namespace DalteLin.Datalogger
{
    internal static class DataloggerModule
    {
        private const string Uri = "urn:DalteLin:Datalogger";

        /// <summary>
        /// Read when the modules start: the namespace has its index once a library maps its types.
        /// </summary>
        public static NodeId ObjectType => new NodeId(NamespaceMapProvider.GetNamespaceIndex(Uri), 3);

        private static NodeId VariableToLogType => new NodeId(NamespaceMapProvider.GetNamespaceIndex(Uri), 11);

        public static object[] Log(IUANode owner, object[] inputArguments)
        {
            var variables = owner.Children.OfType<IUAVariable>().Where(v => v.Refs.GetVariableType(ReferenceTypes.HasTypeDefinition, false)?.NodeId == VariableToLogType).ToList();
            var timestamp = DateTime.UtcNow;
            var values = new object[1, variables.Count + 1];
            values[0, 0] = timestamp;
            for (int i = 0; i < variables.Count; i++)
                values[0, i + 1] = variables[i].Value?.Value;
            var store = (Store.Store)owner.Context.GetNode((NodeId)owner.GetVariable("Store").Value);
            store.Tables.Get((string)owner.GetVariable("TableName").Value).Insert(variables.Select(v => v.BrowseName).Prepend("Timestamp").ToArray(), values);
            foreach (var variable in variables)
            {
                variable.GetVariable("LastValue").Value = variable.Value;
                variable.GetVariable("Timestamp").Value = new UAValue(timestamp);
                variable.GetVariable("LastOperationCode").Value = new UAValue((int)TagOperationCode.Success);
            }
            return new object[0];
        }
    }
}
