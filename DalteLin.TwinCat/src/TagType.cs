/*
 * Typed view of the tag variable type. It has the same seven optional addressing properties as
 * Tag, each backed by a named child variable, plus Instances for the Tag nodes of this type. Reads
 * go through GetOptionalVariableValue and a cast. Writes wrap the value in a UAValue, and the
 * enums are converted to and from their int codes.
 */
using UAManagedCore;
namespace DalteLin.TwinCat
{
    /// <summary>
    /// Shares Number 7 with Tag and VariableTypes.Tag in the same namespace URI.
    /// </summary>
    [MapType(NamespaceUri = "urn:DalteLin:TwinCatDriver", Number = 7)]
    public class TagType: DalteLin.CommunicationDriver.TagType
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
                // The value is cast to int before MemoryArea, so stored 0, 1 and 2 read as I, Q
                // and M. Any other integer yields an undefined MemoryArea rather than an
                // exception.
                get { return (DalteLin.TwinCat.MemoryArea)(int)this.GetOptionalVariableValue("MemoryArea"); }
                // Writes the enum's int code, so MemoryArea.M is stored as 2.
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
                // The byte type limits BitOffset to 0 through 255, whatever the tag's size.
                get { return (byte)this.GetOptionalVariableValue("BitOffset"); }
                set { this.SetOptionalVariableValue("BitOffset", new UAManagedCore.UAValue(value)); }
            }

            public UAManagedCore.IUAVariable BitOffsetVariable
            {
                get { return this.GetOrCreateVariable("BitOffset"); }
            }

            public DalteLin.TwinCat.DataFormat DataFormat
            {
                // Uses the same round trip for DataFormat, where codes 0 to 3 map to X, B, W and
                // D.
                get { return (DalteLin.TwinCat.DataFormat)(int)this.GetOptionalVariableValue("DataFormat"); }
                // Stores the int code, so DataFormat.W is written as 2.
                set { this.SetOptionalVariableValue("DataFormat", new UAManagedCore.UAValue((int)value)); }
            }

            public UAManagedCore.IUAVariable DataFormatVariable
            {
                get { return this.GetOrCreateVariable("DataFormat"); }
            }

            public uint[] StartArrayIndex
            {
                // The value is cast straight to uint[], and no length or element check happens
                // here.
                get { return (uint[])this.GetOptionalVariableValue("StartArrayIndex"); }
                set { this.SetOptionalVariableValue("StartArrayIndex", new UAManagedCore.UAValue(value)); }
            }

            public UAManagedCore.IUAVariable StartArrayIndexVariable
            {
                get { return this.GetOrCreateVariable("StartArrayIndex"); }
            }

            /// <summary>
            /// Typed to Tag and rebuilt on each access from this type node.
            /// </summary>
            public InstanceNodeCollection<DalteLin.TwinCat.Tag> Instances
            {
                get
                {
                    return new InstanceNodeCollection<DalteLin.TwinCat.Tag>(this);
                }
            }
        }
}
