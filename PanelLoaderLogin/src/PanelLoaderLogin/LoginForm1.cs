/*
 * Maps the PanelLoaderLogin login panel type, matched by its Guid, onto a typed interface. Code
 * can then reach its input controls, button and attached logic object by property.
 */
using System;
using UAManagedCore;
using DalteLin.NetLogic;

namespace PanelLoaderLogin
{
	[MapType(
		NamespaceUri = "PanelLoaderLogin",
		Guid = "d56317bdd57294ea483893efaed7f01c"
	)]
	public interface LoginForm1 : DalteLin.UI.Panel
	{
		NodeId Users { get; set; }
		IUAVariable UsersVariable { get; }
		DalteLin.UI.ComboBox Username { get; }
		DalteLin.UI.TextBox Password { get; }
		DalteLin.UI.Button LoginButton { get; }
		DalteLin.NetLogic.NetLogicObject LoginForm1Logic1 { get; }
		DalteLin.UI.Label Etichetta1 { get; }
	}
}
