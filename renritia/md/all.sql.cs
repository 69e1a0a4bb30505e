/*
 * md.all.sql: the forms' only way to the database. Every call goes through the SQL Server stand-in
 * SqlServer.SqlDb, which takes the T-SQL as the forms write it and runs it on PostgreSQL.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SqlServer;

namespace md
{
    public static partial class all
    {
        public class sql
        {
            /// <summary>Runs a query (or a stored procedure call) and returns its rows.</summary>
            public static DataTable getProcDt(string sqlstr)
            {
                return SqlDb.GetTable(sqlstr);
            }

            /// <summary>Runs a query and returns each result set as a table.</summary>
            public static DataSet getProcDs(string sqlstr)
            {
                return SqlDb.GetDataSet(sqlstr);
            }

            /// <summary>Runs a batch of statements, all or none.</summary>
            public static void procUpdate(string sqlstr)
            {
                SqlDb.Execute(sqlstr);
            }

            /// <summary>The database server's date and time, yyyy-MM-dd HH:mm:ss.</summary>
            public static string getSqlLongDate()
            {
                return Convert.ToDateTime(SqlDb.Scalar("select getdate()")).ToString("yyyy-MM-dd HH:mm:ss");
            }

            /// <summary>The database server's date, yyyy-MM-dd.</summary>
            public static string getSqlShortDate()
            {
                return Convert.ToDateTime(SqlDb.Scalar("select getdate()")).ToString("yyyy-MM-dd");
            }

            /// <summary>
            /// Writes the file kept in blobField of the table row idField=id (a print template) to
            /// &lt;program folder&gt;\name.frx; an existing file is kept unless overwrite.
            /// </summary>
            public static void readOneFile(string name, string table, string blobField, string idField, string id, bool overwrite)
            {
                string path = Path.Combine(Application.StartupPath, name + ".frx");
                if (!overwrite && File.Exists(path)) return;
                object data = SqlDb.Scalar("select " + blobField + " from " + table + " where " + idField + "=@p0", key(id));
                if (data is byte[]) File.WriteAllBytes(path, (byte[])data);
            }

            /// <summary>Stores the file localFile (relative to the program folder) in blobField of the table row idField=id.</summary>
            public static void saveOneFile(string localFile, string name, string table, string blobField, string idField, string id, bool flag1, bool flag2)
            {
                byte[] data = File.ReadAllBytes(Path.Combine(Application.StartupPath, localFile));
                SqlDb.Execute("update " + table + " set " + blobField + "=@p0 where " + idField + "=@p1", data, key(id));
            }

            /// <summary>A key given as text, as a number when it is one.</summary>
            static object key(string id)
            {
                int n;
                return int.TryParse(id, out n) ? (object)n : id;
            }
        }
    }
}
