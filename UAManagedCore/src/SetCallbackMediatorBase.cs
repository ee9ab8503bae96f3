namespace UAManagedCore
{
    /// <summary>
    /// Common state of the mediators that forward completed set operations to a managed callback.
    /// </summary>
    internal abstract class SetCallbackMediatorBase
    {
        private UACoreContext context;
        private ExternalVariableSynchronizer.SetCallback managedDelegate;

        /// <summary>
        /// Subclasses return the instance method, with the native signature, that forwards
        /// completion to ManagedDelegate.
        /// </summary>
        protected abstract Mediator.NativeSetCallback CreateNativeDelegate();

        /// <summary>
        /// Context and callback are stored as given and never checked for null.
        /// </summary>
        public SetCallbackMediatorBase(UACoreContext context, ExternalVariableSynchronizer.SetCallback managedDelegate)
        {
            this.context = context;
            this.managedDelegate = managedDelegate;
        }

        public UACoreContext Context => context;

        public ExternalVariableSynchronizer.SetCallback ManagedDelegate => managedDelegate;
    }
}
