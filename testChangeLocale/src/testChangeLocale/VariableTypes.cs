/*
 * Stores the runtime index of the testChangeLocale namespace in a static field.
 */
using UAManagedCore;

namespace testChangeLocale
{
    public static class VariableTypes
    {
        static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("testChangeLocale");
    }
}
