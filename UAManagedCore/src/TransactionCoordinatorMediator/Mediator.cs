using System.Runtime.ExceptionServices;
using UAManagedCore;

namespace UAManagedCore.TransactionCoordinatorMediator
{
    /// <summary>
    /// Provides a Mediator pattern object. The Mediator pattern transforms callbacks introduced to the C++ Core and vice versa.
    /// </summary>
    class Mediator : TransactionCoordinatorBase
    {
        /// <summary>
        /// Adds nothing to the base; the observer is stored through TransactionCoordinatorBase.
        /// </summary>
        public Mediator(ITransactionCoordinator observer) : base(observer) { }
    }
}
