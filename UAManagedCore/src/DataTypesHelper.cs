using System.Collections.Concurrent;
using System.Reflection;

namespace UAManagedCore
{
    /// <summary>
    /// The .NET types that modules map to data types, by data type NodeId.
    /// </summary>
    internal static class DataTypesHelper
    {
        private static readonly ConcurrentDictionary<NodeId, TypeInfo> mappedDataTypes = new ConcurrentDictionary<NodeId, TypeInfo>();

        public static void AddMappedDataType(TypeInfo typeInfo, NodeId nodeId)
        {
            mappedDataTypes[nodeId] = typeInfo;
        }
    }
}
