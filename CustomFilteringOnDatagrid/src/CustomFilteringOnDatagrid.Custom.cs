/*
 * Declares identifiers for object types in the project's OPC UA namespace and maps a C# interface
 * onto the Motor type. Each NodeId pairs the namespace index with a fixed GUID.
 */
using System;
using UAManagedCore;
using UAManagedCore.OpcUa;
using OpcUa = UAManagedCore.OpcUa;

namespace CustomFilteringOnDatagrid
{
   public static class ObjectTypes
   {
      /// <summary>
      /// The index is looked up by namespace URI once, when the class is initialized, so these
      /// NodeIds depend on the runtime's namespace map.
      /// </summary>
      private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("CustomFilteringOnDatagrid");
      public static readonly NodeId Motor = new NodeId(namespaceIndex, new Guid("299f13a9d47c5b3bf488c3ddfff31b2e"));
      public static readonly NodeId MainWindow = new NodeId(namespaceIndex, new Guid("f8eb57cd559ef7d0146068d289f4cc20"));
   }

   public static class VariableTypes
   {
      private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("CustomFilteringOnDatagrid");
   }
}

/// <summary>
/// The URI and GUID match ObjectTypes.Motor, which binds this interface to that object type.
/// </summary>
[MapTypeAttribute(NamespaceUri = "CustomFilteringOnDatagrid", Guid = "299f13a9d47c5b3bf488c3ddfff31b2e")]
public interface Motor : IUAObject, IUANode
{
   /// <summary>
   /// Each value property is paired with a Variable property that exposes the underlying node.
   /// </summary>
   int Speed { get; set; }
   IUAVariable SpeedVariable { get; }
   int Acceleration { get; set; }
   IUAVariable AccelerationVariable { get; }
   DateTime ManufactureDate { get; set; }
   IUAVariable ManufactureDateVariable { get; }
}
