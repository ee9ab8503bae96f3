/*
 * Provides fixed NodeIds for the project's object types, each built from the project namespace
 * index and a Guid.
 */
using System;
using UAManagedCore;

namespace ReportProject
{
    public static class ObjectTypes
    {
        /// <summary>
        /// Resolved once when the class initializes; every NodeId below depends on it.
        /// </summary>
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("ReportProject");
		public static readonly NodeId Popup1 = new NodeId(namespaceIndex, new Guid("eb0be47c099c14d505fba07ef674b8c0"));
		public static readonly NodeId MainWindow = new NodeId(namespaceIndex, new Guid("ebad25bea4dbf33fccfdf6feae280b8d"));
		public static readonly NodeId Motor = new NodeId(namespaceIndex, new Guid("a100fbf74025b85171d86ecceb261f72"));
	}
}
