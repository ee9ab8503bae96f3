/*
 * Maps a window type to its list box, filter text box, label and button.
 */
using DalteLin.UI;
using UAManagedCore;

[MapType(NamespaceUri = "listbox_filter", Guid = "8a6948274d90b9bb11652d7274a34e7f")]
public interface MainWindow : Window
{
    ListBox Lista1 { get; }
    TextBox FilterTextBox { get; }
    Label Etichetta1 { get; }
    Button Button1 { get; }
}
