using System;

namespace UAManagedCore
{
    /// <summary>
    /// Identifies a node: a namespace index with a numeric, Guid or string identifier.
    /// </summary>
    public class NodeId : IEquatable<NodeId>
    {
        /// <summary>
        /// Returned for a namespace URI that has no index yet.
        /// </summary>
        public const int InvalidNamespaceIndex = -1;

        public static readonly NodeId Empty = new NodeId(0, 0u);

        public NodeId(int namespaceIndex, uint id) : this(namespaceIndex, (object)id) { }

        public NodeId(int namespaceIndex, Guid id) : this(namespaceIndex, (object)id) { }

        public NodeId(int namespaceIndex, string id) : this(namespaceIndex, (object)id) { }

        private NodeId(int namespaceIndex, object id)
        {
            NamespaceIndex = namespaceIndex;
            Id = id;
        }

        public int NamespaceIndex { get; }

        public object Id { get; }

        /// <summary>
        /// Builds a NodeId from an identifier of any of the supported kinds; integers become
        /// numeric identifiers.
        /// </summary>
        public static NodeId OfVariantId(int namespaceIndex, object id)
        {
            if (id is Guid || id is string)
                return new NodeId(namespaceIndex, id);
            return new NodeId(namespaceIndex, Convert.ToUInt32(id));
        }

        public bool Equals(NodeId other)
        {
            return other is not null && NamespaceIndex == other.NamespaceIndex && Id.Equals(other.Id);
        }

        public override bool Equals(object obj) => Equals(obj as NodeId);

        public override int GetHashCode() => HashCode.Combine(NamespaceIndex, Id);

        public static bool operator ==(NodeId left, NodeId right) => left is null ? right is null : left.Equals(right);

        public static bool operator !=(NodeId left, NodeId right) => !(left == right);

        public override string ToString()
        {
            string kind = Id is Guid ? "g" : Id is string ? "s" : "i";
            return $"ns={NamespaceIndex};{kind}={Id}";
        }
    }
}
