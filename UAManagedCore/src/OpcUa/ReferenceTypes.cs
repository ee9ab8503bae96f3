using System.Collections.Generic;

namespace UAManagedCore.OpcUa
{
    /// <summary>
    /// The standard reference types that the managed address space uses, with their supertypes.
    /// </summary>
    public static class ReferenceTypes
    {
        public static readonly NodeId NonHierarchicalReferences = new NodeId(0, 32);
        public static readonly NodeId HierarchicalReferences = new NodeId(0, 33);
        public static readonly NodeId HasChild = new NodeId(0, 34);
        public static readonly NodeId HasTypeDefinition = new NodeId(0, 40);
        public static readonly NodeId Aggregates = new NodeId(0, 44);
        public static readonly NodeId HasComponent = new NodeId(0, 47);

        private static readonly Dictionary<NodeId, NodeId> superTypes = new Dictionary<NodeId, NodeId>
        {
            [HasChild] = HierarchicalReferences,
            [Aggregates] = HasChild,
            [HasComponent] = Aggregates,
            [HasTypeDefinition] = NonHierarchicalReferences,
        };

        /// <summary>
        /// True for the type itself and for each of its subtypes.
        /// </summary>
        internal static bool IsSubtypeOf(NodeId referenceTypeId, NodeId superTypeId)
        {
            for (var type = referenceTypeId; type != null; superTypes.TryGetValue(type, out type))
            {
                if (type == superTypeId)
                    return true;
            }
            return false;
        }
    }

    public static class Objects
    {
        /// <summary>
        /// The root of the objects that a project's model holds.
        /// </summary>
        public static readonly NodeId ObjectsFolder = new NodeId(0, 85);
    }
}
