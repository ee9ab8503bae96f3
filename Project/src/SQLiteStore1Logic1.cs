/*
 * Fills a store table with 1000 generated sample rows through an exported method; Start and Stop
 * do nothing.
 */
using System;
using UAManagedCore;
using DalteLin.NetLogic;
using DalteLin.Store;

public class SQLiteStore1Logic1 : BaseNetLogic
{
    public override void Start()
    {
    }

    public override void Stop()
    {
    }

    [ExportMethod]
    public void InsertRandomValues()
    {
        var currentProject = DalteLin.HMIProject.Project.Current;

        string[] columnNames = { "Column1", "Column2", "Column3", "Column4" };
        // Each row holds its index, an integer from 0 to 4999, a double in [0, 5000) and a new
        // GUID string.
        object[,] data = new object[1000, columnNames.Length];
        Random rnd = new Random();

        for (ushort i = 0; i < 1000; i++) {
            data[i, 0] = i;
            data[i, 1] = rnd.Next(0, 5000);
            data[i, 2] = rnd.NextDouble() * 5000;
            data[i, 3] = Guid.NewGuid().ToString();
        }

        // The logic object must sit directly under a store that has a table named Table1.
        var storeBuffer = LogicObject.Owner as DalteLin.Store.Store;
        var tableBuffer = storeBuffer.Tables.Get<DalteLin.Store.Table>("Table1");

        // All rows go in one call, with values matched to the column names by position.
        tableBuffer.Insert(
            columnNames,
            data
            );
    }
}
