/*
 * The program's start: reads the settings from the .exe.config (the connection string, which the
 * SQL Server stand-in reads itself, and the user to sign in as), signs that user in and opens the
 * main window.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace renritia
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!SignIn(ConfigurationManager.AppSettings["userno"]))
            {
                MessageBox.Show("找不到配置文件中的用户：" + ConfigurationManager.AppSettings["userno"], md.all.sys.msg);
                return;
            }
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Signs in the user whose number (t_user.fno) the settings name: sets md.all.sys.userid,
        /// username and userno and loads the system options. False when no such user exists.
        /// </summary>
        public static bool SignIn(string userno)
        {
            DataTable dt = SqlServer.SqlDb.GetTable("select fid,fname,fno from t_user where fno=@p0", userno ?? "");
            if (dt.Rows.Count == 0) return false;
            md.all.sys.userid = Convert.ToInt32(dt.Rows[0]["fid"]);
            md.all.sys.username = dt.Rows[0]["fname"].ToString();
            md.all.sys.userno = dt.Rows[0]["fno"].ToString();
            md.all.sys.getsysObj();
            return true;
        }
    }
}
