namespace UAManagedCore
{
    /// <summary>
    /// Gives the namespace indexes of the process. Every context shares this map, so an index
    /// found once stays valid.
    /// </summary>
    public static class NamespaceMapProvider
    {
        internal static readonly ManagedNamespaceMap NamespaceMap = new ManagedNamespaceMap();

        /// <summary>
        /// An URI that has no index yet gives NodeId.InvalidNamespaceIndex.
        /// </summary>
        public static int GetNamespaceIndex(string namespaceUri) => NamespaceMap.GetNamespaceIndex(namespaceUri);
    }
}
