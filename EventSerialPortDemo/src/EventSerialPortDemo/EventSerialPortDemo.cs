/*
 * Maps the MainWindow class to a node type in the "EventSerialPortDemo" namespace. ObjectTypes
 * rebuilds that type's NodeId from the same GUID and a namespace index looked up once at type
 * initialization.
 */
using System;
using UAManagedCore;
using DalteLin.NetLogic;
using UANodeId = UAManagedCore.NodeId;


[UAManagedCore.MapType(NamespaceUri = "EventSerialPortDemo", Guid = "332012eb65992902d504959bce87e679")]
public class MainWindow : UAManagedCore.UAObject, DalteLin.UI.Window
{
    public MainWindow()
    {
    }
}
namespace EventSerialPortDemo
{
    public static class ObjectTypes
    {
        /// <summary>
        /// Static initializers run in textual order, so this index must stay declared before the
        /// NodeId fields that use it.
        /// </summary>
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("EventSerialPortDemo");
        /// <summary>
        /// These GUID parts repeat the MapType Guid on MainWindow, so the two must change together.
        /// </summary>
        public static readonly UANodeId MainWindow = new UANodeId(namespaceIndex, new Guid(0x332012eb, 0x6599, 0x2902, 0xd5, 0x4, 0x95, 0x9b, 0xce, 0x87, 0xe6, 0x79));
    }
}
namespace EventSerialPortDemo
{
    public static class VariableTypes
    {
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("EventSerialPortDemo");
    }
}
