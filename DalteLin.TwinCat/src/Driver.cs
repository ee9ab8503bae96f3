/*
 * Binds the driver object node to a typed C# view: a boolean option read and written through the
 * optional-variable helpers, the variable node behind that option, and a typed collection of its
 * Station children.
 */
using UAManagedCore;
namespace DalteLin.TwinCat
{
    /// <summary>
    /// Number 14 in this namespace URI matches ObjectTypes.Driver, and DriverType carries the same
    /// mapping.
    /// </summary>
    [MapType(NamespaceUri = "urn:DalteLin:TwinCatDriver", Number = 14)]
    public class Driver : DalteLin.CommunicationDriver.CommunicationDriver
        {
            public bool AllowRuntimeTagImport
            {
                get { return (bool)this.GetOptionalVariableValue("AllowRuntimeTagImport"); }
                set { this.SetOptionalVariableValue("AllowRuntimeTagImport", new UAManagedCore.UAValue(value)); }
            }

            public UAManagedCore.IUAVariable AllowRuntimeTagImportVariable
            {
                get { return this.GetOrCreateVariable("AllowRuntimeTagImport"); }
            }

            public TypedChildNodeCollection<DalteLin.TwinCat.Station> Stations
            {
                get { return new TypedChildNodeCollection<DalteLin.TwinCat.Station>(this); }
            }

        }
}
