using ExternalVariableSynchronizer;
using System;
using System.Security;
using ExternalVariableSynchronizer.ObserverPattern;
using System.Runtime.ExceptionServices;

namespace UAManagedCore
{
    /// <summary>
    /// A wrapper class that encapsulates a native SetTask, providing methods to access some of its relevant members
    /// </summary>
    public partial class TransactionalSetTaskWrapper : ExternalVariableSynchronizer.ITransactionalSetTask
    {
        private bool disposed;
        private unsafe std.SetTaskObserverPtr* observerPtr;
        private unsafe std.SetTaskPtr* unmanagedPtr;

        /// <summary>
        /// The disposed flag makes repeated managed disposal destroy the native transaction object
        /// only once.
        /// </summary>
        private void DestroyWrapper()
        {
            if (!disposed)
            {
                Core_Sync_TransactionSetWrapper_Dispose();
                disposed = true;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Free any other managed objects here.
                DestroyWrapper();
            }
            else
            {
                // On the finalizer path the native dispose is called directly, without reading or
                // setting the disposed flag.
                Core_Sync_TransactionSetWrapper_Dispose();
            }
        }

        /// <summary>
        /// Releases the unmanaged resources used by this object and destroys the native object
        /// </summary> 
        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // This runs after the native object is destroyed, so the finalizer will not call
            // Dispose(false) and free it a second time.
            GC.SuppressFinalize(this);
        }

    }
}
