/*
 * Owns a heap-allocated native transaction resource. Disposal first releases the resource through
 * the native module, then frees its memory using the size of Core.TransactionResource. An explicit
 * Dispose logs an error when it is called off the recorded constructor thread but still disposes;
 * the non-disposing path skips that check. The pointer is cleared afterwards, so later disposal
 * calls do nothing.
 */
using UAManagedCore.Logging;
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace UAManagedCore
{
    /// <summary>
    /// Provides a managed wrapper for a native transaction resource.
    /// </summary>
    public class TransactionResource : ITransactionResource
    {
        private unsafe Core.TransactionResource* coreTransactionResource = null;

        static ILogger logger = LogManager.GetCurrentAssemblyLogger();

        readonly int constructorThreadId;

        private unsafe void CheckedDispose()
        {
            if (coreTransactionResource != null)
            {
                // The thread mismatch is only logged, so the resource is still released and freed
                // on the calling thread.
                if (Thread.CurrentThread.ManagedThreadId != constructorThreadId) logger.Error("TransactionResource dispose must be called on constructor thread");
                InnerDispose();
            }
        }

        private unsafe void InnerDispose()
        {
            // Reads the field once so the release, the free and the null check all use the same
            // pointer.
            var pointer = coreTransactionResource;
            if (pointer != null)
            {
                // The release must come before the free, because it works on the memory that the
                // next line deallocates.
                global::Module1.ReleaseTransactionResource(pointer);
                global::Module1.delete(pointer, (ulong)sizeof(Core.TransactionResource));
            }
            // Clearing the field keeps a second dispose, or the non-disposing path after an
            // explicit one, from releasing or freeing the same memory again.
            coreTransactionResource = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            if (disposing)
                CheckedDispose();
            else
            {
                InnerDispose();
            }
        }

        #region IDisposable implementation

        public void Dispose()
        {
            Dispose(disposing: true);

            GC.SuppressFinalize(this);
        }

        #endregion IDisposable implementation
    }
}
