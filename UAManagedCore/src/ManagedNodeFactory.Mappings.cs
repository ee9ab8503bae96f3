using System;
using System.Collections.Generic;
using System.Reflection;

namespace UAManagedCore
{
    /// <summary>
    /// The mapping lookups, and the creation of instances of mapped types. A type without a
    /// mapping gets the plain node class.
    /// </summary>
    internal partial class ManagedNodeFactory
    {
        internal UAObject CreateMappedObject(NodeId objectType)
        {
            TypeMapping mapping = FindObjectTypeMapping(objectType, true);
            if (mapping.IsConcreteType)
                return (UAObject)Activator.CreateInstance(mapping.NodeType, true);
            return customNodeFactory?.CreateObject(mapping);
        }

        internal UAVariable CreateMappedVariable(NodeId variableType)
        {
            TypeMapping mapping = FindVariableTypeMapping(variableType, true);
            if (mapping.IsConcreteType)
                return (UAVariable)Activator.CreateInstance(mapping.NodeType, true);
            return customNodeFactory?.CreateVariable(mapping);
        }

        private TypeMapping FindObjectTypeMapping(NodeId objectType, bool instanceTarget)
        {
            return new TypeMapping(GetMappedTypeInfo(objectType, instanceTarget) ?? (instanceTarget ? typeof(UAObject) : typeof(UAObjectType)).GetTypeInfo());
        }

        private TypeMapping FindVariableTypeMapping(NodeId variableType, bool instanceTarget)
        {
            return new TypeMapping(GetMappedTypeInfo(variableType, instanceTarget) ?? (instanceTarget ? typeof(UAVariable) : typeof(UAVariableType)).GetTypeInfo());
        }

        private TypeInfo GetMappedTypeInfo(IUANode typeNode) => GetMappedTypeInfo(typeNode.NodeId, true);

        internal TypeInfo GetMappedTypeInfo(NodeId typeId, bool instanceTarget)
        {
            return typeId == null ? null : (instanceTarget ? instanceTypeMappings : typeTypeMappings).GetValueOrDefault(typeId);
        }
    }

    /// <summary>
    /// The class or interface mapped to a type. An interface, abstract or open generic class
    /// needs the custom node factory.
    /// </summary>
    public class TypeMapping
    {
        public TypeMapping(TypeInfo nodeType)
        {
            NodeType = nodeType;
        }

        public TypeInfo NodeType { get; }

        public bool IsConcreteType => !NodeType.IsInterface && !NodeType.IsAbstract && !NodeType.ContainsGenericParameters;
    }
}
