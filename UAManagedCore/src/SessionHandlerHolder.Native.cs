using StdLib;

namespace UAManagedCore
{
    public partial class SessionHandlerHolder
    {
        internal unsafe SessionHandlerHolder(StdBlock06* coreSessionHandler)
        {
            unmanagedPtr = coreSessionHandler;
        }

        private unsafe void ReleaseUnmanagedPtr()
        {
            unmanagedPtr = null;
        }
    }
}
