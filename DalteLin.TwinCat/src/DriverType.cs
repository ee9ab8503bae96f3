/*
 * Typed view of the driver's type node. It repeats Driver's boolean option and Station collection
 * and adds Instances, a collection of Driver nodes built from this type.
 */
using UAManagedCore;
namespace DalteLin.TwinCat
{
    /// <summary>
    /// Shares Number 14 and the namespace URI with Driver and ObjectTypes.Driver.
    /// </summary>
    [MapType(NamespaceUri = "urn:DalteLin:TwinCatDriver", Number = 14)]
    public class DriverType : DalteLin.CommunicationDriver.CommunicationDriverType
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

            /// <summary>
            /// A new collection is built on every read, and it is typed to Driver rather than
            /// DriverType.
            /// </summary>
            public InstanceNodeCollection<DalteLin.TwinCat.Driver> Instances
            {
                get
                {
                    return new InstanceNodeCollection<DalteLin.TwinCat.Driver>(this);
                }
            }
        }
}
