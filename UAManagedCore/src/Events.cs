/*
 * Event types for variable changes. An observer gets each change, either directly or through a
 * callback adapter. A registration runs its unregister action when disposed.
 */
using System;

namespace UAManagedCore
{
    public enum EventType
    {
        VariableValueChanged
    }

    public interface IEventObserver { }

    public interface IEventArguments { }

    public interface IVariableChangeObserver : IEventObserver
    {
        void OnVariableChanged(IUAVariable variable, UAValue newValue, UAValue oldValue, uint[] indexes, ulong senderId);
    }

    /// <summary>
    /// The delegate has the same parameters as OnVariableChanged, so the adapter can forward a
    /// change without changing anything.
    /// </summary>
    public delegate void VariableChangeCallback(IUAVariable variable, UAValue newValue, UAValue oldValue, uint[] indexes, ulong senderId);

    /// <summary>
    /// Passes each change of a variable to a callback.
    /// </summary>
    public class CallbackVariableChangeObserver : IVariableChangeObserver
    {
        private readonly VariableChangeCallback callback;

        public CallbackVariableChangeObserver(VariableChangeCallback callback)
        {
            this.callback = callback;
        }

        public void OnVariableChanged(IUAVariable variable, UAValue newValue, UAValue oldValue, uint[] indexes, ulong senderId)
        {
            // Passes every argument through as received, including the indexes and sender id.
            callback(variable, newValue, oldValue, indexes, senderId);
        }
    }

    public interface IEventRegistration : IDisposable { }

    internal class ObserverRegistration : IEventRegistration
    {
        private Action unregister;

        public ObserverRegistration(Action unregister)
        {
            this.unregister = unregister;
        }

        public void Dispose()
        {
            // Setting the action to null after the first call makes later Dispose calls do
            // nothing. A registration built with a null action is already a no-op.
            unregister?.Invoke();
            unregister = null;
        }
    }
}
