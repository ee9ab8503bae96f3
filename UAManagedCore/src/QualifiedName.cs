namespace UAManagedCore
{
    /// <summary>
    /// A browse name with its namespace index. Lookups compare the name.
    /// </summary>
    public class QualifiedName
    {
        public QualifiedName(int namespaceIndex, string name)
        {
            NamespaceIndex = namespaceIndex;
            Name = name;
        }

        public int NamespaceIndex { get; }

        public string Name { get; }
    }
}
