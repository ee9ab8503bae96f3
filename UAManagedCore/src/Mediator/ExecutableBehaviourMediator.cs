using UAManagedCore;

namespace UAManagedCore.Mediator
{
    /// <summary>
    /// Provides a Mediator pattern object. The Mediator pattern transforms callbacks introduced to the C++ Core and vice versa.
    /// </summary>
    class ExecutableBehaviourMediator : ExecutableBehaviourContextBase
    {
        /// <summary>
        /// Adds nothing to its bases; behaviour and context are both stored there.
        /// </summary>
        public ExecutableBehaviourMediator(IExecutableBehaviour behaviour, UACoreContext context) : base(behaviour, context) { }
    }
}
