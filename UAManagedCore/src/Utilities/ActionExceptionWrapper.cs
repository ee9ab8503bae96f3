/*
 * Keeps an Action passed to its constructor in a private field.
 */
using System;

namespace UAManagedCore.Utilities {
    class ActionExceptionWrapper
    {
        private Action action;

        /// <summary> Constructor </summary>
        public ActionExceptionWrapper(Action action)
        {
            this.action = action;
        }
    }
}
