using System;
using System.Runtime.InteropServices;

namespace UAManagedCore
{
    /// <summary>
    /// Holds a weak handler for a session.
    /// </summary>
    class WeakSessionHandler : IWeakSessionHandler, IDisposable
    {
        UACoreContext context;

        /// <summary>
        /// The only link to the native weak handle; IsExpired reads through it.
        /// </summary>
        private readonly WeakSessionHolder weakSessionHolder;

        public unsafe WeakSessionHandler(UACoreContext context, std.SessionHandlerPtr* coreSessionHandler)
        {
            this.context = context;
            weakSessionHolder = new WeakSessionHolder(coreSessionHandler);
        }

        /// <summary>
        /// Get the <see cref="UACoreContext"/> associated with this session handler.
        /// </summary>
        public UACoreContext Context { get { return context; } }

        /// <summary>
        /// Flag indicating whether the referenced session has expired.
        /// </summary>
        public bool IsExpired
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return weakSessionHolder.IsExpired; }
        }

        #region IDisposable implementation

        /// <summary>
        /// No native pointer is held here, so there is nothing to release; the WeakSessionHolder
        /// frees its handle on its finalizer path.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(disposing: true);

            GC.SuppressFinalize(this);
        }
        #endregion IDisposable implementation
    }
}
