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
    }
}
