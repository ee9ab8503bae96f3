/*
 * Typed interface, mapped by Guid, for a panel holding one label.
 */
using System;
using UAManagedCore;

namespace PanelLoaderLogin
{
	[MapType(
		NamespaceUri = "PanelLoaderLogin",
		Guid = "890a548d5f6df8a583fb61dfd23e8c18"
	)]
	public interface Pannello1 : DalteLin.UI.Panel
	{
		DalteLin.UI.Label Pagina1 { get; }
	}
}
