/*
 * Resolves the project namespace index once, when the class is first used.
 */
using UAManagedCore;

namespace Project
{
    public static class VariableTypes
    {
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("Project");
    }
}
