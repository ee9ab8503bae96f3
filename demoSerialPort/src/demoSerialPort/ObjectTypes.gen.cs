namespace demoSerialPort
{
    using UAManagedCore;
    using OpcUa = UAManagedCore.OpcUa;

	/// <summary>
	/// Defines the <see cref="ObjectTypes" />
	/// </summary>
	public static class ObjectTypes
	{
		/// <summary>
		/// Defines the namespaceIndex
		/// </summary>
		private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("demoSerialPort");

		/// <summary>
		/// Defines the MainWindow
		/// </summary>
		public static readonly NodeId MainWindow = new NodeId(namespaceIndex, new System.Guid("a227004ca49c5cb859ce326b15ac9545"));
	}
}
