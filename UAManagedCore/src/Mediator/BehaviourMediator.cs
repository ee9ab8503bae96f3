using UAManagedCore;

namespace UAManagedCore.Mediator
{
    /// <summary>
    /// Provides a Mediator pattern object. The Mediator pattern transforms callbacks introduced to the C++ Core and vice versa.
    /// </summary>
    class BehaviourMediator : BehaviourContextBase
    {
        /// <summary>
        /// Adds nothing to its bases; behaviour and context are both stored there.
        /// </summary>
        public BehaviourMediator(IBehaviour behaviour, UACoreContext context) : base(behaviour, context) { }
    }
}
