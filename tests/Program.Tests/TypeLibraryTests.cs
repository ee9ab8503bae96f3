/*
 * Loads the two type-library parts and reads or writes their nodes through the Host's get, set and
 * call commands. A '.' after a path names a member of the node's class, and a '/' names a child
 * node. The tests compare the two views: settings written through the class appear as children,
 * and optional children exist only once written or asked for. They also read the static Instances
 * collections, run Datalogger1.Log and query the store to see the row it added.
 */
using System;
using System.Linq;
using Xunit;
using static Program.Tests.HostedPart;

namespace Program.Tests
{
    /// <summary>
    /// The type libraries of the TwinCat driver and the Datalogger: settings through
    /// the classes, optional ones made on demand, the collections, and Log.
    /// </summary>
    public class TypeLibraryTests
    {
        private const string Station = "Driver1/Station1";
        private const string Tag = "Driver1/Station1/Tag1";

        /// <summary>
        /// What get prints for each member of the path, separated by ';'.
        /// </summary>
        private static string Get(Host.Runtime runtime, string path, params string[] members)
        {
            // Each member carries its own separator, so Get(runtime, "Driver1", ".Stations",
            // "/Station1.Tags") runs "get Driver1.Stations" and "get Driver1/Station1.Tags" and
            // joins the answers as "Station1;Tag1,Tag2".
            return string.Join(";", members.Select(member => runtime.Execute($"get {path}{member}")));
        }

        [Fact]
        public void StationSettingsAreReadAndWrittenThroughTheClass()
        {
            var runtime = Load("DalteLin.TwinCat");
            string[] settings = { "AmsNetId", "AmsPort", "Timeout", "MaximumJobSizeInBytes", "MaxAggregateRequest" };
            // The defaults are read through the class properties.
            Assert.Equal("192.168.1.10.1.1;851;10000;1024;500", Get(runtime, Station + ".", settings));
            foreach (var setting in settings)
                runtime.Execute($"set {Station}.{setting} 7");
            // Read back as child nodes, so every class setter must have written its child
            // variable.
            Assert.Equal("7;7;7;7;7", Get(runtime, Station + "/", settings));
        }

        [Fact]
        public void OptionalSettingsReadTheTypesValueUntilMadeOnDemand()
        {
            var runtime = Load("DalteLin.TwinCat");
            // With no children yet, each property returns its type's value: empty strings, "I",
            // "X" and zeros.
            Assert.Equal(";I;X;0;0;;0", Get(runtime, Tag, ".SymbolName", ".MemoryArea", ".DataFormat", ".NumByte", ".BitOffset", ".StartArrayIndex", ".MaximumLength"));
            Assert.Equal("", runtime.Execute($"get {Tag}.Children"));
            runtime.Execute($"set {Tag}.MemoryArea M");
            runtime.Execute($"set {Tag}.StartArrayIndex 2,5");
            // Asking for the variable property creates the BitOffset child.
            Assert.Equal("BitOffset", runtime.Execute($"get {Tag}.BitOffsetVariable"));
            // Children are listed in the order they were made: the two set above, then BitOffset.
            Assert.Equal("MemoryArea,StartArrayIndex,BitOffset", runtime.Execute($"get {Tag}.Children"));
            Assert.Equal("M;2,5;0", Get(runtime, Tag, ".MemoryArea", ".StartArrayIndex", ".BitOffset"));
            // IpAddress has no child until written, so reading it as a child gives an error.
            Assert.StartsWith("Error", runtime.Execute($"get {Station}/IpAddress"));
            runtime.Execute($"set {Station}.IpAddress localhost");
            Assert.Equal("localhost", runtime.Execute($"get {Station}/IpAddress"));
        }

        [Fact]
        public void CollectionsListTheStationsTagsAndInstances()
        {
            var runtime = Load("DalteLin.TwinCat");
            Assert.Equal("Station1;Tag1,Tag2", Get(runtime, "Driver1", ".Stations", "/Station1.Tags"));
            // An empty path makes these type-level reads, so Tag.Instances lists the tags of every
            // station.
            Assert.Equal("Driver1;Station1;Tag1,Tag2", Get(runtime, "", "Driver.Instances", "Station.Instances", "Tag.Instances"));
        }

        [Fact]
        public void DataloggerSettingsAreReadAndWrittenThroughTheClass()
        {
            var runtime = Load("DalteLin.Datalogger");
            Assert.Equal("True;1000;Store1", Get(runtime, "Datalogger1", ".PeriodicSampling", ".SamplingPeriod", ".Store"));
            runtime.Execute("set Datalogger1.PeriodicSampling false");
            runtime.Execute("set Datalogger1.SamplingPeriod 250");
            runtime.Execute("set Datalogger1.Store Datalogger1");
            Assert.Equal("False;250;Datalogger1", Get(runtime, "Datalogger1/", "PeriodicSampling", "SamplingPeriod", "Store"));
            // The Store setting holds a node path ("Datalogger1" above), and its variable is a
            // NodePointer.
            Assert.IsAssignableFrom<DalteLin.Core.NodePointer>(((DalteLin.Datalogger.Datalogger)runtime.Resolve("Datalogger1")).StoreVariable);
        }

        [Fact]
        public void SettingTableNameToNullRemovesTheChildAndANameMakesItAgain()
        {
            var runtime = Load("DalteLin.Datalogger");
            runtime.Execute("set Datalogger1.TableName null");
            // Setting null removes the child, so both the value and its variable print "null".
            Assert.Equal("null;null", Get(runtime, "Datalogger1", ".TableName", ".TableNameVariable"));
            runtime.Execute("set Datalogger1.TableName Table2");
            Assert.Equal("Table2", runtime.Execute("get Datalogger1/TableName"));
        }

        [Fact]
        public void VariablesToLogListsTheVariablesWithTheirStatus()
        {
            var runtime = Load("DalteLin.Datalogger");
            Assert.Equal("Temperature,Pressure", runtime.Execute("get Datalogger1.VariablesToLog"));
            // A variable never logged has a null last value, the minimum DateTime as timestamp,
            // and Success as code.
            Assert.Equal("null;0001-01-01T00:00:00.0000000Z;Success", Get(runtime, "Datalogger1/Pressure", ".LastValue", ".Timestamp", ".LastOperationCode"));
        }

        [Fact]
        public void LogAddsOneRowOfTheVariablesToTheStoreTable()
        {
            var runtime = Load("DalteLin.Datalogger");
            var before = DateTime.UtcNow;
            runtime.Execute("set Datalogger1.Temperature 22.5");
            runtime.Execute("call Datalogger1.Log");
            // Log adds one row: Temperature as just set and Pressure from its current value of
            // 1013.
            Assert.Equal("Rows,Temperature,Pressure\n1,22.5,1013", runtime.Execute("call Store1.Query SELECT COUNT(*) AS Rows, Temperature, Pressure FROM Table1"));
            Assert.Equal("22.5", runtime.Execute("get Datalogger1/Temperature.LastValue"));
            // The timestamp is taken during Log, so it lies between the time noted before the set
            // and now.
            Assert.InRange(((DalteLin.Datalogger.VariableToLog)runtime.Resolve("Datalogger1/Pressure")).Timestamp, before, DateTime.UtcNow);
        }
    }
}
