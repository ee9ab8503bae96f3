/*
 * Stores a context's named extension objects in a dictionary guarded by a lock. The indexer
 * returns null for unknown keys and overwrites the entry on set. Disposal walks the stored values
 * and disposes each one that implements IDisposable; the entries themselves stay in the
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace UAManagedCore.Utilities
{
    class ContextExtensions : IContextExtensions, IDisposable
    {
        #region Dictionary Interface Implementation
        readonly Dictionary<string, object> extensions = new Dictionary<string, object>();


        virtual public object this[string key]
        {
            get
            {
                lock (extensions)
                {
                    object value = null;
                    // TryGetValue leaves value null on a miss, so a missing key and a key stored
                    // with null both read as null.
                    extensions.TryGetValue(key, out value);
                    return value;
                }
            }

            set
            {
                // Setting an existing key replaces its value without disposing the old one.
                lock (extensions)
                    extensions[key] = value;
            }
        }

        #region IDisposable implementation
        void CheckedDispose()
        {
            // OfType keeps only values that implement IDisposable and skips null entries, so plain
            // objects are left alone.
            var disposables = extensions.Values.OfType<IDisposable>();

            foreach(var disposable in disposables)
            {
                disposable?.Dispose();
            }
        }

        /// <summary>
        /// Implementation of <see cref="IDisposable"/> pattern.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                CheckedDispose();
        }

        /// <summary>
        /// Implementation of <see cref="IDisposable"/> pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);

            GC.SuppressFinalize(this);
        }
        #endregion IDisposable implementation
        #endregion Dictionary Interface Implementation
    }
}
