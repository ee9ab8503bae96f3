using System;
using System.Runtime.InteropServices;

namespace UAManagedCore
{
    /// <summary>
    /// DTO that holds a handler for an <see cref="ISession"/> instance.
    /// A session handler must be <see cref="Dispose"/>d when it is not used anymore.
    /// </summary>
    class SessionHandler : ISessionHandler
    {
        UACoreContext context;

        private readonly SessionHandlerHolder coreSessionHandlerHolder;

        /// <summary>
        /// Set once and never cleared; it gates both Reset and the disposed check.
        /// </summary>
        private bool disposed = false;

        unsafe internal SessionHandler(UACoreContext context, std.SessionHandlerPtr* coreSessionHandler)
        {
            this.context = context;
            this.coreSessionHandlerHolder = new SessionHandlerHolder(coreSessionHandler);
        }

        /// <summary>
        /// Get the <see cref="UACoreContext"/> associated with this session instance.
        /// </summary>
        internal UACoreContext Context { get { return context; } }

        private void CheckedDispose()
        {
            if (!disposed)
            {
                // Marked before Reset so a second Dispose, or one reached during Reset, never
                // resets twice, even if Reset throws.
                disposed = true;
                coreSessionHandlerHolder.Reset();
            }
        }

        /// <summary>
        /// Flag indicating whether the session handler was already disposed or not.
        /// </summary>
        public virtual bool IsDisposed
        {
            // Marshalled as a one-byte bool for native callers.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return disposed; }
        }

        private void AssertIsNotDisposed()
        {
            // Any use after Dispose must throw rather than reach the native handler.
            if (disposed)
                throw new ObjectDisposedException(nameof(SessionHandler));
        }

        #region IDisposable implementation

        /// <summary>
        /// Implementation of <see cref="IDisposable"/> pattern.
        /// Will dispose the session handler.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With disposing false nothing runs here; the holder releases its own pointer on its
            // finalizer path.
            if (disposing)
                CheckedDispose();
        }

        /// <summary>
        /// Implementation of <see cref="IDisposable"/> pattern.
        /// Will dispose the session handler.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);

            GC.SuppressFinalize(this);
        }
        #endregion IDisposable implementation
    }
}
