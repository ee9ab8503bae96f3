/*
 * Pairs a get task wrapper with a managed callback and hands OnGetOperationCompleted to native
 * code as the completion delegate.
 */
using System.Runtime.ExceptionServices;
using ExternalVariableSynchronizer;
using UAManagedCore.Logging;

namespace UAManagedCore.Mediator
{
    internal partial class GetCallbackMediator : GetCallbackMediatorBase
    {
        /// <summary>
        /// The task instance passed back to the managed callback.
        /// </summary>
        private TransactionalGetTaskWrapper task;
       
        public GetCallbackMediator(UACoreContext context, ExternalVariableSynchronizer.GetCallback callback, TransactionalGetTaskWrapper task) : base(context, callback) {
            this.task = task;
        }

        private static ILogger logger = LogManager.GetCurrentClassLogger();


        protected override NativeGetCallback CreateNativeDelegate()
        {
            return OnGetOperationCompleted;
        }
    }
}
