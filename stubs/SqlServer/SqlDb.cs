/*
 * Stand-in for Microsoft SQL Server (System.Data.SqlClient against the program's SQL Server
 * database): there is no SQL Server here, so each T-SQL batch the program sends is translated
 * (TSql.cs) and run on PostgreSQL 15 through Npgsql, giving back what SQL Server would give:
 * DataTables / DataSets with SQL Server's .NET column types, affected rows, scalars.
 * The connection string is the "renritia" entry of the .exe.config unless set.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    public static class SqlDb
    {
        static string connectionString;

        /// <summary>The PostgreSQL connection string; default: the "renritia" connection string of the .exe.config.</summary>
        public static string ConnectionString
        {
            get
            {
                if (connectionString == null)
                {
                    var cs = ConfigurationManager.ConnectionStrings["renritia"];
                    if (cs == null) throw new InvalidOperationException("No connection string \"renritia\" in the .exe.config");
                    connectionString = cs.ConnectionString;
                }
                return connectionString;
            }
            set { connectionString = value; }
        }

        /// <summary>Runs the batch and returns its first result set (an empty table when it has none).</summary>
        public static DataTable GetTable(string sql, params object[] args)
        {
            var ds = GetDataSet(sql, args);
            if (ds.Tables.Count == 0) return new DataTable();
            var t = ds.Tables[0];
            ds.Tables.Remove(t);
            t.TableName = "";
            return t;
        }

        /// <summary>Runs the batch and returns one table per result set, named Table, Table1, … as SqlDataAdapter names them.</summary>
        public static DataSet GetDataSet(string sql, params object[] args)
        {
            var ds = new DataSet();
            using (var conn = Open())
            using (var tx = conn.BeginTransaction())
            using (var cmd = Command(conn, tx, sql, args))
            {
                using (var r = cmd.ExecuteReader())
                {
                    do
                    {
                        if (r.FieldCount == 0) continue;
                        ds.Tables.Add(Read(r, ds.Tables.Count == 0 ? "Table" : "Table" + ds.Tables.Count));
                    } while (r.NextResult());
                }
                tx.Commit();
            }
            return ds;
        }

        /// <summary>Runs the whole batch in one transaction; returns the rows inserted, updated and deleted.</summary>
        public static int Execute(string sql, params object[] args)
        {
            using (var conn = Open())
            using (var tx = conn.BeginTransaction())
            using (var cmd = Command(conn, tx, sql, args))
            {
                int n = cmd.ExecuteNonQuery();
                tx.Commit();
                return n;
            }
        }

        /// <summary>The first column of the first row of the first result set; null when there is no row.</summary>
        public static object Scalar(string sql, params object[] args)
        {
            var t = GetTable(sql, args);
            if (t.Rows.Count == 0 || t.Columns.Count == 0) return null;
            return t.Rows[0][0];
        }

        static NpgsqlConnection Open()
        {
            var conn = new NpgsqlConnection(ConnectionString);
            conn.Open();
            return conn;
        }

        static NpgsqlCommand Command(NpgsqlConnection conn, NpgsqlTransaction tx, string sql, object[] args)
        {
            var columns = new Dictionary<string, IDictionary<string, string>>();
            TSql.ColumnLookup lookup = rel =>
            {
                IDictionary<string, string> cols;
                if (!columns.TryGetValue(rel, out cols)) columns[rel] = cols = Columns(conn, tx, rel);
                return cols;
            };
            var text = string.Join(";\n", TSql.Translate(sql, lookup));
            var cmd = new NpgsqlCommand(text, conn, tx);
            for (int i = 0; args != null && i < args.Length; i++)
            {
                var v = args[i] ?? DBNull.Value;
                var p = new NpgsqlParameter("p" + i, v);
                // text is sent untyped, so PostgreSQL converts it to the column's type as SQL Server converts nvarchar
                if (v is string || v == DBNull.Value) p.NpgsqlDbType = NpgsqlDbType.Unknown;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        /// <summary>Column name → type name of a table or view, in column order; null when there is none.</summary>
        static IDictionary<string, string> Columns(NpgsqlConnection conn, NpgsqlTransaction tx, string relation)
        {
            const string q = "select a.attname, t.typname from pg_attribute a join pg_type t on t.oid = a.atttypid "
                + "where a.attrelid = to_regclass(@r) and a.attnum > 0 and not a.attisdropped order by a.attnum";
            var cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new NpgsqlCommand(q, conn, tx))
            {
                cmd.Parameters.AddWithValue("r", "\"" + relation.Replace("\"", "\"\"") + "\"");
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) cols[r.GetString(0)] = r.GetString(1);
            }
            return cols.Count == 0 ? null : cols;
        }

        /// <summary>Reads the current result set into a table with the .NET types SQL Server would give.</summary>
        static DataTable Read(NpgsqlDataReader r, string name)
        {
            var t = new DataTable(name);
            var types = new Type[r.FieldCount];
            for (int i = 0; i < r.FieldCount; i++)
            {
                types[i] = ClrType(r.GetFieldType(i));
                t.Columns.Add(ColumnName(t, r.GetName(i)), types[i]);
            }
            var values = new object[r.FieldCount];
            t.BeginLoadData();
            while (r.Read())
            {
                for (int i = 0; i < values.Length; i++)
                {
                    var v = r.IsDBNull(i) ? DBNull.Value : r.GetValue(i);
                    if (v != DBNull.Value && v.GetType() != types[i]) v = System.Convert.ChangeType(v, types[i]);
                    values[i] = v;
                }
                t.LoadDataRow(values, true);
            }
            t.EndLoadData();
            return t;
        }

        /// <summary>
        /// SQL Server's type for a PostgreSQL result type: PostgreSQL gives bigint for count(*) and
        /// sum(int), SQL Server int (and fails on overflow, as Convert does); the rest maps one to one.
        /// </summary>
        static Type ClrType(Type t)
        {
            if (t == typeof(long)) return typeof(int);
            return t;
        }

        /// <summary>A column name as SqlDataAdapter makes it: Column1, … for no name, name1, … for a repeated one.</summary>
        static string ColumnName(DataTable t, string name)
        {
            if (string.IsNullOrEmpty(name) || name == "?column?")
            {
                for (int k = 1; ; k++)
                    if (!t.Columns.Contains("Column" + k)) return "Column" + k;
            }
            if (!t.Columns.Contains(name)) return name;
            for (int k = 1; ; k++)
                if (!t.Columns.Contains(name + k)) return name + k;
        }
    }
}
