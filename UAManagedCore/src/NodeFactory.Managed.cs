using System;
using System.Linq;
using UAManagedCore.OpcUa;

namespace UAManagedCore
{
    /// <summary>
    /// Makes nodes in the context's store. An instance gets its type's mapped class and a copy of
    /// each mandatory child of the type; a node made without a NodeId gets a Guid one in its type's
    /// namespace.
    /// </summary>
    public partial class NodeFactory
    {
        public IUAObject MakeObject(string browseName, NodeId typeId, NodeId nodeId = null)
        {
            return (IUAObject)Instantiate(managedNodeFactory.CreateMappedObject(typeId), browseName, managedNodeStore.GetNode(typeId), nodeId);
        }

        public IUAVariable MakeVariable(string browseName, NodeId typeId, NodeId nodeId = null)
        {
            return (IUAVariable)Instantiate(managedNodeFactory.CreateMappedVariable(typeId), browseName, managedNodeStore.GetNode(typeId), nodeId);
        }

        public IUAMethod MakeMethod(string browseName)
        {
            return (IUAMethod)Register(new UAMethod(), browseName, new NodeId(0, Guid.NewGuid()));
        }

        public IUAObjectType MakeObjectType(string browseName, NodeId nodeId)
        {
            return (IUAObjectType)Register(managedNodeFactory.CreateMappedObjectType(nodeId), browseName, nodeId);
        }

        public IUAVariableType MakeVariableType(string browseName, NodeId nodeId)
        {
            return (IUAVariableType)Register(managedNodeFactory.CreateMappedVariableType(nodeId), browseName, nodeId);
        }

        /// <summary>
        /// Makes the instance of a child that a type declares: same class, browse name, type and
        /// value, with the declaration's own mandatory children.
        /// </summary>
        internal UANode Copy(UANode declaration)
        {
            var type = declaration.TypeDefinition;
            switch (declaration)
            {
                case UAVariable variable:
                    var copy = (UAVariable)Instantiate(managedNodeFactory.CreateMappedVariable(type?.NodeId), declaration.BrowseName, type, null, declaration);
                    copy.Value = variable.Value;
                    return copy;
                case UAMethod _:
                    return (UANode)MakeMethod(declaration.BrowseName);
                default:
                    return Instantiate(managedNodeFactory.CreateMappedObject(type?.NodeId), declaration.BrowseName, type, null, declaration);
            }
        }

        private UANode Instantiate(UANode node, string browseName, UANode type, NodeId nodeId, UANode declaration = null)
        {
            Register(node, browseName, nodeId ?? new NodeId(type?.NodeId.NamespaceIndex ?? 0, Guid.NewGuid()));
            if (type != null)
                node.AddReference(ReferenceTypes.HasTypeDefinition, type);
            foreach (var child in (declaration ?? type)?.ChildNodes.Where(c => !c.optional).ToList() ?? Enumerable.Empty<UANode>())
                node.Add(Copy(child));
            return node;
        }

        private UANode Register(UANode node, string browseName, NodeId nodeId)
        {
            node.InternalContext = context;
            node.NodeId = nodeId;
            node.BrowseName = browseName;
            managedNodeStore.Add(node);
            return node;
        }
    }
}
