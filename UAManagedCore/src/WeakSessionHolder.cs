/*
 * Holds a pointer to a native weak session handler and exposes IsExpired. Dispose frees it only on
 * the non-disposing path. ReleaseUnmanagedPtr releases the native reference, frees the 16-byte
 * allocation and clears the field, so a second call does nothing.
 */
using std;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace UAManagedCore
{
    /// <summary>
    /// Holds a weak native reference to a session handler.
    /// </summary>
    public partial class WeakSessionHolder
    {
        private unsafe WeakSessionHandlerPtr* unmanagedPtr;

        private unsafe void ReleaseUnmanagedPtr()
        {
            var pointer = unmanagedPtr;
            if (pointer != null)
            {
                // The native reference is released through a NativeSessionHandle* view of the
                // pointer before the holder's own allocation is freed on the next line.
                global::Module1.ReleaseWeakSessionHandler((NativeSessionHandle*)pointer);
                global::Module1.delete(pointer, 16ul);
            }
            unmanagedPtr = null;
        }

        public bool IsExpired
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                ReleaseUnmanagedPtr();
            }
        }
    }
}
