/*
 * Holds project object type node identifiers, each built from the project namespace index and a
 * fixed GUID.
 */
using System;
using UAManagedCore;

namespace Project
{
    public static class ObjectTypes
    {
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("Project");
        public static readonly NodeId MainWindow = new NodeId(namespaceIndex, new Guid("42b0cb4456640393a5d3bd7197639429"));
    }
}
