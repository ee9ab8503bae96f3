using System;
using System.Collections.Generic;
using System.Linq;
using UAManagedCore.OpcUa;

namespace UAManagedCore
{
    /// <summary>
    /// Implementation of generic functionalities shared between all node classes. A node keeps
    /// its references in both directions, each also held by the node at the other end.
    /// </summary>
    public class UANode : IUANode
    {
        internal UACoreContext InternalContext;
        internal readonly List<UAReference> references = new List<UAReference>();

        /// <summary>
        /// Set on the optional children of a type; instances get those only on demand.
        /// </summary>
        internal bool optional;

        protected internal UANode() { }

        public NodeId NodeId { get; internal set; }

        public string BrowseName { get; internal set; }

        public IContext Context => InternalContext;

        public IUANode Owner => references.FirstOrDefault(r => !r.IsForward && ReferenceTypes.IsSubtypeOf(r.ReferenceTypeId, ReferenceTypes.HierarchicalReferences))?.Target;

        public IUAReferences Refs => new UAReferences(ReferenceDirection.Forward, this);

        public TypedChildNodeCollection<IUANode> Children => new TypedChildNodeCollection<IUANode>(this);

        internal IEnumerable<UANode> ChildNodes => new UAReferences(ReferenceDirection.Forward, this).Targets(ReferenceTypes.HierarchicalReferences, true);

        internal UANode TypeDefinition => new UAReferences(ReferenceDirection.Forward, this).Targets(ReferenceTypes.HasTypeDefinition, false).FirstOrDefault();

        public void Add(IUANode node, bool optional = false)
        {
            var child = (UANode)node;
            child.optional = optional;
            AddReference(ReferenceTypes.HasComponent, child);
        }

        internal void AddReference(NodeId referenceTypeId, UANode target)
        {
            references.Add(new UAReference(referenceTypeId, target, true));
            target.references.Add(new UAReference(referenceTypeId, this, false));
        }

        /// <summary>
        /// Follows a path of child browse names separated by '/'.
        /// </summary>
        public T Get<T>(string browsePath) where T : class
        {
            IUANode node = this;
            foreach (var browseName in browsePath.Split('/'))
                node = node?.Children.Get(browseName);
            return node as T;
        }

        public IUAVariable GetVariable(string browsePath) => Get<IUAVariable>(browsePath);

        public IUAObject GetObject(string browsePath) => Get<IUAObject>(browsePath);

        public void ExecuteMethod(string methodName)
        {
            ExecuteMethod(methodName, new object[0], out _);
        }

        /// <summary>
        /// Runs the implementation registered for the method of this node's type.
        /// </summary>
        public void ExecuteMethod(string methodName, object[] inputArguments, out object[] outputArguments)
        {
            if (Refs.GetMethod(methodName) == null)
                throw new ArgumentException($"{BrowseName} has no method {methodName}");
            var handler = InternalContext.GetMethodHandler(TypeDefinition?.NodeId, methodName)
                ?? throw new InvalidOperationException($"No implementation of {methodName} for {BrowseName}");
            outputArguments = handler(this, inputArguments);
        }

        /// <summary>
        /// Removes the node, its children and every reference to them.
        /// </summary>
        public void Delete()
        {
            foreach (var child in ChildNodes.ToList())
                child.Delete();
            foreach (var reference in references)
                reference.Target.references.RemoveAll(r => r.Target == this);
            references.Clear();
            InternalContext.GetManagedNodeStore().Remove(NodeId);
        }

        public override string ToString() => BrowseName;
    }

    internal class UAReference
    {
        public UAReference(NodeId referenceTypeId, UANode target, bool isForward)
        {
            ReferenceTypeId = referenceTypeId;
            Target = target;
            IsForward = isForward;
        }

        public NodeId ReferenceTypeId { get; }
        public UANode Target { get; }
        public bool IsForward { get; }
    }

    public enum ReferenceDirection
    {
        Forward,
        Inverse
    }
}
