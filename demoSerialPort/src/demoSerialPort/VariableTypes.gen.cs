namespace demoSerialPort
{
    using UAManagedCore;
    using OpcUa = UAManagedCore.OpcUa;

	/// <summary>
	/// Defines the <see cref="VariableTypes" />
	/// </summary>
	public static class VariableTypes
	{
		/// <summary>
		/// Defines the namespaceIndex
		/// </summary>
		private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("demoSerialPort");
	}
}
