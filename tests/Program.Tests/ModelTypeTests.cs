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
        [Theory]
        [InlineData("003_PanelLoaderLogin", "MainWindow", "PanelLoaderLogin.MainWindow", "CaricatoreDiPannello1", "CaricatoreDiPannello1")]
        [InlineData("003_PanelLoaderLogin", "MainWindow/CaricatoreDiPannello1/LoginForm1", "PanelLoaderLogin.LoginForm1", "Users", "Users")]
        [InlineData("004_Project", "MainWindow/Motor1", "Project.Motor", "Speed", "120")]
        [InlineData("006_FilterOnGridWithObjectBasedModel", "Motor1", "Motor", "Speed", "1500")]
        [InlineData("007_CustomFilteringOnDatagrid", "Motor2", "Motor", "Acceleration", "35")]
        [InlineData("011_ReportProject", "Motor1", "Motor", "Torque", "40")]
        [InlineData("014_SampleProject", "Motor2", "Motor", "ManufactureDate", "2021-11-02T00:00:00.0000000Z")]
        [InlineData("008_ConfirmationDialogTutorial", "Page1/ConfirmationDialogContext1", "ConfirmationDialogContext", "Message", "Save the changes?")]
        [InlineData("010_part", "MainWindow", "MainWindow", "Lista1", "Lista1")]
        public void MappedNodeComesOutAsItsInterface(string part, string path, string mappedType, string property, string expected)
        {
            var runtime = Load(part);
            var mapped = runtime.Part.GetType(mappedType, true);
            var node = runtime.Resolve(path);
            Assert.IsAssignableFrom(mapped, node);
            Assert.Equal(expected, runtime.Execute($"get {path}.{property}"));
            var attribute = mapped.GetCustomAttribute<MapTypeAttribute>();
            Assert.Equal(NodeId.OfVariantId(NamespaceMapProvider.GetNamespaceIndex(attribute.NamespaceUri), attribute.Id), TypeOf(node));
        }

        [Theory]
        [InlineData("004_Project", "MainWindow", "Project.ObjectTypes", "MainWindow")]
        [InlineData("006_FilterOnGridWithObjectBasedModel", "Motor1", "FilterOnGridWithObjectBasedModel.ObjectTypes", "Motor")]
        [InlineData("007_CustomFilteringOnDatagrid", "Motor1", "CustomFilteringOnDatagrid.ObjectTypes", "Motor")]
        [InlineData("011_ReportProject", "Motor2", "ReportProject.ObjectTypes", "Motor")]
        [InlineData("014_SampleProject", "Motor1", "SampleProject.ObjectTypes", "Motor")]
        [InlineData("008_ConfirmationDialogTutorial", "Page1/ConfirmationDialogContext1", "ConfirmationDialogTutorial.ObjectTypes", "ConfirmationDialogContext")]
        [InlineData("012_HelloWorldProject", "MainWindow", "HelloWorldProject.ObjectTypes", "MainWindow")]
        [InlineData("016_testChangeLocale", "MainWindow", "testChangeLocale.ObjectTypes", "MainWindow")]
        public void ObjectTypesIdIsTheIdTheNodeWasMadeWith(string part, string path, string objectTypes, string field)
        {
            var runtime = Load(part);
            Assert.Equal(runtime.Part.GetType(objectTypes, true).GetField(field).GetValue(null), TypeOf(runtime.Resolve(path)));
        }
    }
}
