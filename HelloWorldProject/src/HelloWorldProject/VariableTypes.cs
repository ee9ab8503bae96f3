namespace HelloWorldProject
{
	/// <summary>
	/// Holds only the namespace index for now; variable type node ids would be declared here
	/// alongside it.
	/// </summary>
	public static class VariableTypes
	{
		///<Summary>
		///NamespaceIndex for the HelloWorldProject namespace in use on this server
		///</Summary>
		private static readonly int namespaceIndex = UAManagedCore.NamespaceMapProvider.GetNamespaceIndex("HelloWorldProject");
	}
}
