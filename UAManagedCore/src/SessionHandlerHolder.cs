/*
 * Holds a pointer to a native session handler. Reset passes the pointer to the native reset
 * function and does not clear the field. Dispose calls ReleaseUnmanagedPtr only on the
 * non-disposing path, so an explicit dispose leaves the pointer in place.
 */
using std;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace UAManagedCore
{
    /// <summary>
    /// Holds a native session handler.
    /// </summary>
    public partial class SessionHandlerHolder
    {
        private unsafe SessionHandlerPtr* unmanagedPtr;

        public unsafe void Reset()
        {
            global::Module1.ResetSessionHandler(unmanagedPtr);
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
