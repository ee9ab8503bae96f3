using System.Collections.Generic;

namespace UAManagedCore
{
    /// <summary>
    /// A node of the address space.
    /// </summary>
    public interface IUANode
    {
        NodeId NodeId { get; }
        string BrowseName { get; }
        /// <summary>
        /// The node that holds this one as a child; null for a node that is not a child.
        /// </summary>
        IUANode Owner { get; }
        IContext Context { get; }
        IUAReferences Refs { get; }
        TypedChildNodeCollection<IUANode> Children { get; }
        /// <summary>
        /// Adds a child. An optional child of a type is an instance declaration that instances
        /// get only on demand.
        /// </summary>
        void Add(IUANode node, bool optional = false);
        T Get<T>(string browsePath) where T : class;
        IUAVariable GetVariable(string browsePath);
        IUAObject GetObject(string browsePath);
        void ExecuteMethod(string methodName);
        void ExecuteMethod(string methodName, object[] inputArguments, out object[] outputArguments);
        void Delete();
    }

    public interface IUAObject : IUANode { }

    public interface IUAVariable : IUANode
    {
        UAValue Value { get; set; }
        void SetValue(object value);
        UAValue GetValue();
        IEventRegistration RegisterEventObserver(IEventObserver observer, EventType eventType, ulong affinityId);
    }

    public interface IUAMethod : IUANode { }

    public interface IUAObjectType : IUANode { }

    public interface IUAVariableType : IUANode { }

    public interface IUADataType : IUANode { }

    public interface IUAReferenceType : IUANode { }

    /// <summary>
    /// The references of a node in one direction.
    /// </summary>
    public interface IUAReferences
    {
        IUAObject GetObject(string browseName);
        IUAObject GetObject(NodeId referenceTypeId, bool pickSubtypes);
        IUAVariable GetVariable(string browseName);
        IUAVariable GetVariable(string browseName, NodeId referenceTypeId, bool pickSubtypes);
        IUAMethod GetMethod(string browseName);
        IUAObjectType GetObjectType(NodeId referenceTypeId, bool pickSubtypes);
        IUAVariableType GetVariableType(NodeId referenceTypeId, bool pickSubtypes);
        IReadOnlyList<IUAObject> GetObjects(NodeId referenceTypeId, bool pickSubtypes);
        IReadOnlyList<IUAVariable> GetVariables(NodeId referenceTypeId, bool pickSubtypes);
    }
}
