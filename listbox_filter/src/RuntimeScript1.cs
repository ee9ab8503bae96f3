/*
 * Exposes a callable method that inserts 150 rows into Table1 of the project's EmbeddedDatabase1
 * store, each holding a new random GUID string in Column1.
 */
using System;
using DalteLin.HMIProject;
using DalteLin.NetLogic;
using DalteLin.UI;
using UAManagedCore;

public class RuntimeScript1 : BaseNetLogic {
    [ExportMethod]
    public void RunQuery() {
        CategoryFolder _Project = Project.Current.DataStores; //Your data source project

        string[] columnNames = new string[] { "Column1" };

        var _DB = (DalteLin.Store.Store)_Project?.Children.Get("EmbeddedDatabase1"); //Data source
        var _Table = _DB?.Tables.Get("Table1"); //Table
        // Each array row becomes one table row, and the second index must stay below
        // columnNames.Length.
        object[,] insertObj = new object[150, columnNames.Length]; //insertObj[nRow, nCol]
        for (int i = 0; i < 150; i++) {
            insertObj[i, 0] = Guid.NewGuid().ToString();
        }

        if (_Project == null || _Table == null) {
            Log.Info("Somethin is null");
            return;
        }

        _Table.Insert(columnNames, insertObj); //Column names, values
    }
}
