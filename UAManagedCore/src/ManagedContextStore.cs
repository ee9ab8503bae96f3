namespace UAManagedCore
{
    /// <summary>
    /// Class that keeps a cached reference to the UACoreContext.
    /// </summary>
    public class ManagedContextStore
    {
        /// <summary>
        /// This is static and shared process-wide. The last Initialize wins, and Context is null
        /// after Free.
        /// </summary>
        private static UACoreContext storedContext;

        public static void Initialize(UACoreContext context)
        {
            storedContext = context;
        }

        public static void Free()
        {
            storedContext = null;
        }

        public static IContext Context => storedContext;
    }
}
