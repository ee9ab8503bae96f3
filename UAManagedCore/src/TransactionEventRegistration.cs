/*
 * Wraps a transaction event registration that keeps a holder for the native registration handler,
 * the observer and the context, and reports whether it has been disposed. Explicit disposal goes
 * through CheckedDispose. The non-disposing path runs InnerFinalizer inside a catch-all, so no
 * exception leaves that path.
 */
using std;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace UAManagedCore
{
    /// <summary>
    /// Provides a wrapper for the Event Registration pattern.
    /// </summary>
    partial class TransactionEventRegistration : ITransactionEventRegistration {
        /// <summary>
        /// Read by IsDisposed; the getter reports only this flag and does not query the native
        /// registration.
        /// </summary>
        bool disposed = false;
        readonly TransactionRegistrationHolder registrationHandler;

        ITransactionObserver observer;
        UACoreContext context;

        #region ITransactionEventRegistration implementation
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return disposed; }
        }

        #region IDisposable implementation
        [HandleProcessCorruptedStateExceptions]
        private void SafeInnerFinalizer()
        {
            // HandleProcessCorruptedStateExceptions lets this catch-all also intercept
            // corrupted-state exceptions such as access violations on .NET Framework. An exception
            // escaping a finalizer would otherwise end the process.
            try
            {
                InnerFinalizer();
            }
            catch
            {
                // This catch statement makes sure that no exception can escape the runtime here.
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The two branches take different routes. An explicit dispose uses CheckedDispose, and
            // the non-disposing path uses only the guarded finalizer routine.
            if(disposing)
                CheckedDispose();
            else
            {
                SafeInnerFinalizer();
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);

            GC.SuppressFinalize(this);
        }
        #endregion IDisposable implementation
        #endregion ITransactionEventRegistration implementation
    }
}
