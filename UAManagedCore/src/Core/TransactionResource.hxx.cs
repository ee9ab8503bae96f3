/*
 * Declares a fixed 168-byte opaque view of a native transaction resource; Destroy only passes the
 * pointer to the native release function and does not free its memory.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Core
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 168)]
    [UnsafeValueType]
    unsafe internal struct TransactionResource
    {
        private long nativeData;

        public static void Destroy(TransactionResource* resource)
        {
            global::Module1.ReleaseTransactionResource(resource);
        }
    }
}
