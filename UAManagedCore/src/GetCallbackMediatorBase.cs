namespace UAManagedCore
{
    /// <summary>
    /// Common state of the mediators that forward completed get operations to a managed callback.
    /// </summary>
    internal abstract class GetCallbackMediatorBase
    {
        private UACoreContext context;
        private ExternalVariableSynchronizer.GetCallback managedDelegate;

        /// <summary>
        /// Subclasses return the instance method, with the native signature, that forwards
        /// completion to ManagedDelegate.
        /// </summary>
        protected abstract Mediator.NativeGetCallback CreateNativeDelegate();

        /// <summary>
        /// Context and callback are stored as given and never checked for null.
        /// </summary>
        public GetCallbackMediatorBase(UACoreContext context, ExternalVariableSynchronizer.GetCallback managedDelegate)
        {
            this.context = context;
            this.managedDelegate = managedDelegate;
        }

        public UACoreContext Context => context;

        public ExternalVariableSynchronizer.GetCallback ManagedDelegate => managedDelegate;
    }
}
