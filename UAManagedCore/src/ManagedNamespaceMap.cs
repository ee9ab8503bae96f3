using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace UAManagedCore
{
    /// <summary>
    /// Managed implementation of namespace map.
    /// </summary>
    /// <remarks>Since indexes are used systematically throughout several services, for performance matter we provide a map
    /// that can natively synchronize on the unmanaged side.</remarks>
    public class ManagedNamespaceMap : INamespaceMap
    {
        /// <summary>
        /// Default constructor. This is called from the Core library to initialize a generic instance.
        /// </summary>
        public ManagedNamespaceMap() 
        {         
         
        }

        /// <summary>
        /// Index 0 is the OPC UA namespace; the others follow in the order they are assigned.
        /// </summary>
        private readonly List<string> namespaceUris = new List<string> { "http://opcfoundation.org/UA/" };

        public int GetNamespaceIndex(string namespaceUri)
        {
            lock (namespaceUris)
                return namespaceUris.IndexOf(namespaceUri);
        }

        public int AssignNamespaceIndex(string namespaceUri)
        {
            lock (namespaceUris)
            {
                if (!namespaceUris.Contains(namespaceUri))
                    namespaceUris.Add(namespaceUri);
                return namespaceUris.IndexOf(namespaceUri);
            }
        }
    }
}
