/*
 * Holds NodeId constants for the project's object types. Each NodeId pairs the namespace index
 * resolved for "ConfirmationDialogTutorial" with a fixed Guid, so code can refer to these types
 * directly.
 */
namespace ConfirmationDialogTutorial
{
    using System;
    using UAManagedCore;

    public static class ObjectTypes
    {
        /// <summary>
        /// Kept above the NodeId fields because static initializers run in textual order, so the
        /// index is resolved before they use it.
        /// </summary>
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("ConfirmationDialogTutorial");

        public static readonly NodeId Page1 = new NodeId(namespaceIndex, new Guid("8c4f8be22c1a70539c4fa844111b7fb8"));
        public static readonly NodeId MainWindow = new NodeId(namespaceIndex, new Guid("9fad0fe2bbdfab7d428d429b9f2f2fa6"));
        public static readonly NodeId ConfirmationDialogContext = new NodeId(namespaceIndex, new Guid("8be70b385fa6b0c193148c04d2961b0b"));
        public static readonly NodeId ConfirmationDialog = new NodeId(namespaceIndex, new Guid("7551a426e4563338f7085d5382147786"));
        public static readonly NodeId Page2 = new NodeId(namespaceIndex, new Guid("154b6226ed972610f95b1d4b9be237b8"));
    }
}
