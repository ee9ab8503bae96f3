/*
 * Keeps two NodeId-to-CLR-type tables, one for instance classes and one for type classes, filled
 * through RegisterTypeMapping. The Create methods look up a mapping and build the node themselves
 * when the mapped type is concrete. Otherwise they hand the mapping to the optional custom
 * factory.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;


namespace UAManagedCore
{
    internal partial class ManagedNodeFactory
    {
        private UACoreContext context;
        /// <summary>
        /// Separate from typeTypeMappings, so one NodeId may map to both an instance class and a
        /// type class.
        /// </summary>
        private readonly Dictionary<NodeId, TypeInfo> instanceTypeMappings;
        private readonly Dictionary<NodeId, TypeInfo> typeTypeMappings;
        private IManagedNodeFactory customNodeFactory;

        public ManagedNodeFactory(UACoreContext context, IManagedNodeFactory customNodeFactory)
        {
            this.context = context;
            instanceTypeMappings = new Dictionary<NodeId, TypeInfo>();
            typeTypeMappings = new Dictionary<NodeId, TypeInfo>();
            this.customNodeFactory = customNodeFactory;
        }

        /// <summary>
        /// Dictionary Add throws ArgumentException when the same NodeId is registered twice for the
        /// same target.
        /// </summary>
        public void RegisterTypeMapping(NodeId nodeId, TypeInfo typeInfo, bool instanceTarget)
        {
            if (instanceTarget)
            {
                instanceTypeMappings.Add(nodeId, typeInfo);
            }
            else
            {
                typeTypeMappings.Add(nodeId, typeInfo);
            }
        }

        public unsafe string GetMappedTypeFullName(IUANode typeNode)
        {
            TypeInfo typeInfo = GetMappedTypeInfo(typeNode);
            // An empty string, not null, means no mapped type was found.
            return typeInfo != null ? typeInfo.FullName : ""; // May be null
        }


        internal unsafe UAObjectType CreateMappedObjectType(NodeId objectType)
        {
            TypeMapping mapping = FindObjectTypeMapping(objectType, false);
            if (mapping.IsConcreteType) // Concrete type can be instantiated right away, doesn't need bindings
            {
                // The nonPublic flag lets Activator use protected internal constructors, such as
                // the one UAVariableType declares.
                return (UAObjectType)Activator.CreateInstance(mapping.NodeType, true);
            }
            // Not a concrete type, could be a generic type or a type that has different bindings
            return customNodeFactory?.CreateObjectType(mapping);
        }

        internal unsafe UAVariableType CreateMappedVariableType(NodeId variableType)
        {
            TypeMapping mapping = FindVariableTypeMapping(variableType, false);
            if (mapping.IsConcreteType)
            {
                return (UAVariableType)Activator.CreateInstance(mapping.NodeType, true);     
            }
            // Returns null when no custom factory was supplied.
            return customNodeFactory?.CreateVariableType(mapping);
        }

    }
}
