using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UAManagedCore
{
    /// <summary>
    /// The children of a node that are of class T, read from the node on each enumeration.
    /// </summary>
    public class TypedChildNodeCollection<T> : IEnumerable<T> where T : class
    {
        private readonly IUANode node;

        public TypedChildNodeCollection(IUANode node)
        {
            this.node = node;
        }

        /// <summary>
        /// The first child of that browse name; null when there is none.
        /// </summary>
        public T Get(string browseName) => this.FirstOrDefault(child => ((IUANode)child).BrowseName == browseName);

        public U Get<U>(string browseName) where U : class => Get(browseName) as U;

        public IEnumerator<T> GetEnumerator() => ((UANode)node).ChildNodes.OfType<T>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// The children of class T that a node holds in place of the placeholder its type declares
    /// under placeholderName.
    /// </summary>
    public class PlaceholderChildNodeCollection<T> : TypedChildNodeCollection<T> where T : class
    {
        public PlaceholderChildNodeCollection(IUANode node, string placeholderName) : base(node) { }
    }

    /// <summary>
    /// The nodes of class T whose type definition is the given type.
    /// </summary>
    public class InstanceNodeCollection<T> : IEnumerable<T> where T : class
    {
        private readonly IUANode type;

        public InstanceNodeCollection(IUANode type)
        {
            this.type = type;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return new UAReferences(ReferenceDirection.Inverse, (UANode)type).Targets(OpcUa.ReferenceTypes.HasTypeDefinition, false).OfType<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
