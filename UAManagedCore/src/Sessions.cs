using std;

namespace UAManagedCore
{
    /// <summary>
    /// Provides access to all sessions which are known by the core library.
    /// </summary>
    public partial class Sessions : ISessions
    {
        UACoreContext context = null;
        unsafe Core.Sessions* coreSessions = null;

        unsafe internal Sessions(UACoreContext context)
        {
            this.context = context;
            coreSessions = global::Module1.GetSessions(context.GetCoreContext());
        }

        private unsafe SessionHandler CreateSessionHandlerWrapper(SessionHandlerPtr* coreSessionHandler)
        {
            // Zero in the first 8 bytes of the native block means no session, so callers get null
            // instead of a wrapper.
            return *(long*)coreSessionHandler != 0 ? new SessionHandler(context, coreSessionHandler) : null;
        }
    }
}
