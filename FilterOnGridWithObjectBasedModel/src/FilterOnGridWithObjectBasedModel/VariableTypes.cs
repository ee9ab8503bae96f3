#region Using Directives

using UAManagedCore;
#endregion

namespace FilterOnGridWithObjectBasedModel
{
    /// <summary>
    /// A class that declares constants for all VariableTypes in the FilterOnGridWithObjectBasedModel namespace.
    /// </summary>
	public static class VariableTypes
    {
        #region Public Fields
        /// <summary>
        /// Resolved from the same namespace URI as ObjectTypes; no variable types are declared yet,
        /// so it is unused.
        /// </summary>
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("FilterOnGridWithObjectBasedModel");
        #endregion
	}
}
