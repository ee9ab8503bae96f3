/*
 * Owns a pointer to a native scope and destroys it through the native module. An explicit Dispose
 * goes through CheckedDispose, which logs an error when checkThread is set and the caller is not
 * on the recorded constructor thread, then destroys the scope anyway. The non-disposing path
 * destroys it directly without the thread check. The field is cleared after destruction, so any
 * later disposal finds null and does nothing.
 */
using std;
using UAManagedCore.Logging;
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace UAManagedCore
{
    /// <summary>
    /// Manages the lifetime of a native scope.
    /// This type is not thread-safe.
    /// </summary>
    public class ResourceScope : IDisposable
    {
        unsafe NativeScope* scope = null;

        static ILogger logger = LogManager.GetCurrentAssemblyLogger();

        readonly int constructorThreadId;

        readonly bool checkThread;

        private unsafe void CheckedDispose()
        {
            if (scope != null)
            {
                // The thread mismatch is only logged and nothing is thrown, so the scope is still
                // destroyed on the wrong thread.
                if (checkThread && Thread.CurrentThread.ManagedThreadId != constructorThreadId) logger.Error("ResourceScope dispose must be called on constructor thread");
                InnerDispose();
            }
        }

        private unsafe void InnerDispose()
        {
            var scopePtr = scope;

            if (scopePtr != null)
            {
                global::Module1.DestroyNativeScope(scopePtr, 1u);
            }
            // Clearing the field makes a repeated Dispose, or the non-disposing path after an
            // explicit one, skip the native destroy.
            scope = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                CheckedDispose();
            }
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
