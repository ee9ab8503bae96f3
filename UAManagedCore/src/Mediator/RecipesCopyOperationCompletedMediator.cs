using System;
using System.Runtime.ExceptionServices;
using ExternalVariableSynchronizer;
using UAManagedCore.Logging;

namespace UAManagedCore.Mediator
{
    internal class RecipesCopyOperationCompletedMediator : RecipesCopyCallbackMediatorBase
    {
        private TransactionalRecipesCopyTaskWrapper task;

        /// <summary>
        /// Constructor, provided to make sure the instances are properly initialized.
        /// </summary>
        /// <param name="callback"></param>
        public RecipesCopyOperationCompletedMediator(UACoreContext context, ExternalVariableSynchronizer.RecipesCopyCallback callback, TransactionalRecipesCopyTaskWrapper task) : base(context, callback) {
            // The same task object is handed back to the callback on every completion.
            this.task = task;
        }

        /// <summary>
        /// Invoked by the TransactionalRecipesCopyTask C++ Callback Mediator when the recipes copy has completed (either successfully or with a failure)
        /// </summary>
        /// <param name="resultCode"></param>
        /// <param name="exception"></param>
        public unsafe void OnRecipesCopyOperationCompleted(TransactionalTaskResultCode resultCode, std.exception_ptr* exception)
        {
            // This stays null when the native side reports no exception.
            Exception ex = null;

            // A null pointer means the native operation raised nothing to convert.
            if(exception != null) {
                // Native exceptions aren't converted into managed exceptions by the CLR, it needs to
                // be done manually.
                ex = EvsExceptionExt.ToException(exception);
            }

            // Exceptions thrown by the managed callback are logged and swallowed, so they never
            // propagate back into the native caller.
            try
            {
                ManagedDelegate(task, resultCode, ex);
            }
            catch (Exception e)
            {
                logger.Error(e, "OnRecipesCopyOperationCompleted Exception", new object[] { });
            }
        }

        private static ILogger logger = LogManager.GetCurrentClassLogger();


        protected override NativeRecipesCopyOperationCompleted CreateNativeDelegate()
        {
            // The delegate is bound to this instance, so task and ManagedDelegate are read from
            // this mediator.
            return OnRecipesCopyOperationCompleted;
        }
    }
}
