/*
 * Switches the current user through the core commands object when the exported Login method is
 * called. On failure it writes a message to the Message variable. On success it asks the panel
 * loader two levels up to show the panel held in the Panel variable.
 */
using DalteLin.NetLogic;
using DalteLin.UI;
using UAManagedCore;

public class LoginForm1Logic1 : BaseNetLogic
{
	public override void Start()
	{
	}

	public override void Stop()
	{
	}

    [ExportMethod]
    public void Login(string username, string password) 
    {
		if(!PerformLogin(username, password)) {
			logicObject.GetVariable("Message").Value = "Incorrect login"; 
			return;
		}

		var parent = Owner.Owner as PanelLoader; //parent being the panel loader
		if(parent == null) {
			Log.Error(parent + " is not a PanelLoader");
			return;
		}

		NodeId panel = (NodeId)logicObject.GetVariable("Panel").Value;
		if(panel == NodeId.Empty) {
			Log.Error("Panel variable is empty");
			return;
		}	

		parent.ChangePanel(panel, NodeId.Empty);
	}

	bool PerformLogin(string username, string password)
	{
		var coreObject = logicObject.Context.GetObject(DalteLin.CoreBase.Objects.CoreCommands);
		object[] output;
		coreObject.ExecuteMethod("ChangeUser", new object[] { username, password }, out output);
		// The first output value of ChangeUser is read as the success flag that decides whether
		// the panel changes.
		return (bool)output[0];
	}
}
