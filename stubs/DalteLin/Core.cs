// Stand-in for the runtime's core module types that the parts use.
using UAManagedCore;

namespace DalteLin.Core
{
    [MapType(NamespaceUri = "urn:DalteLin:Core", Number = 1)]
    public interface User : IUAObject
    {
        string[] LocaleIds { get; set; }
    }

    /// <summary>
    /// A variable whose value is the NodeId of another node.
    /// </summary>
    [MapType(NamespaceUri = "urn:DalteLin:Core", Number = 2)]
    public interface NodePointer : IUAVariable { }
}
