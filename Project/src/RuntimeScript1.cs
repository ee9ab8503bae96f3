/*
 * Exports a store table to a semicolon-separated CSV file in the application directory. The
 * exported method resolves the table node and finds the store two owners above it. It then queries
 * every column of every row and writes a header line followed by one line per row, each ending in
 * a bare newline. Failures while opening or writing the file are logged as a warning instead of
 * propagating.
 */
using System;
using UAManagedCore;
using UAManagedCore.Logging;
using DalteLin.NetLogic;
using System.IO;

public class RuntimeScript1 : BaseNetLogic
{
    [ExportMethod]
    public void ExportCSV(NodeId tableNodeId) {
        var currentProject = DalteLin.HMIProject.Project.Current;

        // If the id resolves to no object, the method returns without creating a file.
        IUAObject table = LogicObject.Context.GetObject(tableNodeId);
        if (table == null) return;

        IUANode store = table.Owner;
        if (store == null) return;

        // The Store is the owner of the table's owner, not the table's direct owner.
        DalteLin.Store.Store storeObject = store.Owner as DalteLin.Store.Store;

        object[,] data;
        string[] columns;
        // The name is wrapped in double quotes with embedded quotes doubled, so a"b becomes "a""b"
        // and stays one identifier.
        storeObject.Query(
            "SELECT * FROM \"" + table.BrowseName.Replace("\"", "\"\"") + "\"",
            out columns,
            out data);

        if (data.Rank != 2) return;

        int numRows = data?.GetLength(0) ?? 0;
        int numColumns = columns?.Length ?? 0;

        // The UTC timestamp to the second keeps repeated exports of one table in separate files
        // unless they fall in the same second.
        string fileName = System.IO.Path.Combine(
            currentProject.ApplicationDirectory,
            $"CSVExport-{table.BrowseName}-{DateTime.UtcNow.ToString("yyyyMMddHHmmss")}.csv");

        Log.Info(fileName);

        try {
            using (var sw = new StreamWriter(fileName)) {
                // Write Column headers
                for (uint j = 0; j < numColumns; j++) {
                    sw.Write(columns[j]);
                    // The separator goes only between fields, so no line ends with a semicolon.
                    if (j < numColumns - 1) sw.Write(";");
                }

                sw.Write("\n");

                // Write rows
                for (uint i = 0; i < numRows; i++) {
                    for (uint j = 0; j < numColumns; j++) {
                        if (data[i, j] == null) sw.Write("");
                        // A cell holding a semicolon, quote or line break is quoted, its quotes doubled.
                        string cell = Convert.ToString(data[i, j]);
                        // For example, a;b is written as "a;b" and say"hi" as "say""hi"".
                        sw.Write(cell.IndexOfAny(new[] { ';', '"', '\n', '\r' }) < 0 ? cell : "\"" + cell.Replace("\"", "\"\"") + "\"");
                        if (j < numColumns - 1) sw.Write(";");
                    }

                    sw.Write("\n");
                }
            }
        }
        catch (Exception ex) {
            LogManager.CoreLogger.Log(
                LogLevel.Warning, "", 0, 0,
                $"Unable to export table '{table.BrowseName}' to CSV file '{fileName}': {ex.Message}",
                "");
        }
    }
}
