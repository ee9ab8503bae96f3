/*
 * Holds the native session handler pointer given to the constructor; ReleaseUnmanagedPtr sets that
 * pointer to null.
 */
using std;

namespace UAManagedCore
{
    public partial class SessionHandlerHolder
    {
        internal unsafe SessionHandlerHolder(SessionHandlerPtr* coreSessionHandler)
        {
            unmanagedPtr = coreSessionHandler;
        }

        private unsafe void ReleaseUnmanagedPtr()
        {
            unmanagedPtr = null;
        }
    }
}
