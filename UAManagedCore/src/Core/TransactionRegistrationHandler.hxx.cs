/*
 * Declares a fixed 32-byte opaque view of a native transaction registration handler; its only
 * operation passes the pointer to the native destroy function.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Core
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct TransactionRegistrationHandler
    {
        private long nativeData;

        public static unsafe void Destroy(TransactionRegistrationHandler* handler)
        {
            global::Module1.DestroyTransactionRegistrationHandler(handler);
        }
    }
}
