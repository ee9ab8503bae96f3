namespace UAManagedCore
{
    /// <summary>
    /// Common state of the mediators that forward completed recipes copy operations to a managed callback.
    /// </summary>
    internal abstract class RecipesCopyCallbackMediatorBase
    {
        private UACoreContext context;
        private ExternalVariableSynchronizer.RecipesCopyCallback managedDelegate;

        /// <summary>
        /// Subclasses return the instance method, with the native signature, that forwards
        /// completion to ManagedDelegate.
        /// </summary>
        protected abstract Mediator.NativeRecipesCopyOperationCompleted CreateNativeDelegate();

        /// <summary>
        /// Context and callback are stored as given and never checked for null.
        /// </summary>
        public RecipesCopyCallbackMediatorBase(UACoreContext context, ExternalVariableSynchronizer.RecipesCopyCallback managedDelegate)
        {
            this.context = context;
            this.managedDelegate = managedDelegate;
        }

        public UACoreContext Context => context;

        public ExternalVariableSynchronizer.RecipesCopyCallback ManagedDelegate => managedDelegate;
    }
}
