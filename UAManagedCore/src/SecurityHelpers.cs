/*
 * Wraps the core library's security helpers for one context. The constructor takes the native
 * helper pointer from the context's core context and keeps the context's managed node store next
 * to it.
 */
using std;

namespace UAManagedCore
{
    /// <summary>
    /// Provides security related helper functions.
    /// </summary>
    public class SecurityHelpers : ISecurityHelpers
    {
        private unsafe Core.SecurityHelpers* coreSecurityHelpers = null;
        private ManagedNodeStore managedNodeStore = null;

        internal unsafe SecurityHelpers(UACoreContext context)
        {
            coreSecurityHelpers = global::Module1.GetSecurityHelpers(context.GetCoreContext());
            managedNodeStore = context.GetManagedNodeStore();
        }
    }
}
