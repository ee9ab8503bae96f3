namespace SampleProject
{
    using System;

    using UAManagedCore;

    /// <summary>
    /// A class that provides the node ids of already known ObjectTypes.
    /// </summary>
    public static class ObjectTypes
    {
        /// <summary>
        /// The namespace for the SampleProject namespace.
        /// </summary>
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("SampleProject");

        /// <summary>
        /// Node for the Motor.
        /// </summary>
        public static readonly NodeId Motor = new NodeId(namespaceIndex, new Guid("299f13a9d47c5b3bf488c3ddfff31b2e"));

        /// <summary>
        /// Node for the MainWindow.
        /// </summary>
        public static readonly NodeId MainWindow = new NodeId(namespaceIndex, new Guid("f8eb57cd559ef7d0146068d289f4cc20"));
    }
}
