using System;
using UAManagedCore;
using OpcUa = UAManagedCore.OpcUa;
using DalteLin.UI;

/// <summary>
/// Defines the <see cref="MainWindow" />
/// </summary>
[MapType(NamespaceUri = "demoSerialPort", Guid = "a227004ca49c5cb859ce326b15ac9545")]
public class MainWindow : UAObject, Window
{
}
