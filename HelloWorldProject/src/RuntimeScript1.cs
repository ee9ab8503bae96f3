using RE = DalteLin.NetLogic;
using UAManagedCore;
using OpcUa = UAManagedCore.OpcUa;
using DalteLin.UI;

/// <summary>
/// Runtime script with methods that can access the properties
/// and other methods of its logicObject.
/// </summary>              
public class RuntimeScript1 : RE.BaseNetLogic
{
    /// <summary>
    /// Exported so the action can be invoked from the runtime; labelNodeId must name an existing
    /// label node.
    /// </summary>
    [RE.ExportMethod]
    public void SetLabelTextToHelloWord(UAManagedCore.NodeId labelNodeId)
    {
        var node = logicObject.Context.GetNode(labelNodeId);
        // The cast throws InvalidCastException when the node is not a Label.
        var label = (Label)node;
        label.Text = "Hello World!";
    }
}
