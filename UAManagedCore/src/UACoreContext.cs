/*
 * Builds the managed address space: a node store, a managed node factory that makes mapped nodes
 * through ProxyNodeFactory, a node factory, sessions, and a table of method implementations. The
 * native core context is created as the fields initialize. The constructor then makes the objects
 * folder and registers the finished context with ManagedContextStore.
 */
using System.Collections.Generic;

namespace UAManagedCore
{
    /// <summary>
    /// The managed address space: its nodes, node factories, sessions and method implementations.
    /// A new context becomes the one that ManagedContextStore hands out.
    /// </summary>
    public class UACoreContext : IContext
    {
        private readonly ManagedNodeStore managedNodeStore = new ManagedNodeStore();
        private readonly ManagedNodeFactory managedNodeFactory;
        private readonly NodeFactory nodeFactory;
        private readonly Sessions sessions;
        /// <summary>
        /// Keyed by type NodeId and method name. Registering the same pair again replaces the
        /// earlier handler.
        /// </summary>
        private readonly Dictionary<(NodeId, string), MethodHandler> methodHandlers = new Dictionary<(NodeId, string), MethodHandler>();
        private readonly unsafe Core.UACoreContext* coreContext = global::Module1.CreateCoreContext();

        public UACoreContext()
        {
            managedNodeFactory = new ManagedNodeFactory(this, new ProxyNodeFactory());
            nodeFactory = new NodeFactory(this);
            // Makes the root objects folder under its standard id. GetObject on that id, and the
            // current session lookup, start from this node.
            nodeFactory.MakeObject("Objects", null, OpcUa.Objects.ObjectsFolder);
            sessions = new Sessions(this);
            // Runs after every field is set, so the context that is handed out is complete.
            ManagedContextStore.Initialize(this);
        }

        internal unsafe Core.UACoreContext* GetCoreContext() => coreContext;

        internal ManagedNodeStore GetManagedNodeStore() => managedNodeStore;

        internal ManagedNodeFactory GetManagedNodeFactory() => managedNodeFactory;

        internal NodeFactory GetNodeFactory() => nodeFactory;

        /// <summary>
        /// What modules see of this context.
        /// </summary>
        public IContext ContextDecorator => this;

        public int GetNamespaceIndex(string namespaceUri) => NamespaceMapProvider.NamespaceMap.GetNamespaceIndex(namespaceUri);

        /// <summary>
        /// The alias and namespace type are not passed on; only the URI decides the index.
        /// </summary>
        public int AssignNamespaceIndex(string namespaceUri, string alias, NamespaceType namespaceType) => NamespaceMapProvider.NamespaceMap.AssignNamespaceIndex(namespaceUri);

        public IUANode GetNode(NodeId nodeId) => managedNodeStore.GetNode(nodeId);

        public IUAObject GetObject(NodeId nodeId) => GetNode(nodeId) as IUAObject;

        public ISessions Sessions => sessions;

        /// <summary>
        /// Each call gives a new factory bound to this context, separate from the one the
        /// constructor uses.
        /// </summary>
        public INodeFactory CreateNodeFactory() => new NodeFactory(this);

        public void RegisterMethodHandler(NodeId typeId, string methodName, MethodHandler handler)
        {
            methodHandlers[(typeId, methodName)] = handler;
        }

        internal MethodHandler GetMethodHandler(NodeId typeId, string methodName)
        {
            // A node without a type definition passes a null id and gets no handler. An
            // unregistered pair also gives null, which ExecuteMethod turns into an
            // InvalidOperationException.
            return typeId == null ? null : methodHandlers.GetValueOrDefault((typeId, methodName));
        }
    }
}
