using System;
using System.Threading.Tasks;

namespace UAManagedCore
{
    /// <summary>
    /// Runs an action once on its own thread. Cancel only raises IsCancellationRequested, which the
    /// action checks.
    /// </summary>
    public class LongRunningTask
    {
        private readonly Action action;
        private readonly IUANode owner;
        private volatile bool cancellationRequested;

        public LongRunningTask(Action action, IUANode owner)
        {
            this.action = action;
            this.owner = owner;
        }

        public void Start()
        {
            Task.Factory.StartNew(action, TaskCreationOptions.LongRunning);
        }

        public void Cancel()
        {
            cancellationRequested = true;
        }

        public bool IsCancellationRequested => cancellationRequested;
    }
}
