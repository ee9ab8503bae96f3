using System.Security;

namespace UAManagedCore
{
	/// <summary>
    /// Factory object used to create new instances.
    /// </summary>
	public partial class NodeFactory : INodeFactory
    {
        private UACoreContext context;
        private unsafe Core.NodeFactory* coreNodeFactory;
        private ManagedNodeStore managedNodeStore;
        private ManagedNodeFactory managedNodeFactory;

        /// <summary>
        /// This constructor should not be accessed externally.
        /// </summary>
        /// <param name="context">The core context used by this factory instance.</param>
        /// <see cref="UACoreContext.CreateNodeFactory"/>
        internal unsafe NodeFactory(UACoreContext context)
        {
            this.context = context;
            // The native factory pointer is taken from the core context once, at construction.
            this.coreNodeFactory = context.GetCoreContext()->GetNodeFactory();
            this.managedNodeStore = context.GetManagedNodeStore();
            // Store and factory are captured from the context at construction and are not
            // refreshed afterwards.
            this.managedNodeFactory = context.GetManagedNodeFactory();
        }
	}
}
