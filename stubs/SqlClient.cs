// Stand-in for System.Data.SqlClient (SQL Server's client). SQL Server cannot be had here, so
// these types, compiled into the program (the compiler prefers them over System.Data's own),
// hand the program's commands on to SQLite through Mono.Data.Sqlite. Only the members the
// program calls are here.
// - The connection string stays SQL Server's: "Initial Catalog" names the database, kept as
//   <catalog>.db beside the program and made from Database/Scales_Cloud.sql when it is missing.
// - A stored procedure runs the body kept for its name in the table Procedures (Name, Body);
//   a ReturnValue parameter gets the body's first value.
// - The T-SQL the program sends is translated: DBCC CHECKIDENT (... RESEED, n), '...' + @p
//   string concatenation, and Linked#-style names.
// - Integers come back as Int32, as SQL Server's int does; decimals with their declared scale.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;
        readonly string file;

        public SqlConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // Only Initial Catalog is read here, and every other key, such as Data Source or the
            // credentials, is ignored. When that key is absent, the DbConnectionStringBuilder
            // indexer throws ArgumentException, whereas SqlClient would open the login's default
            // database.
            file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)builder["Initial Catalog"] + ".db");
            Inner = new SqliteConnection("Data Source=" + file);
        }

        public void Open()
        {
            if (!File.Exists(file))
                Create();
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }

        // Runs the schema script whole into a new database file.
        void Create()
        {
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Scales_Cloud.sql"));
            try
            {
                using (SqliteConnection con = new SqliteConnection("Data Source=" + file))
                {
                    con.Open();
                    using (SqliteTransaction tran = con.BeginTransaction())
                    using (SqliteCommand cmd = con.CreateCommand())
                    {
                        cmd.Transaction = tran;
                        cmd.CommandText = script;
                        cmd.ExecuteNonQuery();
                        tran.Commit();
                    }
                }
            }
            catch
            {
                File.Delete(file);
                throw;
            }
        }
    }

    public sealed class SqlCommand : IDisposable
    {
        public SqlCommand()
        {
            Parameters = new SqlParameterCollection();
            CommandType = CommandType.Text;
        }

        public SqlCommand(string cmdText, SqlConnection connection) : this()
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public SqlConnection Connection { get; set; }
        public SqlParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            SqlParameter returnValue = null;
            foreach (SqlParameter p in Parameters.List)
                if (p.Direction == ParameterDirection.ReturnValue)
                    returnValue = p;
            using (SqliteCommand cmd = Build())
            {
                if (returnValue == null)
                    return cmd.ExecuteNonQuery();
                // SQL Server's return value is an int, 0 when the procedure returns nothing.
                object first = null;
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    do
                    {
                        if (first == null && reader.FieldCount > 0 && reader.Read())
                            first = reader.GetValue(0);
                    } while (reader.NextResult());
                    returnValue.Value = first == null || first is DBNull ? 0 : Convert.ToInt32(first);
                    return reader.RecordsAffected;
                }
            }
        }

        public SqlDataReader ExecuteReader()
        {
            SqliteCommand cmd = Build();
            return new SqlDataReader(cmd.ExecuteReader(), cmd);
        }

        public void Dispose()
        {
        }

        SqliteCommand Build()
        {
            string text = CommandText;
            if (CommandType == CommandType.StoredProcedure)
            {
                using (SqliteCommand find = Connection.Inner.CreateCommand())
                {
                    find.CommandText = "SELECT Body FROM Procedures WHERE Name = @Name";
                    find.Parameters.Add(new SqliteParameter("@Name", CommandText));
                    object body = find.ExecuteScalar();
                    if (body == null)
                        throw new InvalidOperationException("Could not find stored procedure '" + CommandText + "'.");
                    text = (string)body;
                }
            }
            SqliteCommand cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = TSql.Translate(text);
            foreach (SqlParameter p in Parameters.List)
                if (p.Direction != ParameterDirection.ReturnValue)
                    cmd.Parameters.Add(new SqliteParameter(TSql.Name(p.ParameterName), p.Value));
            return cmd;
        }
    }

    // The T-SQL the program sends, in SQLite's words.
    static class TSql
    {
        static readonly Regex CheckIdent = new Regex(@"DBCC\s+CHECKIDENT\s*\(\s*'\[?(\w+)\]?'\s*,\s*RESEED\s*,\s*(\d+)\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex Token = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|--[^\n]*|[\w@#$]+|\s+|.", RegexOptions.Singleline);

        // '#' is no name character in SQLite: @Linked# becomes @Linked_hash.
        public static string Name(string parameterName)
        {
            return parameterName.Replace("#", "_hash");
        }

        public static string Translate(string sql)
        {
            // After a reseed to n the next identity is n + 1.
            sql = CheckIdent.Replace(sql, "DELETE FROM sqlite_sequence WHERE name = '$1'; INSERT INTO sqlite_sequence (name, seq) VALUES ('$1', $2)");
            List<string> tokens = new List<string>();
            foreach (Match m in Token.Matches(sql))
                tokens.Add(m.Value);
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < tokens.Count; i++)
            {
                string t = tokens[i];
                if (t == "+" && (IsString(Near(tokens, i, -1)) || IsString(Near(tokens, i, 1))))
                    t = "||";
                else if (t.Contains("#") && !t.StartsWith("'") && !t.StartsWith("[") && !t.StartsWith("\"") && !t.StartsWith("--"))
                    t = t.StartsWith("@") ? Name(t) : "[" + t + "]";
                result.Append(t);
            }
            return result.ToString();
        }

        static string Near(List<string> tokens, int i, int step)
        {
            for (i += step; i >= 0 && i < tokens.Count; i += step)
                if (tokens[i].Trim().Length > 0)
                    return tokens[i];
            return "";
        }

        static bool IsString(string token)
        {
            return token.StartsWith("'");
        }
    }

    public sealed class SqlParameter
    {
        public SqlParameter()
        {
            Direction = ParameterDirection.Input;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; }
    }

    public sealed class SqlParameterCollection
    {
        internal readonly List<SqlParameter> List = new List<SqlParameter>();

        public SqlParameter this[string parameterName]
        {
            get
            {
                foreach (SqlParameter p in List)
                    if (string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase))
                        return p;
                throw new IndexOutOfRangeException("An SqlParameter with ParameterName '" + parameterName + "' is not contained by this SqlParameterCollection.");
            }
        }

        // The type is not kept: the only typed parameter the program adds is an int return value.
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType)
        {
            SqlParameter p = new SqlParameter();
            p.ParameterName = parameterName;
            List.Add(p);
            return p;
        }

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            SqlParameter p = new SqlParameter();
            p.ParameterName = parameterName;
            p.Value = value;
            List.Add(p);
            return p;
        }

        public void Clear()
        {
            List.Clear();
        }
    }

    // SQLite's reader as SQL Server's: integer columns (INTEGER keys, expressions) come back as
    // Int32 like SQL Server's int, bigint stays Int64; decimals keep their declared scale (12.50,
    // not SQLite's 12.5). As SqlClient reports without KeyInfo, no
    // column is a key or unique; and as SQLite does not hold strings to their declared length,
    // no string column is given one (DataTable.Load would refuse longer values).
    public sealed class SqlDataReader : DbDataReader
    {
        readonly SqliteDataReader inner;
        readonly SqliteCommand command;
        bool[] narrow;
        int[] scale;

        internal SqlDataReader(SqliteDataReader inner, SqliteCommand command)
        {
            this.inner = inner;
            this.command = command;
            Map();
        }

        void Map()
        {
            int count = inner.IsClosed ? 0 : inner.FieldCount;
            narrow = new bool[count];
            scale = new int[count];
            for (int i = 0; i < count; i++)
            {
                narrow[i] = inner.GetFieldType(i) == typeof(long) && inner.GetDataTypeName(i).ToLowerInvariant().IndexOf("bigint") < 0;
                Match m = Regex.Match(inner.GetDataTypeName(i), @"^\s*(?:decimal|numeric)\s*(?:\(\s*\d+\s*,\s*(\d+)\s*\))?", RegexOptions.IgnoreCase);
                scale[i] = !m.Success ? -1 : m.Groups[1].Success ? int.Parse(m.Groups[1].Value) : 0;
            }
        }

        public override object GetValue(int ordinal)
        {
            object value = inner.GetValue(ordinal);
            if (narrow[ordinal] && value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            if (scale[ordinal] >= 0 && value is decimal)
                return decimal.Parse(((decimal)value).ToString("F" + scale[ordinal], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            return value;
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        public override Type GetFieldType(int ordinal)
        {
            return narrow[ordinal] ? typeof(int) : inner.GetFieldType(ordinal);
        }

        public override DataTable GetSchemaTable()
        {
            DataTable table = inner.GetSchemaTable();
            if (table == null)
                return null;
            foreach (DataColumn column in table.Columns)
                column.ReadOnly = false;
            foreach (DataRow row in table.Rows)
            {
                int ordinal = Convert.ToInt32(row[SchemaTableColumn.ColumnOrdinal]);
                row[SchemaTableColumn.IsKey] = false;
                row[SchemaTableColumn.IsUnique] = false;
                if (row[SchemaTableColumn.DataType] as Type == typeof(string))
                    row[SchemaTableColumn.ColumnSize] = -1;
                if (narrow[ordinal])
                    row[SchemaTableColumn.DataType] = typeof(int);
            }
            return table;
        }

        public override bool NextResult()
        {
            bool more = inner.NextResult();
            Map();
            return more;
        }

        public override void Close()
        {
            inner.Close();
            command.Dispose();
        }

        public override bool Read() { return inner.Read(); }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override int Depth { get { return inner.Depth; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        /// <summary>
        /// This converts whatever SQLite holds, so an Int64, a double or a numeric string comes
        /// back as an int, and an out-of-range long throws OverflowException. SqlClient's GetInt32
        /// throws InvalidCastException unless the column is an int. A NULL gives
        /// InvalidCastException here but SqlNullValueException there.
        /// </summary>
        public override int GetInt32(int ordinal) { return Convert.ToInt32(inner.GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }

    // Rows go in by the column mappings, in one transaction. As SqlBulkCopy does without
    // KeepIdentity, a mapped identity column is left to the table to number (with it, the values
    // are kept); strings going into date columns are converted as SQL Server converts them.
    public sealed class SqlBulkCopy : IDisposable
    {
        readonly SqlConnection connection;
        readonly bool keepIdentity;

        /// <summary>
        /// The external transaction is ignored, and KeepIdentity is the only option read.
        /// SqlClient's SqlBulkCopy writes within the given transaction and honours the other
        /// options, such as CheckConstraints or FireTriggers. Here the rows commit in a transaction
        /// of their own.
        /// </summary>
        public SqlBulkCopy(SqlConnection connection, SqlBulkCopyOptions copyOptions, SqlTransaction externalTransaction)
        {
            this.connection = connection;
            keepIdentity = (copyOptions & SqlBulkCopyOptions.KeepIdentity) != 0;
            ColumnMappings = new SqlBulkCopyColumnMappingCollection();
        }

        public string DestinationTableName { get; set; }
        public SqlBulkCopyColumnMappingCollection ColumnMappings { get; private set; }

        public void WriteToServer(DataTable table)
        {
            // Only a bare or bracketed one-part name works here. A schema-qualified name such as
            // dbo.Branches is taken whole as the SQLite table name, whereas SqlClient resolves the
            // schema.
            string destination = DestinationTableName.Trim('[', ']');
            Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string identity = null;
            using (SqliteCommand info = connection.Inner.CreateCommand())
            {
                info.CommandText = "PRAGMA table_info([" + destination + "])";
                using (SqliteDataReader reader = info.ExecuteReader())
                    while (reader.Read())
                    {
                        types[reader["name"].ToString()] = reader["type"].ToString();
                        if (Convert.ToInt32(reader["pk"]) == 1 && reader["type"].ToString().Equals("INTEGER", StringComparison.OrdinalIgnoreCase))
                            identity = reader["name"].ToString();
                    }
            }
            List<string[]> mappings = new List<string[]>();
            // When no mappings were added, SqlClient's SqlBulkCopy maps source columns to
            // destination columns by ordinal. Here the INSERT is built with an empty column list
            // instead.
            foreach (string[] map in ColumnMappings.List)
                if (keepIdentity || !string.Equals(map[1], identity, StringComparison.OrdinalIgnoreCase))
                    mappings.Add(map);
            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            for (int i = 0; i < mappings.Count; i++)
            {
                names.Append(i == 0 ? "" : ", ").Append("[" + mappings[i][1] + "]");
                values.Append(i == 0 ? "" : ", ").Append("@p" + i);
            }
            using (SqliteTransaction tran = connection.Inner.BeginTransaction())
            using (SqliteCommand insert = connection.Inner.CreateCommand())
            {
                insert.Transaction = tran;
                insert.CommandText = "INSERT INTO [" + destination + "] (" + names + ") VALUES (" + values + ")";
                foreach (DataRow row in table.Rows)
                {
                    insert.Parameters.Clear();
                    for (int i = 0; i < mappings.Count; i++)
                    {
                        object value = row[mappings[i][0]];
                        string type;
                        if (value is string && types.TryGetValue(mappings[i][1], out type) && type.ToLowerInvariant().Contains("date"))
                            value = DateTime.Parse((string)value);
                        insert.Parameters.Add(new SqliteParameter("@p" + i, value));
                    }
                    insert.ExecuteNonQuery();
                }
                tran.Commit();
            }
        }

        public void Dispose()
        {
        }
    }

    public sealed class SqlBulkCopyColumnMappingCollection
    {
        internal readonly List<string[]> List = new List<string[]>();

        public void Add(string sourceColumn, string destinationColumn)
        {
            List.Add(new[] { sourceColumn, destinationColumn });
        }
    }
}
