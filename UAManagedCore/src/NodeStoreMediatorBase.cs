namespace UAManagedCore
{
    /// <summary>
    /// Base of the mediators bound to the managed node store.
    /// </summary>
    internal abstract class NodeStoreMediatorBase
    {
        private ManagedNodeStore managed;

        public NodeStoreMediatorBase(ManagedNodeStore managed)
        {
            this.managed = managed;
        }

        public ManagedNodeStore Managed => managed;
    }
}
