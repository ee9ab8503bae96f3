namespace HelloWorldProject
{
	///<Summary>
	///The main application window
	///</Summary>
	public static class ObjectTypes
	{
		///<Summary>
		///NamespaceIndex for the HelloWorldProject namespace in use on this server
		///</Summary>
		private static readonly int namespaceIndex = UAManagedCore.NamespaceMapProvider.GetNamespaceIndex("HelloWorldProject");

		/// <summary>
		/// The node id pairs the server's namespace index with a fixed GUID, so the field depends
		/// on namespaceIndex being set first; static initializers run in textual order.
		/// </summary>
		public static readonly UAManagedCore.NodeId MainWindow = 
			new UAManagedCore.NodeId(namespaceIndex, new System.Guid("21e8131ff68acea513dfa8e4e2c476e3"));
	}
}
