using System;
using UAManagedCore;

namespace DalteLin.TwinCat
{
    /// <summary>
    /// The numeric values are persisted by Tag.MemoryArea as ints. Renumbering members changes how
    /// existing stored tags are read.
    /// </summary>
    public enum MemoryArea: int
        {
            I = 0,
            Q = 1,
            M = 2,
        }

    /// <summary>
    /// These values are stored as ints in Tag.DataFormat, so existing numbers must stay fixed.
    /// </summary>
    public enum DataFormat: int
        {
            X = 0,
            B = 1,
            W = 2,
            D = 3,
        }

    public static class Module
    {
        public const string Name = "DalteLin.TwinCat";
        /// <summary>
        /// This must match the MapType NamespaceUri and the URI looked up in ObjectTypes and
        /// VariableTypes.
        /// </summary>
        public const string Uri = "urn:DalteLin:TwinCatDriver";
    }

    public static class ObjectTypes
    {
        /// <summary>
        /// The index is resolved once at type initialisation, so the namespace must already be
        /// registered before first use.
        /// </summary>
        private static readonly int namespaceIndex = UAManagedCore.NamespaceMapProvider.GetNamespaceIndex("urn:DalteLin:TwinCatDriver");
        #region Object Type Id constants.

        /// <summary>
        /// The numeric identifier for the Driver object type.
        /// </summary>
        public static readonly NodeId Driver = new NodeId(namespaceIndex, 14);

        /// <summary>
        /// The numeric identifier for the Station object type.
        /// </summary>
        public static readonly NodeId Station = new NodeId(namespaceIndex, 15);

        #endregion
    }

    public static class VariableTypes
    {
        /// <summary>
        /// This is resolved once per process when the class is first touched. A later namespace
        /// remap is not reflected.
        /// </summary>
        private static readonly int namespaceIndex = UAManagedCore.NamespaceMapProvider.GetNamespaceIndex("urn:DalteLin:TwinCatDriver");
        #region Variable Type Id constants.

        /// <summary>
        /// The numeric identifier for the Tag variable type.
        /// </summary>
        public static readonly NodeId Tag = new NodeId(namespaceIndex, 7);

        #endregion
    }
}
