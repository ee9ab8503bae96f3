/*
 * Loads each named part through HostedPart and checks that its nodes come out as their generated
 * CLR types. The first theory resolves a node by path, checks that it implements the mapped type,
 * and reads one property through the runtime's get command. It then checks that the node's type
 * definition is the id built from the type's MapType attribute. The second theory compares that
 * type definition with the NodeId stored in the part's static ObjectTypes field of the same name.
 */
using System;
using System.Reflection;
using UAManagedCore;
using Xunit;
using static Program.Tests.HostedPart;

namespace Program.Tests
{
    /// <summary>
    /// The parts' model types: a node of a mapped type comes out as its interface with bound
    /// properties, and the ids of ObjectTypes are the ids the nodes were made with.
    /// </summary>
    public class ModelTypeTests
    {
        /// <summary>
        /// Each row gives part, node path, mapped type name, property and the text get prints; for
        /// example, get MainWindow/Motor1.Speed in the Project part prints "120".
        /// </summary>
        [Theory]
        [InlineData("PanelLoaderLogin", "MainWindow", "PanelLoaderLogin.MainWindow", "CaricatoreDiPannello1", "CaricatoreDiPannello1")]
        [InlineData("PanelLoaderLogin", "MainWindow/CaricatoreDiPannello1/LoginForm1", "PanelLoaderLogin.LoginForm1", "Users", "Users")]
        [InlineData("Project", "MainWindow/Motor1", "Project.Motor", "Speed", "120")]
        [InlineData("FilterOnGridWithObjectBasedModel", "Motor1", "Motor", "Speed", "1500")]
        [InlineData("CustomFilteringOnDatagrid", "Motor2", "Motor", "Acceleration", "35")]
        [InlineData("ReportProject", "Motor1", "Motor", "Torque", "40")]
        [InlineData("SampleProject", "Motor2", "Motor", "ManufactureDate", "2021-11-02T00:00:00.0000000Z")]
        [InlineData("ConfirmationDialogTutorial", "Page1/ConfirmationDialogContext1", "ConfirmationDialogContext", "Message", "Save the changes?")]
        [InlineData("listbox_filter", "MainWindow", "MainWindow", "Lista1", "Lista1")]
        public void MappedNodeComesOutAsItsInterface(string part, string path, string mappedType, string property, string expected)
        {
            var runtime = Load(part);
            // Passing true makes a missing type throw, so a wrong name fails the test with an
            // exception instead of passing null to the checks below.
            var mapped = runtime.Part.GetType(mappedType, true);
            var node = runtime.Resolve(path);
            Assert.IsAssignableFrom(mapped, node);
            // The '.' separator asks for a member of the node's class; the value comes back as
            // printed text, which is why numbers and dates are compared as strings.
            Assert.Equal(expected, runtime.Execute($"get {path}.{property}"));
            var attribute = mapped.GetCustomAttribute<MapTypeAttribute>();
            // Rebuilds the expected type id from the attribute's namespace URI, mapped to its
            // runtime index, and its Id, then compares it with the node's HasTypeDefinition
            // target.
            Assert.Equal(NodeId.OfVariantId(NamespaceMapProvider.GetNamespaceIndex(attribute.NamespaceUri), attribute.Id), TypeOf(node));
        }

        [Theory]
        [InlineData("Project", "MainWindow", "Project.ObjectTypes", "MainWindow")]
        [InlineData("FilterOnGridWithObjectBasedModel", "Motor1", "FilterOnGridWithObjectBasedModel.ObjectTypes", "Motor")]
        [InlineData("CustomFilteringOnDatagrid", "Motor1", "CustomFilteringOnDatagrid.ObjectTypes", "Motor")]
        [InlineData("ReportProject", "Motor2", "ReportProject.ObjectTypes", "Motor")]
        [InlineData("SampleProject", "Motor1", "SampleProject.ObjectTypes", "Motor")]
        [InlineData("ConfirmationDialogTutorial", "Page1/ConfirmationDialogContext1", "ConfirmationDialogTutorial.ObjectTypes", "ConfirmationDialogContext")]
        [InlineData("HelloWorldProject", "MainWindow", "HelloWorldProject.ObjectTypes", "MainWindow")]
        [InlineData("testChangeLocale", "MainWindow", "testChangeLocale.ObjectTypes", "MainWindow")]
        public void ObjectTypesIdIsTheIdTheNodeWasMadeWith(string part, string path, string objectTypes, string field)
        {
            var runtime = Load(part);
            // The ObjectTypes fields are static, so GetValue takes null; the field's NodeId must
            // equal the type the resolved node was made with.
            Assert.Equal(runtime.Part.GetType(objectTypes, true).GetField(field).GetValue(null), TypeOf(runtime.Resolve(path)));
        }
    }
}
