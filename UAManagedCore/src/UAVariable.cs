using System.Collections.Generic;

namespace UAManagedCore
{
    /// <summary>
    /// Implementation of generic functionalities shared between all UAVariable classes. A value
    /// that differs from the previous one is passed to each registered change observer.
    /// </summary>
    public class UAVariable : UANode, IUAVariable
    {
        private UAValue value;
        private readonly List<IVariableChangeObserver> observers = new List<IVariableChangeObserver>();

        protected internal UAVariable() { }

        public UAValue Value
        {
            get { return value; }
            set
            {
                UAValue oldValue;
                IVariableChangeObserver[] toNotify;
                lock (observers)
                {
                    oldValue = this.value;
                    this.value = value;
                    toNotify = observers.ToArray();
                }
                if (Equals(oldValue?.Value, value?.Value))
                    return;
                foreach (var observer in toNotify)
                    observer.OnVariableChanged(this, value, oldValue, null, 0);
            }
        }

        public void SetValue(object value)
        {
            Value = value as UAValue ?? new UAValue(value);
        }

        public UAValue GetValue() => Value;

        /// <summary>
        /// Only variable change observers are supported; disposing the registration removes the
        /// observer.
        /// </summary>
        public IEventRegistration RegisterEventObserver(IEventObserver observer, EventType eventType, ulong affinityId)
        {
            var changeObserver = (IVariableChangeObserver)observer;
            lock (observers)
                observers.Add(changeObserver);
            return new ObserverRegistration(() => { lock (observers) observers.Remove(changeObserver); });
        }
    }
}
