using System.Runtime.ExceptionServices;

namespace UAManagedCore
{
    /// <summary>
    /// Holds a native object that can be reset from managed code
    /// </summary>
    public partial class NativeResetHandle
    {
        private unsafe std.ResetHandlePtr* unmanagedPtr;

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The native handle is released only on the finalizer path; explicit disposal leaves
            // it to the finalizer.
            if (!disposing)
            {
                ReleaseNativeHandle();
            }
        }

        /// <summary>
        /// Resets the native object
        /// </summary>
        public unsafe void Reset()
        {
            // This dereferences the native pointer, so it must still be held when Reset is called.
            unmanagedPtr->Reset();
        }
    }
}
