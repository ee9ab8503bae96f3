/*
 * Runs the action on a long-running task, waits one period on the cancellation token's wait
 * handle, and repeats. Start launches that loop, and Cancel signals the same token source, which
 * stops the loop before its next run.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace UAManagedCore
{
    /// <summary>
    /// Runs an action on a worker thread, then again each period after it ends, until cancelled.
    /// </summary>
    public class PeriodicTask
    {
        private readonly Action action;
        private readonly int periodMilliseconds;
        private readonly IUANode owner;
        private readonly CancellationTokenSource cancellation = new CancellationTokenSource();

        public PeriodicTask(Action action, int periodMilliseconds, IUANode owner)
        {
            this.action = action;
            this.periodMilliseconds = periodMilliseconds;
            this.owner = owner;
        }

        public void Start()
        {
            Task.Factory.StartNew(() =>
            {
                while (!cancellation.IsCancellationRequested)
                {
                    action();
                    // The wait returns as soon as Cancel is called. Otherwise the period counts
                    // from the end of each run, so a 100 ms period with a 30 ms action repeats
                    // about every 130 ms.
                    cancellation.Token.WaitHandle.WaitOne(periodMilliseconds);
                }
            }, TaskCreationOptions.LongRunning);
        }

        public void Cancel()
        {
            cancellation.Cancel();
        }

        public bool IsCancellationRequested => cancellation.IsCancellationRequested;
    }
}
