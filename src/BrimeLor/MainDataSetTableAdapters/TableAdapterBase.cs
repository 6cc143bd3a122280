/*
 * Runs every adapter query against PostgreSQL through Npgsql, opening a fresh connection from the
 * application settings for each call and disposing it when the call ends. FillBy, Execute and
 * ExecuteScalar all build their command with CreateCommand, which binds the arguments by index.
 * UpdateModifiedRows writes edited rows back by building one UPDATE from the table's columns and
 * running it through Execute once per modified row. Each row therefore uses its own connection,
 * and no transaction spans them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace BrimeLor.MainDataSetTableAdapters
{
    // The connection and command work the eight table adapters share. A query's parameters are
    // @p0, @p1 ... in the order of i_Values; rows are loaded by column position, so a table's
    // SELECT gives the columns in the order of its typed DataTable.
    public abstract class TableAdapterBase
    {
        private static NpgsqlConnection OpenConnection()
        {
            // No connection is kept between calls, and each one lives only as long as its caller's
            // using block.
            NpgsqlConnection connection = new NpgsqlConnection(BrimeLor.Properties.Settings.Default.BrimeLorConnectionString);
            connection.Open();
            return connection;
        }

        private static NpgsqlCommand CreateCommand(NpgsqlConnection i_Connection, string i_Sql, object[] i_Values)
        {
            NpgsqlCommand command = new NpgsqlCommand(i_Sql, i_Connection);
            for (int i = 0; i < i_Values.Length; i++)
            {
                object value = i_Values[i];
                // ADO.NET sends SQL NULL for DBNull.Value, so a null argument is swapped for it
                // before binding.
                if (value == null)
                {
                    value = DBNull.Value;
                }

                // The name is p plus the argument's index, which is what @p0, @p1 in the SQL refer
                // to. For example, Execute(sql, "ann", 3) binds p0 = "ann" and p1 = 3.
                command.Parameters.AddWithValue("p" + i, value);
            }

            return command;
        }

        protected int FillBy(DataTable io_Table, string i_Sql, params object[] i_Values)
        {
            // Clearing first means the table holds only this query's rows afterwards, and an empty
            // result leaves it empty.
            io_Table.Clear();
            using (NpgsqlConnection connection = OpenConnection())
            using (NpgsqlCommand command = CreateCommand(connection, i_Sql, i_Values))
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
                // One buffer serves every row, and because LoadDataRow copies the values into the
                // row, overwriting the buffer on the next Read leaves rows already loaded
                // unchanged.
                object[] rowValues = new object[reader.FieldCount];
                // Suspends notifications, index upkeep and constraint checks during the load.
                // EndLoadData turns them back on and checks constraints such as the primary key at
                // that point.
                io_Table.BeginLoadData();
                while (reader.Read())
                {
                    reader.GetValues(rowValues);
                    // Values go in by position, and an array longer than the table's column list
                    // throws. Passing true loads each row as Unchanged, so UpdateModifiedRows
                    // later sees only edits made after the fill.
                    io_Table.LoadDataRow(rowValues, true);
                }

                io_Table.EndLoadData();
            }

            // The count comes from the filled table, not from the reader.
            return io_Table.Rows.Count;
        }

        protected int Execute(string i_Sql, params object[] i_Values)
        {
            using (NpgsqlConnection connection = OpenConnection())
            using (NpgsqlCommand command = CreateCommand(connection, i_Sql, i_Values))
            {
                // Returns the number of rows the statement affected.
                return command.ExecuteNonQuery();
            }
        }

        protected object ExecuteScalar(string i_Sql, params object[] i_Values)
        {
            using (NpgsqlConnection connection = OpenConnection())
            using (NpgsqlCommand command = CreateCommand(connection, i_Sql, i_Values))
            {
                // Returns the first column of the first result row, or null when there is no row.
                return command.ExecuteScalar();
            }
        }

        // writes the modified rows of a table back to its database table, found by their original key
        protected int UpdateModifiedRows(DataTable i_Table)
        {
            int rowsAffected = 0;
            // Only the first primary-key column is used, and a table with no primary key makes
            // this index throw IndexOutOfRangeException.
            DataColumn keyColumn = i_Table.PrimaryKey[0];
            List<DataColumn> columns = new List<DataColumn>();
            List<string> assignments = new List<string>();
            foreach (DataColumn column in i_Table.Columns)
            {
                if (column != keyColumn)
                {
                    // Every other column gets a numbered parameter in column order, so the key's
                    // parameter is the one after the last of them.
                    assignments.Add(column.ColumnName + " = @p" + columns.Count);
                    columns.Add(column);
                }
            }

            // For a table T with key K and columns A and B, this gives UPDATE T SET A = @p0, B =
            // @p1 WHERE K = @p2. The key column is never in SET, so an edited key value is not
            // written.
            string sql = string.Format("UPDATE {0} SET {1} WHERE {2} = @p{3}", i_Table.TableName, string.Join(", ", assignments), keyColumn.ColumnName, columns.Count);
            foreach (DataRow row in i_Table.Rows)
            {
                // Added, Deleted and Unchanged rows are skipped.
                if (row.RowState == DataRowState.Modified)
                {
                    object[] values = new object[columns.Count + 1];
                    for (int i = 0; i < columns.Count; i++)
                    {
                        values[i] = row[columns[i]];
                    }

                    // Using the original key version finds the database row even if the key was
                    // edited in memory.
                    values[columns.Count] = row[keyColumn, DataRowVersion.Original];
                    rowsAffected += Execute(sql, values);
                    // Each row is accepted right after its own write. If a later row's write
                    // throws, the earlier rows are already Unchanged and the rest stay Modified.
                    row.AcceptChanges();
                }
            }

            // The sum of rows affected, which is 0 when nothing was modified or no key matched.
            return rowsAffected;
        }
    }
}
