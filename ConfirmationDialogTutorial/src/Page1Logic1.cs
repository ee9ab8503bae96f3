/*
 * NetLogic with two exported methods that each only write "Saved!" or "Cancel!" to the info log.
 */
using ConfirmationDialogTutorial;
using UAManagedCore;

using DalteLin.NetLogic;
using DalteLin.CoreBase;


public class Page1Logic1 : BaseNetLogic
{
    [ExportMethod]
    public void SaveLogic()
    {
        Log.Info("Saved!");
    }

    [ExportMethod]
    public void CancelLogic()
    {
        Log.Info("Cancel!");
    }
}
