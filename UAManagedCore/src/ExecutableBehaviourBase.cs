using UAManagedCore;

namespace UAManagedCore
{
    /// <summary>
    /// Provides a base for the Mediator pattern object of an executable behaviour.
    /// </summary>
    abstract class ExecutableBehaviourBase
    {
        /// <summary>
        /// Stored as is; nothing here checks it for null.
        /// </summary>
        readonly IExecutableBehaviour managed;

        public ExecutableBehaviourBase(IExecutableBehaviour observer)
        {
            this.managed = observer;
        }

        /// <summary>
        /// Gets the managed callback which the mediator object invokes.
        /// </summary>
        public IExecutableBehaviour Managed { get { return managed; } }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of an executable behaviour that is bound to a core context.
    /// </summary>
    abstract class ExecutableBehaviourContextBase : ExecutableBehaviourBase
    {
        /// <summary>
        /// Set once; every executable mediator built on this base carries the context it was
        /// created for.
        /// </summary>
        readonly UACoreContext context;

        public ExecutableBehaviourContextBase(IExecutableBehaviour observer, UACoreContext context) : base(observer)
        {
            this.context = context;
        }

        /// <summary>
        /// Gets the core context the mediator object belongs to.
        /// </summary>
        public UACoreContext Context { get { return context; } }
    }
}
