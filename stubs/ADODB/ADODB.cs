// Stands in for ADO (Microsoft's ADODB COM library) over SQLite, through Mono.Data.Sqlite, since
// Mono has no COM and no Jet: only the members that the program calls.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Mono.Data.Sqlite;

namespace ADODB
{
    public enum CursorTypeEnum { adOpenKeyset = 1, adOpenDynamic = 2 }

    public enum LockTypeEnum { adLockOptimistic = 3 }

    public enum AffectEnum { adAffectCurrent = 1 }

    public class Connection
    {
        internal SqliteConnection Sqlite;

        public string ConnectionString { get; set; }

        /// <summary>
        /// Opens the SQLite file that the connection string's Data source names; its other keys
        /// are left as they stand. Like Jet, it does not make a file that is not there.
        /// </summary>
        public void Open()
        {
            var keys = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = (string)keys["Data source"], FailIfMissing = true }.ToString());
            Sqlite.Open();
        }

        public void Close()
        {
            Sqlite.Close();
        }
    }

    public class ConnectionClass : Connection
    {
    }

    public class Field
    {
        internal object Original;

        public object Value { get; set; }
    }

    public class Recordset
    {
        private SqliteConnection connection;
        private string table;
        private string[] columns;
        private List<Dictionary<string, Field>> rows;
        private int position;
        private bool adding;

        /// <summary>
        /// Runs the SQL as it is written and holds its rows, to be walked with EOF and MoveNext.
        /// </summary>
        public void Open(string source, Connection activeConnection, CursorTypeEnum cursorType, LockTypeEnum lockType)
        {
            connection = activeConnection.Sqlite;
            rows = new List<Dictionary<string, Field>>();
            position = 0;
            adding = false;
            using (var command = new SqliteCommand(source, connection))
            using (var reader = command.ExecuteReader())
            {
                table = (string)reader.GetSchemaTable().Rows[0]["BaseTableName"];
                columns = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                while (reader.Read())
                    rows.Add(Row(reader.GetValue));
            }
        }

        public bool EOF => position >= rows.Count;

        /// <summary>
        /// The fields of the current row; as in ADO, there are none at EOF.
        /// </summary>
        public Dictionary<string, Field> Fields
        {
            get
            {
                if (EOF)
                    throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
                return rows[position];
            }
        }

        public void MoveNext()
        {
            position++;
        }

        public void AddNew()
        {
            rows.Add(Row(i => DBNull.Value));
            position = rows.Count - 1;
            adding = true;
        }

        /// <summary>
        /// Writes the current row back: the new row after AddNew, else the row as it now stands.
        /// </summary>
        public void Update()
        {
            var row = Fields;
            var values = columns.Select(c => row[c].Value);
            if (adding)
                Execute($"INSERT INTO {table} ({string.Join(", ", columns)}) VALUES ({string.Join(", ", columns.Select((c, i) => "@p" + i))})", values);
            else
                Execute($"UPDATE {table} SET {string.Join(", ", columns.Select((c, i) => $"{c} = @p{i}"))} WHERE {Current(columns.Length)}", values.Concat(Originals()));
            foreach (var field in row.Values)
                field.Original = field.Value;
            adding = false;
        }

        public void Delete(AffectEnum affectRecords)
        {
            Execute($"DELETE FROM {table} WHERE {Current(0)}", Originals());
        }

        public void Close()
        {
            rows = null;
        }

        private Dictionary<string, Field> Row(Func<int, object> value)
        {
            var row = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < columns.Length; i++)
                row[columns[i]] = new Field { Original = value(i), Value = value(i) };
            return row;
        }

        private IEnumerable<object> Originals()
        {
            return columns.Select(c => Fields[c].Original);
        }

        /// <summary>
        /// Finds the current row again by the values it was read with, as ADO's optimistic lock
        /// does; parameters from @p{first} on hold those values.
        /// </summary>
        private string Current(int first)
        {
            return $"rowid = (SELECT rowid FROM {table} WHERE {string.Join(" AND ", columns.Select((c, i) => $"{c} IS @p{first + i}"))} LIMIT 1)";
        }

        private void Execute(string sql, IEnumerable<object> values)
        {
            using (var command = new SqliteCommand(sql, connection))
            {
                int i = 0;
                foreach (var value in values)
                    command.Parameters.AddWithValue("@p" + i++, value);
                command.ExecuteNonQuery();
            }
        }
    }

    public class RecordsetClass : Recordset
    {
    }
}
