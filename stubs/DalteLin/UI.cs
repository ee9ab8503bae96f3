// Stand-in for the runtime's UI module: its node types as interfaces over IUAObject. Nothing is
// drawn; the panel loader only swaps its panel node.
using System.Linq;
using UAManagedCore;

namespace DalteLin.UI
{
    [MapType(NamespaceUri = "urn:DalteLin:UI", Number = 1)]
    public interface Window : IUAObject { }

    [MapType(NamespaceUri = "urn:DalteLin:UI", Number = 2)]
    public interface Panel : IUAObject { }

    [MapType(NamespaceUri = "urn:DalteLin:UI", Number = 3)]
    public interface PanelLoader : IUAObject
    {
        /// <summary>
        /// Replaces the loader's panel with a new instance of the panel type, named as the type.
        /// </summary>
        void ChangePanel(NodeId newPanelNodeId, NodeId aliasNodeId)
        {
            foreach (var panel in Children.OfType<Panel>().ToList())
                panel.Delete();
            Add(Context.CreateNodeFactory().MakeObject(Context.GetNode(newPanelNodeId).BrowseName, newPanelNodeId));
        }
    }

    [MapType(NamespaceUri = "urn:DalteLin:UI", Number = 4)]
    public interface Label : IUAObject
    {
        string Text { get; set; }
    }

    [MapType(NamespaceUri = "urn:DalteLin:UI", Number = 5)]
    public interface Button : IUAObject { }

    [MapType(NamespaceUri = "urn:DalteLin:UI", Number = 6)]
    public interface TextBox : IUAObject { }

    [MapType(NamespaceUri = "urn:DalteLin:UI", Number = 7)]
    public interface ComboBox : IUAObject { }

    [MapType(NamespaceUri = "urn:DalteLin:UI", Number = 8)]
    public interface ListBox : IUAObject { }
}
