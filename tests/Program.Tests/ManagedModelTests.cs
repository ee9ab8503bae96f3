/*
 * Tests the managed node core directly, with no Host part involved. xUnit makes a new instance of
 * the class for each test, so each test gets a new UACoreContext. The constructor registers this
 * assembly's mapped types and builds two node types: TestStation, with an optional Address that
 * defaults to "none", and TestMotor, with a Speed variable and a Station child of the station
 * type. The tests then make nodes of those types and check the mapped classes, reference lookups,
 * optional variables, change observers and periodic ticking.
 */
using System.Linq;
using System.Threading;
using UAManagedCore;
using UAManagedCore.OpcUa;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    /// <summary>
    /// A node whose type id is number 1 in this namespace URI comes out as this interface; the
    /// constructor makes the TestMotor type with that id.
    /// </summary>
    [MapType(NamespaceUri = "urn:Program.Tests", Number = 1)]
    public interface TestMotor : IUAObject
    {
        /// <summary>
        /// The test below shows that reading and writing this property reads and writes the value
        /// of the node's child variable named "Speed".
        /// </summary>
        int Speed { get; set; }
        /// <summary>
        /// Yields the "Speed" child node itself, the same instance that GetVariable("Speed")
        /// returns.
        /// </summary>
        IUAVariable SpeedVariable { get; }
        /// <summary>
        /// The test expects the "Station" child object, typed as TestStation because of its mapped
        /// type id 2.
        /// </summary>
        TestStation Station { get; }
    }

    [MapType(NamespaceUri = "urn:Program.Tests", Number = 2)]
    public class TestStation : UAObject
    {
        public string Address
        {
            // Falls back to the type declaration's value ("none" here) when the instance has no
            // Address child yet.
            get { return (string)this.GetOptionalVariableValue("Address"); }
            // Setting creates the Address child on the instance if it is missing; the
            // optional-variable test relies on this.
            set { this.SetOptionalVariableValue("Address", new UAValue(value)); }
        }
    }

    public class ManagedModelTests
    {
        private readonly UACoreContext context = new UACoreContext();
        private readonly INodeFactory factory;
        private readonly NodeId motorType, stationType;

        public ManagedModelTests()
        {
            // Both trailing arguments are passed as null; only the context is used for module and
            // factory registration here.
            var binding = new ManagedBindingHandler(context, null, null);
            binding.RegisterModule("Tests", typeof(TestMotor).Assembly);
            binding.RegisterFactories("Tests");
            // Read after registration, so the index the MapType URIs resolve to is the one used
            // for the type NodeIds below.
            int ns = NamespaceMapProvider.GetNamespaceIndex("urn:Program.Tests");
            factory = context.CreateNodeFactory();
            motorType = new NodeId(ns, 1);
            stationType = new NodeId(ns, 2);
            var station = factory.MakeObjectType("TestStation", stationType);
            var address = factory.MakeVariable("Address", null);
            address.Value = new UAValue("none");
            // Marked optional, so new stations do not get an Address child until one is written.
            station.Add(address, optional: true);
            var motor = factory.MakeObjectType("TestMotor", motorType);
            motor.Add(factory.MakeVariable("Speed", null));
            // Each motor gets a Station child made from the station type, and through it the
            // station's optional Address declaration.
            motor.Add(factory.MakeObject("Station", stationType));
        }

        [Fact]
        public void NamespaceUriIsAssignedOnceAndFoundAgain()
        {
            int index = context.AssignNamespaceIndex("urn:Program.Tests:Once", "", NamespaceType.Default);
            // A second assignment of the same URI must return the first index rather than a new
            // one.
            Assert.Equal(index, context.AssignNamespaceIndex("urn:Program.Tests:Once", "", NamespaceType.Default));
            Assert.Equal(index, NamespaceMapProvider.GetNamespaceIndex("urn:Program.Tests:Once"));
            // An unknown URI yields InvalidNamespaceIndex instead of throwing.
            Assert.Equal(NodeId.InvalidNamespaceIndex, NamespaceMapProvider.GetNamespaceIndex("urn:Program.Tests:Unknown"));
        }

        [Fact]
        public void MappedInterfaceAndClassBecomeTheClassesOfNewNodes()
        {
            var motor = (TestMotor)factory.MakeObject("Motor1", motorType);
            motor.Speed = 42;
            Assert.Equal(42, motor.Speed);
            Assert.Equal(42, (int)motor.GetVariable("Speed").Value);
            Assert.Same(motor.GetVariable("Speed"), motor.SpeedVariable);
            // The child is the mapped TestStation class, and its Owner is the motor that holds it.
            Assert.IsType<TestStation>(motor.Station);
            Assert.Same(motor, motor.Station.Owner);
            Assert.Same(motor, context.GetNode(motor.NodeId));
        }

        [Fact]
        public void ReferencesAreFoundByNameAndByReferenceType()
        {
            var motor = factory.MakeObject("Motor1", motorType);
            Assert.Equal("Speed", motor.Refs.GetVariable("Speed").BrowseName);
            // Station is an object, so a lookup by name among variables finds nothing.
            Assert.Null(motor.Refs.GetVariable("Station"));
            Assert.Equal("Station", motor.Refs.GetObject("Station").BrowseName);
            Assert.Equal(motorType, motor.Refs.GetObjectType(ReferenceTypes.HasTypeDefinition, false).NodeId);
            // With the flag true one object matches (Station), and with it false none does;
            // Station's link is therefore of a type below HierarchicalReferences rather than
            // HierarchicalReferences itself.
            Assert.Single(motor.Refs.GetObjects(ReferenceTypes.HierarchicalReferences, true));
            Assert.Empty(motor.Refs.GetObjects(ReferenceTypes.HierarchicalReferences, false));
            Assert.Null(motor.Refs.GetVariable("Speed", ReferenceTypes.HasTypeDefinition, true));
            // The context is per test, so the motor made above is the only instance of the motor
            // type.
            Assert.Single(new InstanceNodeCollection<TestMotor>(context.GetNode(motorType)));
        }

        [Fact]
        public void OptionalVariableIsReadFromItsDeclarationUntilCreatedAndRemovedByDelete()
        {
            var station = (TestStation)factory.MakeObject("Station1", stationType);
            Assert.Equal("none", station.Address);
            // Before any write there is no Address child, even though reading the property gave
            // "none".
            Assert.Null(station.Refs.GetVariable("Address"));
            station.Address = "localhost";
            Assert.Equal("localhost", station.Address);
            Assert.Same(station.GetVariable("Address"), station.GetOrCreateVariable("Address"));
            station.GetVariable("Address").Delete();
            // Once the child is deleted, the property reads the declaration's default again.
            Assert.Equal("none", station.Address);
            // Returns null for a name the type does not declare, instead of creating a child.
            Assert.Null(station.GetOrCreateVariable("Missing"));
        }

        [Fact]
        public void VariableChangeReachesObserverWithNewAndOldValue()
        {
            var speed = factory.MakeVariable("Speed", null);
            speed.Value = new UAValue(1);
            object[] seen = null;
            int calls = 0;
            var registration = speed.RegisterEventObserver(new CallbackVariableChangeObserver((v, n, o, i, s) => { seen = new[] { n.Value, o.Value }; calls++; }), EventType.VariableValueChanged, 0);
            speed.Value = new UAValue(2);
            // Writing the same value again raises no change event, so the call count stays at 1.
            speed.Value = new UAValue(2);
            // n is the new value and o the old one, so after going from 1 to 2 the array holds {2,
            // 1}.
            Assert.Equal(new object[] { 2, 1 }, seen);
            Assert.Equal(1, calls);
            registration.Dispose();
            speed.Value = new UAValue(3);
            // After the registration is disposed, further changes are no longer delivered.
            Assert.Equal(1, calls);
        }

        [Fact]
        public void PeriodicTaskTicksUntilCancelled()
        {
            int ticks = 0;
            // Ticks every 20 ms, so about 10 ticks fit in the 200 ms wait; the 2 to 20 range
            // allows for scheduling jitter.
            var task = new PeriodicTask(() => Interlocked.Increment(ref ticks), 20, null);
            task.Start();
            Thread.Sleep(200);
            task.Cancel();
            // Gives a tick that was already running time to finish before the count is taken.
            Thread.Sleep(50);
            int seen = ticks;
            Thread.Sleep(100);
            Assert.InRange(seen, 2, 20);
            // No tick happens during the next 100 ms, so Cancel stopped the task.
            Assert.Equal(seen, ticks);
        }
    }
}
