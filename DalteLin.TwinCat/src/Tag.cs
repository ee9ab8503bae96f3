/*
 * Gives a TwinCat tag node typed access to its addressing options: symbol name, memory area,
 * maximum length, byte count, bit offset, data format and starting array index. Every property is
 * optional. Each is read through GetOptionalVariableValue and written by wrapping the value in a
 * UAValue. The two enum properties are stored as plain integers and converted on the way in and
 * out.
 */
using UAManagedCore;
namespace DalteLin.TwinCat
{
    /// <summary>
    /// Number 7 matches VariableTypes.Tag, which is a variable type rather than an object type.
    /// </summary>
    [MapType(NamespaceUri = "urn:DalteLin:TwinCatDriver", Number = 7)]
    public class Tag: DalteLin.CommunicationDriver.Tag
        {
            public string SymbolName
            {
                get { return (string)this.GetOptionalVariableValue("SymbolName"); }
                set { this.SetOptionalVariableValue("SymbolName", new UAManagedCore.UAValue(value)); }
            }

            public UAManagedCore.IUAVariable SymbolNameVariable
            {
                get { return this.GetOrCreateVariable("SymbolName"); }
            }

            public DalteLin.TwinCat.MemoryArea MemoryArea
            {
                // The value is cast first to int and then to MemoryArea. A stored 2 reads as M. An
                // out-of-range integer such as 5 still casts without error, giving an undefined
                // enum value.
                get { return (DalteLin.TwinCat.MemoryArea)(int)this.GetOptionalVariableValue("MemoryArea"); }
                // The enum is stored as its int code, so Q becomes 1 and the node holds an integer
                // rather than the enum.
                set { this.SetOptionalVariableValue("MemoryArea", new UAManagedCore.UAValue((int)value)); }
            }

            public UAManagedCore.IUAVariable MemoryAreaVariable
            {
                get { return this.GetOrCreateVariable("MemoryArea"); }
            }

            public int MaximumLength
            {
                get { return (int)this.GetOptionalVariableValue("MaximumLength"); }
                set { this.SetOptionalVariableValue("MaximumLength", new UAManagedCore.UAValue(value)); }
            }

            public UAManagedCore.IUAVariable MaximumLengthVariable
            {
                get { return this.GetOrCreateVariable("MaximumLength"); }
            }

            public uint NumByte
            {
                get { return (uint)this.GetOptionalVariableValue("NumByte"); }
                set { this.SetOptionalVariableValue("NumByte", new UAManagedCore.UAValue(value)); }
            }

            public UAManagedCore.IUAVariable NumByteVariable
            {
                get { return this.GetOrCreateVariable("NumByte"); }
            }

            public byte BitOffset
            {
                get { return (byte)this.GetOptionalVariableValue("BitOffset"); }
                set { this.SetOptionalVariableValue("BitOffset", new UAManagedCore.UAValue(value)); }
            }

            public UAManagedCore.IUAVariable BitOffsetVariable
            {
                get { return this.GetOrCreateVariable("BitOffset"); }
            }

            public DalteLin.TwinCat.DataFormat DataFormat
            {
                // Uses the same int-then-enum round trip as MemoryArea. A stored 3 reads as D, and
                // values beyond 3 give an undefined DataFormat.
                get { return (DalteLin.TwinCat.DataFormat)(int)this.GetOptionalVariableValue("DataFormat"); }
                set { this.SetOptionalVariableValue("DataFormat", new UAManagedCore.UAValue((int)value)); }
            }

            public UAManagedCore.IUAVariable DataFormatVariable
            {
                get { return this.GetOrCreateVariable("DataFormat"); }
            }

            public uint[] StartArrayIndex
            {
                // The raw value is cast to a uint array, and its length is not checked here.
                get { return (uint[])this.GetOptionalVariableValue("StartArrayIndex"); }
                set { this.SetOptionalVariableValue("StartArrayIndex", new UAManagedCore.UAValue(value)); }
            }

            public UAManagedCore.IUAVariable StartArrayIndexVariable
            {
                get { return this.GetOrCreateVariable("StartArrayIndex"); }
            }

        }
}
