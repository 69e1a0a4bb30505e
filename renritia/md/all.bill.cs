/*
 * md.all.bill: the bill (单据) or module descriptor every b_* and list_* form takes: which tables
 * and views it uses, its title, its options (from the registry t_bill) and the document on screen;
 * and the helpers that act on a bill form (toolbar state, read-only, clearing, required fields,
 * approval checks, bill numbers and new ids).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SqlServer;

namespace md
{
    public static partial class all
    {
        public class bill
        {
            /// <summary>The registry id (t_bill.fid): for bills the bill type (ftype), else the module.</summary>
            public int id;
            /// <summary>The record / document on screen; 0 = a new one.</summary>
            public int fid;
            public string ftitle = "";
            /// <summary>Header table, line table and two more tables deleted with a document ("" when none).</summary>
            public string ftbl = "", ftbl1 = "", ftbl2 = "", ftbl3 = "";
            /// <summary>The view a document / the list is read from, and the views of the print data sets Table1..Table5.</summary>
            public string fvw = "", fvw1 = "", fvw2 = "", fvw3 = "", fvw4 = "", fvw5 = "";
            /// <summary>Approval: "无需审核" no approval (the approve buttons are hidden), "自动审核" approved on save, else by hand.</summary>
            public string fshbz = "";
            /// <summary>1 = say so after save / edit / approve / un-approve.</summary>
            public int fmsgsave, fmsgedit, fmsgsh, fmsgfs;
            /// <summary>1 = after save start a new document / print; after an edit approve.</summary>
            public int fsavetoautonew, fsavetoautoprint, fedittoautosh;
            /// <summary>The group (上级组) of a new master-data record.</summary>
            public int fsjz;
            /// <summary>The t_fzzl group the auxiliary-data forms edit, by name and id.</summary>
            public string fzzlGroupName = "";
            public int fzzlGroupID;
            /// <summary>The query of the list form's grid.</summary>
            public string searchsqlstr = "";
            /// <summary>1 while a form fills its grid from the database (cell-changed handlers then do nothing).</summary>
            public int showdataing;
            /// <summary>The bill form using this descriptor.</summary>
            public Form billform;
            /// <summary>Number, date, payment method and print method of the current POS sale.</summary>
            public string fbillno = "", frq = "", fzffs = "", fdyfs = "";

            public bill()
            {
            }

            /// <summary>A descriptor made ahead of the form's constructor, which puts the caller's in its place.</summary>
            public bill(string name, string table, string type)
            {
            }

            /// <summary>Fills the descriptor from the registry row t_bill.fid = itemId.</summary>
            public void loadbill(int itemId)
            {
                id = itemId;
                DataTable dt = SqlDb.GetTable("select * from t_bill where fid=@p0", itemId);
                if (dt.Rows.Count == 0) return;
                DataRow r = dt.Rows[0];
                ftitle = text(r, "ftitle");
                ftbl = text(r, "ftbl"); ftbl1 = text(r, "ftbl1"); ftbl2 = text(r, "ftbl2"); ftbl3 = text(r, "ftbl3");
                fvw = text(r, "fvw"); fvw1 = text(r, "fvw1"); fvw2 = text(r, "fvw2"); fvw3 = text(r, "fvw3"); fvw4 = text(r, "fvw4"); fvw5 = text(r, "fvw5");
                fshbz = text(r, "fshbz");
                fmsgsave = number(r, "fmsgsave"); fmsgedit = number(r, "fmsgedit"); fmsgsh = number(r, "fmsgsh"); fmsgfs = number(r, "fmsgfs");
                fsavetoautonew = number(r, "fsavetoautonew"); fsavetoautoprint = number(r, "fsavetoautoprint"); fedittoautosh = number(r, "fedittoautosh");
            }

            static string text(DataRow r, string col)
            {
                return r[col] is DBNull ? "" : r[col].ToString();
            }

            static int number(DataRow r, string col)
            {
                return r[col] is DBNull ? 0 : Convert.ToInt32(r[col]);
            }

            /// <summary>
            /// Last step of a bill form's constructor: binds the form to this descriptor, hides
            /// the approve buttons of a bill that needs no approval and adds to the form's 设置
            /// drop-down (toolSet) the bill's options the forms read: 审核方式 (fshbz), 保存后自动打印,
            /// 保存后自动新增, 修改后自动审核. A choice is written to t_bill at once and kept here.
            /// </summary>
            public void addbillset(Form form, bool flag1, bool flag2, bool flag3, bool flag4)
            {
                billform = form;
                settoolenable(null);
                ToolStripDropDownItem set = tool(form, "toolSet") as ToolStripDropDownItem;
                if (set == null) return;
                ToolStripMenuItem sh = new ToolStripMenuItem("审核方式");
                ToolStripMenuItem print = new ToolStripMenuItem("保存后自动打印");
                ToolStripMenuItem autonew = new ToolStripMenuItem("保存后自动新增");
                ToolStripMenuItem editsh = new ToolStripMenuItem("修改后自动审核");
                Action show = () =>
                {
                    foreach (ToolStripMenuItem m in sh.DropDownItems)
                        m.Checked = m.Text == fshbz || (m.Text == "手工审核" && fshbz != "自动审核" && fshbz != "无需审核");
                    print.Checked = fsavetoautoprint == 1;
                    autonew.Checked = fsavetoautonew == 1;
                    editsh.Checked = fedittoautosh == 1;
                };
                foreach (string mode in new[] { "自动审核", "手工审核", "无需审核" })
                    sh.DropDownItems.Add(new ToolStripMenuItem(mode, null, (s, e) => { fshbz = mode; savebillset("fshbz", mode); show(); }));
                print.Click += (s, e) => { fsavetoautoprint = 1 - fsavetoautoprint; savebillset("fsavetoautoprint", fsavetoautoprint); show(); };
                autonew.Click += (s, e) => { fsavetoautonew = 1 - fsavetoautonew; savebillset("fsavetoautonew", fsavetoautonew); show(); };
                editsh.Click += (s, e) => { fedittoautosh = 1 - fedittoautosh; savebillset("fedittoautosh", fedittoautosh); show(); };
                set.DropDownItems.AddRange(new ToolStripItem[] { new ToolStripSeparator(), sh, print, autonew, editsh });
                show();
            }

            /// <summary>Writes one option of this bill to its registry row and sets the toolbar for it.</summary>
            void savebillset(string col, object value)
            {
                SqlDb.Execute("update t_bill set " + col + "=@p0 where fid=@p1", value, id);
                settoolenable(null);
            }

            /// <summary>The list column of a record's approver: fshr of ftbl for the record whose id is in
            /// idColumn (0 when it has no row), or 0 when the bill needs no approval.</summary>
            public string shrsql(string idColumn)
            {
                return fshbz == "无需审核" ? "0" : "isnull((select fshr from " + ftbl + " where fid=" + idColumn + "),0)";
            }

            static readonly string[] toolNames = { "toolAdd", "toolCopy", "toolSave", "toolEdit", "toolCheck", "toolUnCheck", "toolPrint", "toolPrintView" };

            /// <summary>
            /// Sets the bill form's toolbar for a state: "新增" / "复制" (unsaved: add, save),
            /// "保存" / "修改" / "反审" (saved, not approved: add, copy, edit, approve, print),
            /// "审核" (approved: add, copy, un-approve, print), "查看" (no right to change it: add,
            /// copy, print). With fshbz "无需审核" the approve buttons are hidden, else shown.
            /// </summary>
            public void settoolenable(string state)
            {
                if (billform == null) return;
                string[] on;
                switch (state)
                {
                    case "新增": case "复制": on = new[] { "toolAdd", "toolSave" }; break;
                    case "保存": case "修改": case "反审": on = new[] { "toolAdd", "toolCopy", "toolEdit", "toolCheck", "toolPrint", "toolPrintView" }; break;
                    case "审核": on = new[] { "toolAdd", "toolCopy", "toolUnCheck", "toolPrint", "toolPrintView" }; break;
                    case "查看": on = new[] { "toolAdd", "toolCopy", "toolPrint", "toolPrintView" }; break;
                    default: on = null; break;
                }
                foreach (string name in toolNames)
                {
                    ToolStripItem t = tool(billform, name);
                    if (t == null) continue;
                    if (on != null) t.Enabled = on.Contains(name);
                    if (name == "toolCheck" || name == "toolUnCheck") t.Visible = fshbz != "无需审核";
                }
                ToolStripItem sep = tool(billform, "toolCheckI");
                if (sep != null) sep.Visible = fshbz != "无需审核";
            }

            /// <summary>A toolbar item of a form by name: its field, else an item of one of its tool strips.</summary>
            static ToolStripItem tool(Form form, string name)
            {
                FieldInfo f = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null && f.GetValue(form) is ToolStripItem) return (ToolStripItem)f.GetValue(form);
                foreach (ToolStrip s in controls(form).OfType<ToolStrip>())
                {
                    ToolStripItem[] found = s.Items.Find(name, true);
                    if (found.Length > 0) return found[0];
                }
                return null;
            }

            /// <summary>All controls of a form, depth first in tab order.</summary>
            static IEnumerable<Control> controls(Control parent)
            {
                foreach (Control c in parent.Controls.Cast<Control>().OrderBy(x => x.TabIndex))
                {
                    yield return c;
                    foreach (Control d in controls(c)) yield return d;
                }
            }

            /// <summary>Footer totals (合计) of the columns sumCols, with the decimal places saved for them.</summary>
            public void setColSummary(string formName, GridView view, string[] sumCols, string[] showCols, int userid)
            {
                DataTable bits = SqlDb.GetTable("select fcol,fnumbit from t_gridset where fuserid=@p0 and fform=@p1 and fview=@p2", userid, formName, view.Name);
                view.OptionsView.ShowFooter = true;
                foreach (string c in sumCols)
                {
                    GridColumn col = view.Columns[c];
                    if (col == null) continue;
                    DataRow r = bits.Rows.Cast<DataRow>().FirstOrDefault(x => x["fcol"].ToString() == c && !(x["fnumbit"] is DBNull));
                    int n = r == null ? 2 : Convert.ToInt32(r["fnumbit"]);
                    col.Summary.Clear();
                    col.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, c, "{0:n" + n + "}") });
                }
            }

            /// <summary>
            /// The next bill number of a bill type: the server date yyyyMMdd and a running number of
            /// that day (0001, 0002, …), one count for all bill types, so that a number names one
            /// bill (the POS return screen finds a sale by its 单号 alone); type 100, the goods
            /// serial, has a running number only. mode 0 shows the next number, mode 1 takes it.
            /// </summary>
            public static string getno(int mode, int billTypeId)
            {
                string day = billTypeId == 100 ? "" : sql.getSqlShortDate().Replace("-", "");
                int counter = billTypeId == 100 ? 100 : 0;
                if (mode == 1 && SqlDb.Execute("update t_billno set fno=fno+1 where fitemid=@p0 and fdate=@p1", counter, day) == 0)
                    SqlDb.Execute("insert into t_billno (fitemid,fdate,fno) values (@p0,@p1,1)", counter, day);
                object last = SqlDb.Scalar("select fno from t_billno where fitemid=@p0 and fdate=@p1", counter, day);
                int n = (last == null || last is DBNull ? 0 : Convert.ToInt32(last)) + (mode == 1 ? 0 : 1);
                return day + n.ToString("0000");
            }

            /// <summary>The next free id of a table: max(fid) + step (step when the table is empty).</summary>
            public static int getMaxID(int step, string table)
            {
                return Convert.ToInt32(SqlDb.Scalar("select coalesce(max(fid),0)+@p0 from " + table, step));
            }

            /// <summary>The editors of a form (DevExpress editors), depth first.</summary>
            static IEnumerable<BaseEdit> editors(Form form)
            {
                return controls(form).OfType<BaseEdit>();
            }

            /// <summary>The designer's read-only setting of each editor / grid view, kept when first seen.</summary>
            static readonly ConditionalWeakTable<object, object> designReadOnly = new ConditionalWeakTable<object, object>();

            /// <summary>Locks (every editor and grid read-only) or unlocks (back to the designer's settings) a bill form.</summary>
            public static void seteditreadonly(Form form, bool readOnly)
            {
                foreach (BaseEdit e in editors(form))
                {
                    bool design = (bool)designReadOnly.GetValue(e, x => e.Properties.ReadOnly);
                    e.Properties.ReadOnly = readOnly || design;
                }
                foreach (GridControl g in controls(form).OfType<GridControl>())
                {
                    GridView v = g.MainView as GridView;
                    if (v == null) continue;
                    bool design = !(bool)designReadOnly.GetValue(v, x => v.OptionsBehavior.Editable);
                    v.OptionsBehavior.Editable = !(readOnly || design);
                }
            }

            /// <summary>Empties a bill form: every editor (a lookup to id 0, which the save SQL writes as "none"; a multi-select to "") and the rows of its grids.</summary>
            public static void clearbill(Form form)
            {
                foreach (BaseEdit e in editors(form))
                {
                    if (e is CheckEdit) ((CheckEdit)e).Checked = false;
                    else if (e is CheckedComboBoxEdit) e.EditValue = "";
                    else if (e is LookUpEditBase) e.EditValue = 0;
                    else e.EditValue = null;
                }
                foreach (GridControl g in controls(form).OfType<GridControl>())
                {
                    DataTable t = g.DataSource as DataTable ?? (g.DataSource is DataView ? ((DataView)g.DataSource).Table : null);
                    if (t != null) t.Rows.Clear();
                }
            }

            /// <summary>Puts the focus on the first editor of the form that can be typed into.</summary>
            public static void resetbillfocuse(Form form)
            {
                BaseEdit first = editors(form).FirstOrDefault(e => e.Visible && e.Enabled && !e.Properties.ReadOnly);
                if (first != null) first.Focus();
            }

            /// <summary>
            /// true when every required field of the form is filled (a shown editor whose Tag is
            /// "1,&lt;label&gt;"; a hidden one cannot be filled); else alerts the first empty one,
            /// focuses it and gives false.
            /// </summary>
            public static bool checkmust(Form form)
            {
                foreach (Control c in controls(form))
                {
                    string tag = c.Tag as string;
                    if (tag == null || !tag.StartsWith("1,") || !c.Visible) continue;
                    object v = c is BaseEdit ? ((BaseEdit)c).EditValue : c.Text;
                    if (v != null && !(v is DBNull) && v.ToString().Trim() != "" && c.Text.Trim() != "") continue;
                    alert(tag.Substring(2) + "不能为空！", 4);
                    c.Focus();
                    return false;
                }
                return true;
            }

            /// <summary>Before approving: true when the document fid of table still exists and is not approved; else alerts and gives false.</summary>
            public static bool chkshenhe(int fid, string table, string billNo)
            {
                object shr = SqlDb.Scalar("select coalesce(fshr,0) from " + table + " where fid=@p0", fid);
                if (shr == null || shr is DBNull)
                {
                    alert("单据" + billNo + "已经删除了！", 4);
                    return false;
                }
                if (Convert.ToInt32(shr) > 0)
                {
                    alert("单据" + billNo + "已经审核了！", 4);
                    return false;
                }
                return true;
            }

            /// <summary>Before un-approving: true (with an alert) when the document fid of table is gone or not approved; false when it may be un-approved.</summary>
            public static bool chkfanshenhe(int fid, string table, string billNo)
            {
                object shr = SqlDb.Scalar("select coalesce(fshr,0) from " + table + " where fid=@p0", fid);
                if (shr == null || shr is DBNull)
                {
                    alert("单据" + billNo + "已经删除了！", 4);
                    return true;
                }
                if (Convert.ToInt32(shr) == 0)
                {
                    alert("单据" + billNo + "还没有审核！", 4);
                    return true;
                }
                return false;
            }
        }
    }
}
