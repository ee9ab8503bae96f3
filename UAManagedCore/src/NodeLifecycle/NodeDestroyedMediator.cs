/*
 * A node store mediator that adds only an assembly-wide logger to its base.
 */
using UAManagedCore.Logging;

namespace UAManagedCore.NodeLifecycle
{
    internal class NodeDestroyedMediator : NodeStoreMediatorBase
    {
        private static ILogger logger = LogManager.GetCurrentAssemblyLogger();
        public NodeDestroyedMediator(ManagedNodeStore store)
            : base(store)
        {
        }
    }
}
