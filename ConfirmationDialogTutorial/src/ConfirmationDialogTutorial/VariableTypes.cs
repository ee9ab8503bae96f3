/*
 * Declares no variable-type NodeIds yet; it only resolves the project's namespace index privately.
 */
namespace ConfirmationDialogTutorial
{
    using UAManagedCore;

    using DalteLin.CoreBase;

    public static class VariableTypes
    {
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("ConfirmationDialogTutorial");
    }
}
