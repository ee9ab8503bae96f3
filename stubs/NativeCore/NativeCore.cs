// Stand-in for the native C++ core that the managed wrappers of UAManagedCore call: only the
// structs and entry points that the built wrappers name. They hold nothing; the managed address
// space (UACoreContext and its store) holds what the native core held.
using System.Runtime.InteropServices;

namespace Core
{
    internal struct UACoreContext
    {
        public unsafe NodeFactory* GetNodeFactory() => null;
    }

    internal struct NodeFactory { }

    internal struct Sessions { }
}

namespace std
{
    internal struct SessionHandlerPtr { }
}

internal static unsafe class Module1
{
    internal static Core.UACoreContext* CreateCoreContext() => (Core.UACoreContext*)NativeMemory.AllocZeroed(1);

    internal static Core.Sessions* GetSessions(Core.UACoreContext* context) => null;

    internal static void ResetSessionHandler(std.SessionHandlerPtr* sessionHandler) { }
}
