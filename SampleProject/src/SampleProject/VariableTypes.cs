namespace SampleProject
{
    using UAManagedCore;

    /// <summary>
    /// A class that provides the node ids of already known VariableTypes.
    /// </summary>
    public static class VariableTypes
    {
        /// <summary>
        /// The namespace for the SampleProject namespace.
        /// </summary>
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("SampleProject");
    }
}
