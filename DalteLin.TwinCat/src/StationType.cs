/*
 * Typed view of the station type node. It has the same settings and Tags collection as Station,
 * plus Instances for the Station nodes of this type. The mandatory settings are read through
 * Refs.GetVariable with a direct cast of the raw value, while IpAddress uses the optional-variable
 * helpers.
 */
using UAManagedCore;
namespace DalteLin.TwinCat
{
    /// <summary>
    /// Shares Number 15 with Station and ObjectTypes.Station under the same namespace URI.
    /// </summary>
    [MapType(NamespaceUri = "urn:DalteLin:TwinCatDriver", Number = 15)]
    public class StationType : DalteLin.CommunicationDriver.CommunicationStationType
        {
            public uint MaximumJobSizeInBytes
            {
                // The raw value is cast directly, so the variable's stored type has to be uint for
                // this getter to work.
                get { return (uint)this.Refs.GetVariable("MaximumJobSizeInBytes").Value.Value; }
                set { this.Refs.GetVariable("MaximumJobSizeInBytes").SetValue(value); }
            }

            public UAManagedCore.IUAVariable MaximumJobSizeInBytesVariable
            {
                get { return Refs.GetVariable("MaximumJobSizeInBytes"); }
            }

            public string AmsNetId
            {
                get { return (string)this.Refs.GetVariable("AmsNetId").Value.Value; }
                set { this.Refs.GetVariable("AmsNetId").SetValue(value); }
            }

            public UAManagedCore.IUAVariable AmsNetIdVariable
            {
                get { return Refs.GetVariable("AmsNetId"); }
            }

            public ushort AmsPort
            {
                // The ushort type caps the port at 65535, and the setter passes the ushort
                // straight to SetValue.
                get { return (ushort)this.Refs.GetVariable("AmsPort").Value.Value; }
                set { this.Refs.GetVariable("AmsPort").SetValue(value); }
            }

            public UAManagedCore.IUAVariable AmsPortVariable
            {
                get { return Refs.GetVariable("AmsPort"); }
            }

            public double Timeout
            {
                get { return (double)this.Refs.GetVariable("Timeout").Value.Value; }
                set { this.Refs.GetVariable("Timeout").SetValue(value); }
            }

            public UAManagedCore.IUAVariable TimeoutVariable
            {
                get { return Refs.GetVariable("Timeout"); }
            }

            public uint MaxAggregateRequest
            {
                get { return (uint)this.Refs.GetVariable("MaxAggregateRequest").Value.Value; }
                set { this.Refs.GetVariable("MaxAggregateRequest").SetValue(value); }
            }

            public UAManagedCore.IUAVariable MaxAggregateRequestVariable
            {
                get { return Refs.GetVariable("MaxAggregateRequest"); }
            }

            /// <summary>
            /// IpAddress is optional here, as it is on Station. It is read and written through the
            /// helpers, and its node is fetched with GetOrCreateVariable.
            /// </summary>
            public string IpAddress
            {
                get { return (string)this.GetOptionalVariableValue("IpAddress"); }
                set { this.SetOptionalVariableValue("IpAddress", new UAManagedCore.UAValue(value)); }
            }

            public UAManagedCore.IUAVariable IpAddressVariable
            {
                get { return this.GetOrCreateVariable("IpAddress"); }
            }

            public PlaceholderChildNodeCollection<DalteLin.TwinCat.Tag> Tags
            {
                // A new wrapper is created on each access around the child placeholder named
                // "Tags", typed to Tag.
                get { return new PlaceholderChildNodeCollection<DalteLin.TwinCat.Tag>(this, "Tags"); }
            }

            /// <summary>
            /// Typed to Station rather than StationType, and constructed again on each read from
            /// this type node.
            /// </summary>
            public InstanceNodeCollection<DalteLin.TwinCat.Station> Instances
            {
                get
                {
                    return new InstanceNodeCollection<DalteLin.TwinCat.Station>(this);
                }
            }
        }
}
