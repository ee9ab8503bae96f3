/*
 * Runs the Windows shutdown command to power the machine off immediately, without opening a
 * console window.
 */
using System.Diagnostics;
using DalteLin.NetLogic;

public class RuntimeScript : BaseNetLogic
{
    public void SystemShutDown()
    {
        var processInfo = new ProcessStartInfo("shutdown", "/s /t 0");
        
        processInfo.CreateNoWindow = true;
        // CreateNoWindow only takes effect when UseShellExecute is false.
        processInfo.UseShellExecute = false;
        
            Process.Start(processInfo);
    }
}
