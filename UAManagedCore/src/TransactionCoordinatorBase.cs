using UAManagedCore;

namespace UAManagedCore
{
    /// <summary>
    /// Provides a base for the Mediator pattern object. The Mediator pattern transforms callbacks introduced to the C++ Core and vice versa.
    /// </summary>
    abstract class TransactionCoordinatorBase
    {
        /// <summary>
        /// Set once in the constructor; nothing here checks the observer for null.
        /// </summary>
        readonly ITransactionCoordinator managed;

        public TransactionCoordinatorBase(ITransactionCoordinator observer)
        {
            this.managed = observer;
        }

        /// <summary>
        /// Gets the managed callback which the mediator object invokes.
        /// </summary>
        public ITransactionCoordinator Managed { get { return managed; } }
    }
}
