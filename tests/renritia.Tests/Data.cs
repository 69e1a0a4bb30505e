/*
 * Test data: master records a job needs before it starts (goods, partners, staff, warehouses),
 * written with parameters, each with a name of its own so that tests do not meet each other.
 * Also the program's main window, opened once, whose menu the tests use as a user would.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SqlServer;

namespace renritia.Tests
{
    public static class Data
    {
        static int seq = Environment.TickCount % 100000;

        /// <summary>A name no other test uses.</summary>
        public static string Name(string prefix) => prefix + Interlocked.Increment(ref seq);

        /// <summary>The next free fid of a table, as the program allocates it.</summary>
        public static int NextId(string table) => md.all.bill.getMaxID(1, table);

        public static object Scalar(string sql, params object[] args) => SqlDb.Scalar(sql, args);

        public static decimal Dec(string sql, params object[] args)
        {
            object v = SqlDb.Scalar(sql, args);
            return v == null || v is DBNull ? 0m : Convert.ToDecimal(v);
        }

        /// <summary>A record of the auxiliary-data group with that fid (t_fzzl), with its 字符串1 and 整型1.</summary>
        public static int Fzzl(int group, string name, string str1 = "", int parent = 0)
        {
            int id = NextId("t_fzzl");
            SqlDb.Execute("insert into t_fzzl (fid,fname,fsjz,fdetails,fstr1,fint1,fzdr,fzdrq) values (@p0,@p1,@p2,1,@p3,@p4,1,now())", id, name, group, str1, parent);
            return id;
        }

        public static int Goods(string name, decimal purchase, decimal wholesale = 0, decimal retail = 0, string barcode = null)
        {
            int id = NextId("t_wl");
            SqlDb.Execute("insert into t_wl (fid,fname,fjbtm,flsh,fjhj,fpfj,flsj,fsjz,fdetails,fzdr,fzdrq) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,0,1,1,now())",
                id, name, barcode ?? ("69" + id.ToString("D8")), id.ToString("D4"), purchase, wholesale, retail);
            return id;
        }

        /// <summary>A supplier (供应商) or customer (客户).</summary>
        public static int Partner(string name, string kind)
        {
            int id = NextId("t_wldw");
            SqlDb.Execute("insert into t_wldw (fid,fname,fzllx,fsjz,fdetails,fzdr,fzdrq) values (@p0,@p1,@p2,@p3,1,1,now())", id, name, kind, kind == "客户" ? 2 : 1);
            return id;
        }

        public static int Staff(string name, string no = null)
        {
            int id = NextId("t_zhiyuan");
            SqlDb.Execute("insert into t_zhiyuan (fid,fname,fygno,fsjz,fdetails,fzdr,fzdrq) values (@p0,@p1,@p2,1,1,1,now())", id, name, no ?? id.ToString("D3"));
            return id;
        }

        public static int Warehouse(string name)
        {
            int id = NextId("t_gsjg");
            SqlDb.Execute("insert into t_gsjg (fid,fname,fzllx,fsjz,fdetails,fzdr,fzdrq) values (@p0,@p1,'仓库',1,1,1,now())", id, name);
            return id;
        }

        /// <summary>Stock of a goods item in a warehouse, as t_kcmxb keeps it.</summary>
        public static decimal Stock(int goods, int warehouse) =>
            Dec("select sum(fsl) from t_kcmxb where fwl=@p0 and fck=@p1", goods, warehouse);

        static MainForm main;

        /// <summary>Opens a menu item of the main window and gives back the form on its new tab page.</summary>
        public static T Menu<T>(string group, string item) where T : Form => Ui.Run(() =>
        {
            if (main == null || main.IsDisposed) { main = new MainForm(); main.Show(); }
            ToolStripMenuItem g = main.menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == group);
            ToolStripMenuItem it = g.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == item);
            int pages = main.tabs.TabPages.Count;
            it.PerformClick();
            if (main.tabs.TabPages.Count == pages) return Application.OpenForms.OfType<T>().LastOrDefault();
            TabPage page = main.tabs.TabPages[main.tabs.TabPages.Count - 1];
            return (T)page.Controls[0];
        });
    }
}
