/*
 * Exposes a TwinCat station node's settings as typed properties, each backed by a named child
 * variable. The first five (job size, AMS NetId, AMS port, timeout, aggregate request) are fetched
 * through Refs.GetVariable, and their raw value is cast to the C# type. IpAddress goes through the
 * optional-variable helpers instead. Tags wraps the child placeholder named "Tags" as a collection
 * of Tag nodes.
 */
using UAManagedCore;
namespace DalteLin.TwinCat
{
    /// <summary>
    /// Number 15 matches ObjectTypes.Station in the same namespace URI.
    /// </summary>
    [MapType(NamespaceUri = "urn:DalteLin:TwinCatDriver", Number = 15)]
    public class Station : DalteLin.CommunicationDriver.CommunicationStation
        {
            public uint MaximumJobSizeInBytes
            {
                // The raw value is cast straight to uint with no conversion step in between.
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
                // AmsPort is a ushort, so the port is limited to 0 to 65535.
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
            /// Unlike the properties above, IpAddress uses the optional helpers, so neither its
            /// getter nor its setter goes through Refs.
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

            /// <summary>
            /// Every read builds a new collection, and the string names the placeholder it wraps.
            /// </summary>
            public PlaceholderChildNodeCollection<DalteLin.TwinCat.Tag> Tags
            {
                get { return new PlaceholderChildNodeCollection<DalteLin.TwinCat.Tag>(this, "Tags"); }
            }

        }
}
