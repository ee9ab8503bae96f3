// Stand-in for the runtime's store module: an embedded database on SQLite, in memory for the
// runtime's lifetime. Its tables and their columns are the model's Table nodes under the store's
// "Tables" object and their children.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;
using UAManagedCore;

namespace DalteLin.Store
{
    [MapType(NamespaceUri = "urn:DalteLin:Store", Number = 1)]
    public class Store : UAObject
    {
        private SqliteConnection connection;

        public TypedChildNodeCollection<Table> Tables => new TypedChildNodeCollection<Table>(GetObject("Tables"));

        /// <summary>
        /// Runs the SQL as written; a NULL cell comes back as null.
        /// </summary>
        public void Query(string query, out string[] header, out object[,] resultSet)
        {
            lock (this)
            {
                using var command = Connection.CreateCommand();
                command.CommandText = query;
                using var reader = command.ExecuteReader();
                header = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                var rows = new List<object[]>();
                while (reader.Read())
                    rows.Add(Enumerable.Range(0, reader.FieldCount).Select(i => reader.IsDBNull(i) ? null : reader.GetValue(i)).ToArray());
                resultSet = new object[rows.Count, header.Length];
                for (int i = 0; i < rows.Count; i++)
                    for (int j = 0; j < header.Length; j++)
                        resultSet[i, j] = rows[i][j];
            }
        }

        /// <summary>
        /// The database opens on first use with a table for each Table node.
        /// </summary>
        internal SqliteConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new SqliteConnection("Data Source=:memory:");
                    connection.Open();
                    foreach (var table in Tables)
                    {
                        using var command = connection.CreateCommand();
                        command.CommandText = $"CREATE TABLE {Quote(table.BrowseName)} ({string.Join(", ", table.Children.Select(column => Quote(column.BrowseName)))})";
                        command.ExecuteNonQuery();
                    }
                }
                return connection;
            }
        }

        internal static string Quote(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";
    }

    [MapType(NamespaceUri = "urn:DalteLin:Store", Number = 2)]
    public class Table : UAObject
    {
        /// <summary>
        /// Inserts one row for each first index of values, its cells in the order of columns.
        /// </summary>
        public void Insert(string[] columns, object[,] values)
        {
            var store = (Store)Owner.Owner;
            lock (store)
            {
                using var transaction = store.Connection.BeginTransaction();
                using var command = store.Connection.CreateCommand();
                command.CommandText = $"INSERT INTO {Store.Quote(BrowseName)} ({string.Join(", ", columns.Select(Store.Quote))}) VALUES ({string.Join(", ", columns.Select((_, j) => "$p" + j))})";
                for (int i = 0; i < values.GetLength(0); i++)
                {
                    command.Parameters.Clear();
                    for (int j = 0; j < columns.Length; j++)
                        command.Parameters.AddWithValue("$p" + j, values[i, j] ?? DBNull.Value);
                    command.ExecuteNonQuery();
                }
                transaction.Commit();
            }
        }
    }
}
