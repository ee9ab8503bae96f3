using ExternalVariableSynchronizer;
using System;
using System.Security;
using ExternalVariableSynchronizer.ObserverPattern;

namespace UAManagedCore
{
    /// <summary>
    /// A wrapper class that encapsulates a native SynchronizerContext, providing methods to access some of its relevant members
    /// </summary>
    public partial class SynchronizerContextWrapper : ExternalVariableSynchronizer.ISynchronizerContext
    {
        private readonly NativeResetHandle synchronizerContext;

        /// <summary>
        /// Virtual dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Native cleanup happens only on explicit disposal; the finalizer path does nothing
            // here.
            if (disposing) {
                // Free any other managed objects here.
                Core_Sync_SynchronizerContextWrapper_Dispose();
            }
        }

        /// <summary>
        /// Releases the unmanaged resources used by this object and destroys the native object
        /// </summary> 
        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // After explicit disposal the finalizer is skipped, since Dispose(false) would do
            // nothing anyway.
            GC.SuppressFinalize(this);
        }

    }
}
