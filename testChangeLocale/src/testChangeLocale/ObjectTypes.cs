/*
 * Holds NodeIds for the project's object types. namespaceIndex comes first because static fields
 * are initialized in textual order.
 */
using UAManagedCore;
using System;

namespace testChangeLocale
{
    public static class ObjectTypes
    {
        static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("testChangeLocale");
        public static readonly NodeId MainWindow = new NodeId(namespaceIndex, new Guid("a345d88119854a7c3bb7bbac8b757026"));
    }
}
