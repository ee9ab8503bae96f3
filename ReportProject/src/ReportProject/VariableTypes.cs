/*
 * Resolves the ReportProject namespace index once, privately, for this class.
 */
using UAManagedCore;

namespace ReportProject
{
    public static class VariableTypes
    {
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("ReportProject");
    }
}
