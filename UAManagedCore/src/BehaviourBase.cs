using UAManagedCore;

namespace UAManagedCore
{
    /// <summary>
    /// Provides a base for the Mediator pattern object. The Mediator pattern transforms callbacks introduced to the C++ Core and vice versa.
    /// </summary>
    abstract class BehaviourBase
    {
        /// <summary>
        /// Stored as is; nothing here checks it for null.
        /// </summary>
        readonly IBehaviour managed;

        public BehaviourBase(IBehaviour observer)
        {
            this.managed = observer;
        }

        /// <summary>
        /// Gets the managed callback which the mediator object invokes.
        /// </summary>
        public IBehaviour Managed { get { return managed; } }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object that is bound to a core context.
    /// </summary>
    abstract class BehaviourContextBase : BehaviourBase
    {
        /// <summary>
        /// Set once; every mediator built on this base carries the context it was created for.
        /// </summary>
        readonly UACoreContext context;

        public BehaviourContextBase(IBehaviour observer, UACoreContext context) : base(observer)
        {
            this.context = context;
        }

        /// <summary>
        /// Gets the core context the mediator object belongs to.
        /// </summary>
        public UACoreContext Context { get { return context; } }
    }
}
