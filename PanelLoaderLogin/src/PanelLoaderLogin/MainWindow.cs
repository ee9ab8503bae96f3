/*
 * Gives typed access, through its Guid mapping, to the main window's panel loader, logout button
 * and label.
 */
using System;
using UAManagedCore;

namespace PanelLoaderLogin
{
	[MapType(
		NamespaceUri = "PanelLoaderLogin",
		Guid = "0c5a8b89552ec9cd3f87bd9130b9273d"
	)]
	public interface MainWindow : DalteLin.UI.Window
	{
		DalteLin.UI.PanelLoader CaricatoreDiPannello1 { get; }
		DalteLin.UI.Button Logout { get; }
		DalteLin.UI.Label Etichetta1 { get; }
	}
}
