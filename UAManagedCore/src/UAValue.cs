namespace UAManagedCore
{
    /// <summary>
    /// The value of a variable. The conversions unbox the held value as it is, so a value stored
    /// as another type throws InvalidCastException.
    /// </summary>
    public class UAValue
    {
        public UAValue(object value)
        {
            Value = value;
        }

        public object Value { get; }

        public static implicit operator UAValue(string value) => new UAValue(value);
        public static implicit operator UAValue(string[] value) => new UAValue(value);
        public static implicit operator UAValue(ushort value) => new UAValue(value);

        public static explicit operator string(UAValue value) => (string)value?.Value;
        public static explicit operator bool(UAValue value) => (bool)value.Value;
        public static explicit operator byte(UAValue value) => (byte)value.Value;
        public static explicit operator int(UAValue value) => (int)value.Value;
        public static explicit operator uint(UAValue value) => (uint)value.Value;
        public static explicit operator uint[](UAValue value) => (uint[])value?.Value;
        public static explicit operator NodeId(UAValue value) => (NodeId)value?.Value;

        public override string ToString() => Value?.ToString();
    }
}
