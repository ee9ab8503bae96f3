using System;

namespace UAManagedCore
{
    /// <summary>
    /// The address space as modules and scripts see it.
    /// </summary>
    public interface IContext
    {
        IUANode GetNode(NodeId nodeId);
        IUAObject GetObject(NodeId nodeId);
        ISessions Sessions { get; }
        INodeFactory CreateNodeFactory();
        /// <summary>
        /// Sets the implementation that ExecuteMethod runs for the method of that name on the nodes
        /// of a type.
        /// </summary>
        void RegisterMethodHandler(NodeId typeId, string methodName, MethodHandler handler);
    }

    public delegate object[] MethodHandler(IUANode owner, object[] inputArguments);

    public interface INodeFactory
    {
        IUAObject MakeObject(string browseName, NodeId typeId, NodeId nodeId = null);
        IUAVariable MakeVariable(string browseName, NodeId typeId, NodeId nodeId = null);
        IUAMethod MakeMethod(string browseName);
        IUAObjectType MakeObjectType(string browseName, NodeId nodeId);
        IUAVariableType MakeVariableType(string browseName, NodeId nodeId);
    }

    public interface INamespaceMap
    {
        int GetNamespaceIndex(string namespaceUri);
        int AssignNamespaceIndex(string namespaceUri);
    }

    public enum NamespaceType
    {
        Default
    }

    public interface ISessions
    {
        ISessionInfo CurrentSessionInfo { get; }
    }

    public interface ISessionInfo
    {
        IUAObject SessionObject { get; }
    }

    public interface ISessionHandler : IDisposable
    {
        bool IsDisposed { get; }
    }

    public interface IContextExtensions
    {
        object this[string key] { get; set; }
    }

    /// <summary>
    /// Creates the nodes of the mapped types that are not concrete classes.
    /// </summary>
    public interface IManagedNodeFactory
    {
        UAObject CreateObject(TypeMapping mapping);
        UAVariable CreateVariable(TypeMapping mapping);
        UAObjectType CreateObjectType(TypeMapping mapping);
        UAVariableType CreateVariableType(TypeMapping mapping);
    }

    public interface IModuleInitializer
    {
        void Init(IContext context);
    }

    public interface IManagedBehaviourFactory { }

    public interface IBehaviour { }

    public interface IExecutableBehaviour : IBehaviour { }

    public interface IBehaviourFactory { }

    public interface ITransactionCoordinator { }

    /// <summary>
    /// Base of the structured data types that a module maps.
    /// </summary>
    public abstract class Struct { }
}
