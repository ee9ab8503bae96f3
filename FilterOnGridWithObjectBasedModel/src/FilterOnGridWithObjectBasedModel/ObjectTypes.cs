#region Using Directives
using System;

using UAManagedCore;
#endregion

namespace FilterOnGridWithObjectBasedModel
{
    /// <summary>
    /// A class that declares constants for all ObjectTypes in the FilterOnGridWithObjectBasedModel namespace.
    /// </summary>
	public static class ObjectTypes
    {
        #region Public Fields
        /// <summary>
        /// The index is looked up once, when the class is first used, so every identifier below
        /// shares it with the namespace URI in Motor's MapType attribute.
        /// </summary>
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("FilterOnGridWithObjectBasedModel");
        /// <summary>
        /// This Guid must match the one in Motor's MapType attribute, or the type mapping breaks.
        /// </summary>
        public static readonly NodeId Motor = new NodeId(namespaceIndex, new Guid("299f13a9d47c5b3bf488c3ddfff31b2e"));
        public static readonly NodeId MainWindow = new NodeId(namespaceIndex, new Guid("f8eb57cd559ef7d0146068d289f4cc20"));
        #endregion
	}
}
