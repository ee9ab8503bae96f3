/*
 * An empty internal class that declares no members and holds no state.
 */
using ExternalVariableSynchronizer;
using System.Security;
using ExternalVariableSynchronizer.ObserverPattern;

namespace UAManagedCore
{
    internal class TransactionObserverWrapperFactoryHelper
    {

    }
}
