using System.Collections.Generic;

namespace UAManagedCore
{
    /// <summary>
    /// Holds every node of a context by its NodeId.
    /// </summary>
    internal class ManagedNodeStore
    {
        private readonly Dictionary<NodeId, UANode> nodes = new Dictionary<NodeId, UANode>();

        /// <summary>
        /// A NodeId that is already in the store makes Add throw.
        /// </summary>
        public void Add(UANode node)
        {
            lock (nodes)
                nodes.Add(node.NodeId, node);
        }

        public void Remove(NodeId nodeId)
        {
            lock (nodes)
                nodes.Remove(nodeId);
        }

        public UANode GetNode(NodeId nodeId)
        {
            lock (nodes)
                return nodeId == null ? null : nodes.GetValueOrDefault(nodeId);
        }

        public List<UANode> Nodes
        {
            get
            {
                lock (nodes)
                    return new List<UANode>(nodes.Values);
            }
        }
    }
}
