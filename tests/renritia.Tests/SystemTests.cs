/*
 * Jobs of the system menu (系统参数设置, POS设置, 系统资料, 单据编号设置), print templates and
 * printing, the lists' export and saved layouts, the main window's menu and tabs, drop-down lists
 * that open again in a later form, and the rules of md that every job rests on (rights, bill
 * numbers, required fields, ids, the bill registry, the busy-table guard), each through the first
 * commit's own forms as the program joins them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace renritia.Tests
{
    /// <summary>
    /// Drives the system-menu jobs through the program's own forms and checks what they leave in
    /// the database. Each test opens a menu item with Data.Menu, works its controls through the Ui
    /// helpers and reads the results back with Data.Scalar. It then deletes the rows it made and
    /// closes every window with Ui.CloseAll. Modal sits between a test and any modal window: it
    /// installs Ui.OnDialog so that scripts run inside the shown dialog, and it resets that hook
    /// and Ui.Answer afterwards. Shared static state that a test changes, such as saveFileHook, the
    /// signed-in user and the sysobj cache, is put back in finally blocks so later tests start from
    /// defaults.
    /// </summary>
    public class SystemTests
    {
        /// <summary>
        /// Runs open; each modal window of a listed type is given, in turn, to its script, which
        /// runs once the window is shown (so it may open further modal windows itself); the
        /// window is closed when its script ends. Other modal windows are cancelled.
        /// </summary>
        static void Modal(Action open, params (Func<Form, bool> match, Action<Form> script)[] scripts)
        {
            // Each script is removed from this copy once it has matched. Two scripts with the same
            // match therefore handle two successive windows in order, and any script still here at
            // the end fails the check after open returns.
            var left = scripts.ToList();
            // Holds the forms whose script is still running. A repeated OnDialog call for such a
            // form is kept open and does not take a second script.
            HashSet<Form> running = new HashSet<Form>();
            // Scripts run on the window's own thread inside BeginInvoke, where a throw would not
            // reach the test. Only the first exception is kept and rethrown once open has
            // returned.
            Exception error = null;
            Ui.OnDialog = f =>
            {
                if (running.Contains(f)) return true;
                var s = left.FirstOrDefault(x => x.match(f));
                // With no matching entry, FirstOrDefault gives a default tuple whose script is
                // null, so the window is refused and cancelled.
                if (s.script == null) return false;
                left.Remove(s);
                running.Add(f);
                // BeginInvoke delays the script until the dialog's message loop is pumping, which
                // is after the window is shown. This lets a script open further modal windows and
                // have them handled by the same hook.
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    // The finally closes the window only if it is still alive and the script set
                    // no DialogResult, so a script that pressed OK or Cancel keeps that result.
                    try { s.script(f); }
                    catch (Exception e) { if (error == null) error = e; }
                    finally { running.Remove(f); if (!f.IsDisposed && f.DialogResult == DialogResult.None) f.Close(); }
                }));
                return true;
            };
            // open returns only after every modal loop it started has ended. The finally restores
            // cancel-all and a Yes answer even when open throws.
            try { open(); }
            finally { Ui.OnDialog = f => false; Ui.Answer = DialogResult.Yes; }
            if (error != null) throw new Exception("in a dialog: " + error.Message, error);
            // A leftover script means the window it waits for never appeared. The count goes into
            // the message.
            Assert.True(left.Count == 0, "not opened: " + left.Count);
        }

        /// <summary>
        /// Matches with `is`, so a subclass of T is also given the script, already cast to T.
        /// </summary>
        static (Func<Form, bool>, Action<Form>) On<T>(Action<T> script) where T : Form => (f => f is T, f => script((T)f));

        /// <summary>Types file into a file dialog's name box and clicks its Open button (mono's dialog keeps them in its fields).</summary>
        static void Choose(Form dialogWindow, string file)
        {
            const System.Reflection.BindingFlags any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // The shown Form is only the dialog's window; its private owner field holds the
            // FileDialog object whose name box and button are then driven.
            object dialog = dialogWindow.GetType().GetField("owner", any).GetValue(dialogWindow);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(dialog)).Text = file;
            ((Button)typeof(FileDialog).GetField("openSaveButton", any).GetValue(dialog)).PerformClick();
        }

        /// <summary>Makes the row named name the active row of a template sheet.</summary>
        static void Row(FarPoint.Win.Spread.SheetView sheet, string name) =>
            sheet.ActiveRowIndex = Enumerable.Range(0, sheet.RowCount).Single(i => sheet.Cells[i, 0].Text == name);

        /// <summary>A purchase receipt (采购入库) saved from its list, as the purchasing job makes it.</summary>
        static b_cgrk SavedReceipt()
        {
            // Fresh goods, supplier and staff records are made for each receipt, so every saved
            // bill has its own names.
            int goods = Data.Goods(Data.Name("打印商品"), 3m);
            int supplier = Data.Partner(Data.Name("打印供应商"), "供应商");
            int staff = Data.Staff(Data.Name("打印员"));
            list_cgrk list = Data.Menu<list_cgrk>("采购管理", "采购入库");
            Ui.Click(list, "toolAdd_Click");
            b_cgrk bill = Ui.Open<b_cgrk>();
            // The editors are set inside Ui.Run, as every control access in these tests is.
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(bill, "fwldw").EditValue = supplier;
                Ui.Field<SearchLookUpEdit>(bill, "frkc").EditValue = 2;
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                // AddNewRow leaves the new row focused, so FocusedRowHandle addresses it for both
                // the goods and the quantity of 2.
                bill.view1.AddNewRow();
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "品名/条形码", goods);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "数量", 2);
            });
            // Messages are cleared first so that Said sees only what this save reports; the joined
            // list becomes the failure text.
            Ui.ClearMessages();
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("保存成功"), string.Join("|", Ui.Messages));
            return bill;
        }

        /// <summary>
        /// Takes the first sheet of the spread named s1, a field that both setprint and showrptlist
        /// have.
        /// </summary>
        static FarPoint.Win.Spread.SheetView Sheet(Form f) => Ui.Field<FarPoint.Win.Spread.FpSpread>(f, "s1").Sheets[0];

        /// <summary>Adds a template named name in setprint (blank when asked) and publishes it.</summary>
        static void AddAndPublish(setprint f, string name)
        {
            Ui.Field<TextEdit>(f, "fmbmc").Text = name;
            // Yes answers the question that button2 asks, which gives a blank template, as the
            // copy step later shows by answering No.
            Ui.Answer = DialogResult.Yes;
            Ui.Click(f, "button2_Click");
            // The new row is made active before button4 so that publishing acts on the template
            // just added; Row throws if the name is missing or shown twice.
            Row(Sheet(f), name);
            Ui.Click(f, "button4_Click_1");
        }

        [Fact]
        public void BillPrintsThroughItsPublishedTemplate()
        {
            b_cgrk bill = SavedReceipt();
            // Removes every template of bill 3010, the 采购入库 entry of t_bill, so that the first
            // print has none and must report 未设置单据套打.
            Data.Scalar("delete from t_iprint where fitemid=3010");
            Ui.ClearMessages();
            Ui.Click(bill, "toolPrint_Click");
            Assert.True(Ui.Said("未设置单据套打"), string.Join("|", Ui.Messages));

            // Both names come from the same prefix, and the steps below rely on them being
            // different.
            string one = Data.Name("入库单模版"), two = Data.Name("入库单模版");
            Modal(() => Ui.Click(bill, "toolsetprint_Click"), On<setprint>(f => AddAndPublish(f, one)));
            Assert.Equal("已发布", Data.Scalar("select ffabu from t_iprint where fitemid=3010 and fname=@p0", one));
            string file = Path.Combine(Application.StartupPath, one + ".frx");
            // The local .frx is deleted so that the print has to write it from the stored
            // template; the byte comparison then shows the file equals the ffile column.
            File.Delete(file);
            Ui.ClearMessages();
            Ui.Click(bill, "toolPrint_Click");
            Assert.Empty(Ui.Messages);
            Assert.Equal((byte[])Data.Scalar("select ffile from t_iprint where fname=@p0", one), File.ReadAllBytes(file));

            // With a second published template, print preview no longer prints directly but opens
            // showrptlist to choose one.
            Modal(() => Ui.Click(bill, "toolsetprint_Click"), On<setprint>(f => AddAndPublish(f, two)));
            File.Delete(Path.Combine(Application.StartupPath, two + ".frx"));
            // Choosing the second template and pressing button2 writes that template's .frx into
            // the start-up folder again.
            Modal(() => Ui.Click(bill, "toolPrintView_Click"), On<showrptlist>(f =>
            {
                Row(Sheet(f), two);
                Ui.Click(f, "button2_Click");
            }));
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, two + ".frx")));
            Data.Scalar("delete from t_iprint where fitemid=3010");
            Ui.CloseAll();
        }

        [Fact]
        public void PrintTemplatesAreAddedImportedDesignedRenamedAndDeleted()
        {
            string blank = Data.Name("模版"), imported = Data.Name("导入模版"), copy = Data.Name("复制模版"), renamed = Data.Name("改名模版");
            // The import file goes to the temp folder; designed is what the designer script later
            // writes in place of the program's file.
            string frx = Path.Combine(Path.GetTempPath(), imported + ".frx"), designed = "<Report Name=\"designed\"/>";
            File.WriteAllText(frx, "<Report Name=\"imported\"/>");
            string[] previewed = null;
            // Copies the view name into fvw5 for bill 2001, which makes the preview list a Table5
            // data source. It is emptied again after Modal.
            Data.Scalar("update t_bill set fvw5=fvw where fid=2001");
            list_fzzl_setBillNo list = Data.Menu<list_fzzl_setBillNo>("系统设置", "单据编号设置");
            Ui.Click(list, "toolAdd_Click");
            // A new 单据编号设置 form only serves as the host whose print-setting button opens setprint
            // for bill 2001, the fitemid of all rows checked here.
            b_setBillNo form = Ui.Open<b_setBillNo>();
            // The setprint script clicks buttons that open further modal windows: a file dialog, a
            // designer, a preview and a rename window. Each is handed to its own script below.
            Modal(() => Ui.Click(form, "toolsetprint_Click"),
                On<setprint>(f =>
                {
                    var sheet = Sheet(f);
                    AddAndPublish(f, blank);
                    // The menu item opens the file dialog that Choose answers with frx, and it
                    // stores that file as a template under the name typed here, as the check on
                    // imported shows.
                    Ui.Field<TextEdit>(f, "fmbmc").Text = imported;
                    Ui.Click(f, "复制套打模版ToolStripMenuItem_Click");
                    Row(sheet, imported);
                    Ui.Field<TextEdit>(f, "fmbmc").Text = copy;
                    // Answering No to button2's question creates the new template as a copy of the
                    // active row's file, which the assert below compares with the imported XML.
                    Ui.Answer = DialogResult.No;
                    Ui.Click(f, "button2_Click");
                    Ui.Answer = DialogResult.Yes;
                    Assert.Equal("<Report Name=\"imported\"/>", System.Text.Encoding.UTF8.GetString((byte[])Data.Scalar("select ffile from t_iprint where fitemid=2001 and fname=@p0", copy)));
                    // button1, button6 and button7 open the designer, preview and rename windows
                    // between them. Afterwards the designed XML is found stored under the renamed
                    // template.
                    Row(sheet, copy);
                    Ui.Click(f, "button1_Click");
                    Ui.Click(f, "button6_Click");
                    Ui.Click(f, "button7_Click");
                    Row(sheet, blank);
                    Ui.Click(f, "button5_Click");
                    // blank is selected afresh before button3; the assert after it checks that its
                    // row is gone from the sheet.
                    Row(sheet, blank);
                    Ui.Click(f, "button3_Click");
                    Assert.DoesNotContain(Enumerable.Range(0, sheet.RowCount), i => sheet.Cells[i, 0].Text == blank);
                }),
                (f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm", f => Choose(f, frx)),
                (f => f.GetType() == typeof(Form) && f.Text.StartsWith("设计"), f => File.WriteAllText(Path.Combine(Application.StartupPath, copy + ".frx"), designed)),
                (f => f.GetType() == typeof(Form) && f.Text.StartsWith("预览"), f => previewed = f.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray()),
                On<newprintname>(f =>
                {
                    Ui.Field<TextEdit>(f, "fname").Text = renamed;
                    Ui.Click(f, "button1_Click");
                }));
            // Reset before the asserts, so a failing assert below still leaves fvw5 empty.
            Data.Scalar("update t_bill set fvw5='' where fid=2001");
            Assert.Contains(previewed, line => line.StartsWith("数据：Table5"));
            Assert.Equal("<Report Name=\"imported\"/>", System.Text.Encoding.UTF8.GetString((byte[])Data.Scalar("select ffile from t_iprint where fitemid=2001 and fname=@p0", imported)));
            Assert.Equal(designed, System.Text.Encoding.UTF8.GetString((byte[])Data.Scalar("select ffile from t_iprint where fitemid=2001 and fname=@p0", renamed)));
            // blank was deleted and copy was renamed, so neither name should remain in any bill's
            // templates.
            Assert.Equal(0, Convert.ToInt32(Data.Scalar("select count(*) from t_iprint where fname in (@p0,@p1)", blank, copy)));
            Data.Scalar("delete from t_iprint where fitemid=2001 and fname in (@p0,@p1)", imported, renamed);
            Ui.CloseAll();
        }

        [Fact]
        public void BillNumberRecordIsAddedListedAndEdited()
        {
            string name = Data.Name("采购入库单号");
            list_fzzl_setBillNo list = Data.Menu<list_fzzl_setBillNo>("系统设置", "单据编号设置");
            Ui.Click(list, "toolAdd_Click");
            b_setBillNo form = Ui.Open<b_setBillNo>();
            // Counted beforehand to show that a save with an empty name adds no row.
            object records = Data.Scalar("select count(*) from t_fzzl");
            Ui.ClearMessages();
            Ui.Click(form, "toolSave_Click");
            Assert.True(Ui.Said("名称不能为空"), string.Join("|", Ui.Messages));
            Assert.Equal(records, Data.Scalar("select count(*) from t_fzzl"));
            Ui.Run(() =>
            {
                form.fname.Text = name;
                form.fstr1.Text = "CG";
                form.fint1.EditValue = 4;
            });
            Ui.Click(form, "toolSave_Click");
            // The record is stored in group 1110, the group that 单据编号设置 lists, with its prefix and
            // length fields as typed.
            Assert.Equal(1, Convert.ToInt32(Data.Scalar("select count(*) from t_fzzl where fname=@p0 and fsjz=1110 and fstr1='CG' and fint1=4", name)));
            // The form is disposed so that the next form opened from the list is a new one.
            Ui.Run(() => form.Dispose());

            Ui.Click(list, "toolRefresh_Click");
            Assert.True(FocusRow(list, "名称", name));
            Ui.Click(list, "toolShow_Click");
            form = Ui.Open<b_setBillNo>();
            Ui.Run(() =>
            {
                Assert.Equal("CG", form.fstr1.Text);
                form.fstr1.Text = "RK";
            });
            Ui.ClearMessages();
            // toolEdit saves the shown record in place, which the fstr1 query then confirms.
            Ui.Click(form, "toolEdit_Click");
            Assert.Equal("RK", Data.Scalar("select fstr1 from t_fzzl where fname=@p0", name));
            Ui.CloseAll();
        }

        [Fact]
        public void SystemSettingNegativeStockIsSavedAndReloaded()
        {
            // 系统参数设置 opens sysSet as a modal window, so it has to go through Modal.
            Modal(() => Data.Menu<Form>("系统设置", "系统参数设置"), On<sysSet>(f =>
            {
                Ui.Field<CheckEdit>(f, "fnotOut").Checked = true;
                Ui.Click(f, "btnOk_Click");
            }));
            try
            {
                // OK writes the flag to t_fzzl row 1280 and also to the in-memory
                // md.all.sys.sysobj[0].
                Assert.Equal("1", Data.Scalar("select fstr1 from t_fzzl where fid=1280"));
                Assert.Equal("1", md.all.sys.sysobj[0]);
                bool shown = false;
                // Reopening shows that the checkbox is loaded from the saved value; unchecking and
                // saving turns the cache back to "0".
                Modal(() => Data.Menu<Form>("系统设置", "系统参数设置"), On<sysSet>(f =>
                {
                    shown = Ui.Field<CheckEdit>(f, "fnotOut").Checked;
                    Ui.Field<CheckEdit>(f, "fnotOut").Checked = false;
                    Ui.Click(f, "btnOk_Click");
                }));
                Assert.True(shown);
                Assert.Equal("0", md.all.sys.sysobj[0]);
            }
            finally
            {
                // Restores the row and reloads the cache with getsysObj, so a failure above still
                // leaves other tests with the flag off.
                Data.Scalar("update t_fzzl set fstr1='0' where fid=1280");
                md.all.sys.getsysObj();
                Ui.CloseAll();
            }
        }

        [Fact]
        public void PosTerminalAndWeChatBindingAreSavedAndReloaded()
        {
            string name = Data.Name("收款机"), appid = Data.Name("wx"), slip = Data.Name("现金小票");
            int warehouse = Data.Warehouse(Data.Name("POS仓"));
            int staff = Data.Staff(Data.Name("收银员"));
            string pageTitle = "";
            // Keeps the existing WeChat binding (fsjz 103) so it can be put back exactly, or
            // removed if there was none.
            var binding = SqlServer.SqlDb.GetTable("select fid,fstr1,fstr2,fstr3,fstr4 from t_fzzl where fsjz=103 and fname='绑定微信支付'");
            Ui.ClearMessages();
            Modal(() => Data.Menu<Form>("系统设置", "POS设置"),
                On<setPos>(f =>
                {
                    // btnxjsk opens setprint for the cash slip; its script below adds a template
                    // that the POS sale stores with fbz 现金 under fitemid 3030.
                    Ui.Click(f, "btnxjsk_Click");
                    Ui.Field<TextEdit>(f, "fgzhappid").Text = appid;
                    Ui.Field<TextEdit>(f, "fzfshh").Text = "1900000109";
                    Ui.Field<TextEdit>(f, "fzfmy").Text = "key";
                    // btnbandok saves the binding fields on their own, before the terminal is
                    // saved by btnset.
                    Ui.Click(f, "btnbandok_Click");
                    Ui.Field<TextEdit>(f, "fname").Text = name;
                    Ui.Field<SearchLookUpEdit>(f, "fckc").EditValue = warehouse;
                    Ui.Field<SearchLookUpEdit>(f, "fmrxsy").EditValue = staff;
                    Ui.Field<SpinEdit>(f, "fmolingbit").EditValue = 1m;
                    Ui.Field<ComboBoxEdit>(f, "fsaveToPrint").EditValue = "否";
                    Ui.Click(f, "btnset_Click");
                }),
                On<setprint>(f =>
                {
                    pageTitle = f.Text;
                    Ui.Field<TextEdit>(f, "fmbmc").Text = slip;
                    // Ui.Answer is still Yes here, so the slip is created blank.
                    Ui.Click(f, "button2_Click");
                }));
            Assert.True(Ui.Said("设置成功了"), string.Join("|", Ui.Messages));
            Assert.Equal("【POS销售】单据打印模版设置", pageTitle);
            Assert.Equal("现金", Data.Scalar("select fbz from t_iprint where fitemid=3030 and fname=@p0", slip));
            int id = Convert.ToInt32(Data.Scalar("select fid from t_fzzl where fsjz=104 and fname=@p0", name));
            // The terminal is tied to this machine by storing GetNetwork in fstr1; the main-menu
            // test looks terminals up the same way.
            Assert.Equal(md.all.GetNetwork(), Data.Scalar("select fstr1 from t_fzzl where fid=@p0", id));
            Assert.Equal(appid, Data.Scalar("select fstr1 from t_fzzl where fsjz=103 and fname='绑定微信支付'"));

            // Constructing setPos with the record id loads the saved terminal, and every field is
            // checked against what was entered.
            setPos again = Ui.Run(() => new setPos(id));
            Ui.Run(() =>
            {
                Assert.Equal(name, Ui.Field<TextEdit>(again, "fname").Text);
                Assert.Equal(warehouse, Convert.ToInt32(Ui.Field<SearchLookUpEdit>(again, "fckc").EditValue));
                Assert.Equal(staff, Convert.ToInt32(Ui.Field<SearchLookUpEdit>(again, "fmrxsy").EditValue));
                Assert.Equal(1, Convert.ToInt32(Ui.Field<SpinEdit>(again, "fmolingbit").EditValue));
                Assert.Equal("否", Ui.Field<ComboBoxEdit>(again, "fsaveToPrint").EditValue.ToString());
                Assert.Equal(appid, Ui.Field<TextEdit>(again, "fgzhappid").Text);
            });
            Data.Scalar("delete from t_fzzl where fid=@p0", id);
            Data.Scalar("delete from t_iprint where fitemid=3030 and fname=@p0", slip);
            if (binding.Rows.Count == 0) Data.Scalar("delete from t_fzzl where fsjz=103 and fname='绑定微信支付'");
            else Data.Scalar("update t_fzzl set fstr1=@p1,fstr2=@p2,fstr3=@p3,fstr4=@p4 where fid=@p0", binding.Rows[0].ItemArray);
            Ui.CloseAll();
        }

        /// <summary>A record of an auxiliary-data group (t_fzzl), made by user.</summary>
        static int Record(int group, string name, int user, decimal dec1 = 0)
        {
            // Inserts directly, bypassing the forms. fzdr records the maker, which the rights test
            // uses to tell own records from others, and fstr1 is always 'CG'.
            int id = Data.NextId("t_fzzl");
            Data.Scalar("insert into t_fzzl (fid,fname,fsjz,fdetails,fstr1,fdec1,fzdr,fzdrq) values (@p0,@p1,@p2,1,'CG',@p3,@p4,now())", id, name, group, dec1, user);
            return id;
        }

        /// <summary>Focuses the row of a list whose column shows text; false when none does.</summary>
        static bool FocusRow(Form list, string column, string text) => Ui.Run(() =>
        {
            var view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "view1");
            // Walks data rows by index, which are row handles in an ungrouped view, and focuses
            // the first whose display text matches exactly.
            for (int i = 0; i < view.DataRowCount; i++)
                if (view.GetRowCellDisplayText(i, column) == text) { view.FocusedRowHandle = i; return true; }
            return false;
        });

        [Fact]
        public void SystemDataRecordIsAddedListedAndDeleted()
        {
            string name = Data.Name("品牌引用");
            list_fzzl list = Data.Menu<list_fzzl>("系统设置", "系统资料");
            Ui.Click(list, "toolAdd_Click");
            b_setBillNo form = Ui.Open<b_setBillNo>();
            Ui.Run(() =>
            {
                form.fname.Text = name;
                // fstr1 to fstr3 hold table and field names; the list shows fstr1 under the 业务数据表
                // caption.
                form.fstr1.Text = "t_wl";
                form.fstr2.Text = "fpp";
                form.fstr3.Text = "t_fzzl";
            });
            Ui.Click(form, "toolSave_Click");
            Ui.Run(() => form.Dispose());
            Ui.Click(list, "toolRefresh_Click");
            Assert.True(FocusRow(list, "名称", name));
            Assert.Equal("t_wl", Ui.Run(() => list.view1.GetRowCellDisplayText(list.view1.FocusedRowHandle, "业务数据表")));
            // Deleting removes the row from the database and, as the last FocusRow shows, from the
            // list as well.
            Ui.Click(list, "toolDel_Click");
            Assert.Equal(0, Convert.ToInt32(Data.Scalar("select count(*) from t_fzzl where fname=@p0", name)));
            Assert.False(FocusRow(list, "名称", name));
            Ui.CloseAll();
        }

        [Fact]
        public void ListExportsToExcelHtmlXmlAndText()
        {
            string name = Data.Name("导出单号");
            int id = Record(1110, name, 1);
            list_fzzl_setBillNo list = Data.Menu<list_fzzl_setBillNo>("系统设置", "单据编号设置");
            // saveFileHook replaces the save-file dialog; each pass returns a fixed path so the
            // export writes there without asking.
            var hook = md.all.saveFileHook;
            string dir = Path.Combine(Path.GetTempPath(), name);
            Directory.CreateDirectory(dir);
            try
            {
                foreach (string kind in new[] { "Excel", "Html", "Xml", "Text" })
                {
                    string file = Path.Combine(dir, kind);
                    md.all.saveFileHook = (title, type, filter) => file;
                    // The text export's handler is spelled ToolToText_Click, unlike the other
                    // three.
                    Ui.Click(list, kind == "Text" ? "ToolToText_Click" : "toolTo" + kind + "_Click");
                    string text = File.ReadAllText(file);
                    Assert.Contains(name, text);
                    // Each export must carry the column caption 字符串1 and must leave out the hidden
                    // 制单人内码 column.
                    Assert.Contains("字符串1", text);
                    Assert.DoesNotContain("制单人内码", text);
                }
                // The Excel export's first line begins with the 名称 caption followed by a tab, so
                // its header row is tab-separated.
                Assert.StartsWith("名称\t", File.ReadAllLines(Path.Combine(dir, "Excel"))[0]);
            }
            finally
            {
                md.all.saveFileHook = hook;
                Data.Scalar("delete from t_fzzl where fid=@p0", id);
                Ui.CloseAll();
            }
        }

        [Fact]
        public void ListColumnsAndDecimalPlacesAreKeptForTheUser()
        {
            string name = Data.Name("小数单号");
            // 1.23456 in fdec1 becomes 1.235 once the column is set to 3 decimal places.
            int id = Record(1110, name, 1, 1.23456m);
            list_fzzl_setBillNo list = Data.Menu<list_fzzl_setBillNo>("系统设置", "单据编号设置");
            try
            {
                Modal(() => Ui.Click(list, "toolSetColVisible_Click"), On<md.setListColVisible>(f =>
                {
                    CheckedListBox cols = Ui.Field<CheckedListBox>(f, "lstcols");
                    cols.SetItemChecked(cols.Items.IndexOf("备注"), false);
                    Ui.Click(f, "btnok_Click");
                }));
                Modal(() => Ui.Click(list, "toolSetNumBit_Click"), On<md.setListColNumBit>(f =>
                {
                    System.Data.DataTable bits = Ui.Field<System.Data.DataTable>(f, "dt");
                    // The dialog edits a DataTable with one row per column; changing the 小数位 of
                    // the 数值型1 row is what its OK stores.
                    bits.Select("列名='数值型1'")[0]["小数位"] = 3;
                    Ui.Click(f, "btnok_Click");
                }));
                // Closing and reopening the list shows that both settings were saved rather than
                // just applied to the open view.
                Ui.Click(list, "toolExit_Click");
                list = Data.Menu<list_fzzl_setBillNo>("系统设置", "单据编号设置");
                Assert.True(FocusRow(list, "名称", name));
                Ui.Run(() =>
                {
                    Assert.False(list.view1.Columns["备注"].Visible);
                    Assert.True(list.view1.Columns["字符串1"].Visible);
                    Assert.Equal("1.235", list.view1.GetRowCellDisplayText(list.view1.FocusedRowHandle, "数值型1"));
                });
            }
            finally
            {
                // Removes the saved layout of user 1 for this list so later tests see default
                // columns.
                Data.Scalar("delete from t_gridset where fuserid=1 and fform='list_fzzl_setBillNo'");
                Data.Scalar("delete from t_fzzl where fid=@p0", id);
                Ui.CloseAll();
            }
        }

        [Fact]
        public void BillColumnWidthsAreSavedOnClose()
        {
            list_cgrk list = Data.Menu<list_cgrk>("采购管理", "采购入库");
            Ui.Click(list, "toolAdd_Click");
            b_cgrk bill = Ui.Open<b_cgrk>();
            // The width is widened by 17 so that the reopened bill proves the saved width, not the
            // default.
            int width = Ui.Run(() => bill.view1.Columns["数量"].Width) + 17;
            Ui.Run(() => bill.view1.Columns["数量"].Width = width);
            // The width is saved when the bill closes through its exit button.
            Ui.Click(bill, "toolexit_Click");
            Ui.Click(list, "toolAdd_Click");
            bill = Ui.Open<b_cgrk>();
            Assert.Equal(width, Ui.Run(() => bill.view1.Columns["数量"].Width));
            Ui.CloseAll();
        }

        [Fact]
        public void RightsGiveAllOwnOrNoDocuments()
        {
            string no = Data.Name("clerk"), mine = Data.Name("本人单号"), others = Data.Name("他人单号");
            int user = Data.NextId("t_user");
            Data.Scalar("insert into t_user (fid,fno,fname) values (@p0,@p1,@p1)", user, no);
            // 辅助资料: view own documents only, change own documents only, add nothing.
            Data.Scalar("insert into t_userright (fuserid,frightid,fkind,flevel) values (@p0,1,0,1),(@p0,1,1,1),(@p0,1,2,0)", user);
            // own is made by the new user and other by user 1, so view level 1 must list only
            // mine.
            int own = Record(1110, mine, user), other = Record(1110, others, 1);
            Assert.True(Program.SignIn(no));
            try
            {
                list_fzzl_setBillNo list = Data.Menu<list_fzzl_setBillNo>("系统设置", "单据编号设置");
                Assert.True(FocusRow(list, "名称", mine));
                Assert.False(FocusRow(list, "名称", others));

                Ui.ClearMessages();
                Ui.Click(list, "toolAdd_Click");
                Assert.True(Ui.Said("没有此操作的权限"), string.Join("|", Ui.Messages));
                // A refused add opens no bill form.
                Assert.Null(Ui.Open<b_setBillNo>());

                // Rights are changed in the database while the user stays signed in; the refresh
                // and the click after it show that they are read again each time.
                Data.Scalar("update t_userright set flevel=2 where fuserid=@p0 and fkind=0", user);
                Ui.Click(list, "toolRefresh_Click");
                Assert.True(FocusRow(list, "名称", others));
                Ui.Click(list, "toolShow_Click");
                b_setBillNo form = Ui.Open<b_setBillNo>();
                Ui.Run(() => form.fstr1.Text = "XX");
                Ui.ClearMessages();
                Ui.Click(form, "toolEdit_Click");
                Assert.True(Ui.Said("没有此操作的权限"), string.Join("|", Ui.Messages));
                // With change still limited to own records, editing another user's record is
                // refused and the stored value stays as Record wrote it.
                Assert.Equal("CG", Data.Scalar("select fstr1 from t_fzzl where fid=@p0", other));

                Data.Scalar("update t_userright set flevel=2 where fuserid=@p0 and fkind=1", user);
                Ui.Click(form, "toolEdit_Click");
                Assert.Equal("XX", Data.Scalar("select fstr1 from t_fzzl where fid=@p0", other));
            }
            finally
            {
                // Signs back in as admin even on failure, since every later test expects it.
                Program.SignIn("admin");
                Data.Scalar("delete from t_fzzl where fid in (@p0,@p1)", own, other);
                Ui.CloseAll();
            }
        }

        [Fact]
        public void BillNumbersFollowEachOtherAndIdsTakeTheNextFree()
        {
            // The next free id is read before the save, and the saved receipt must be stored under
            // exactly that id.
            int id = Data.NextId("t_iostock");

            b_cgrk first = SavedReceipt();
            string no = Ui.Run(() => Ui.Field<TextEdit>(first, "fbillno").Text);
            Assert.Equal(no, Data.Scalar("select fbillno from t_iostock where fid=@p0 and ftype=3010", id));
            Ui.Click(first, "toolAdd_Click");
            string preview = Ui.Run(() => Ui.Field<TextEdit>(first, "fbillno").Text);
            // Pressing add twice shows the same number, so previewing a number does not use it up.
            Ui.Click(first, "toolAdd_Click");
            Assert.Equal(preview, Ui.Run(() => Ui.Field<TextEdit>(first, "fbillno").Text));
            // The number is the last saved one plus one read as a long, so a number ending 0007
            // previews as one ending 0008.
            Assert.Equal(long.Parse(no) + 1, long.Parse(preview));
            // Its first eight characters are the database's short date with the dashes removed.
            Assert.Equal(md.all.sql.getSqlShortDate().Replace("-", ""), preview.Substring(0, 8));
            Ui.CloseAll();
        }

        [Fact]
        public void BillIsFilledFromTheRegistry()
        {
            list_cgrk list = Data.Menu<list_cgrk>("采购管理", "采购入库");
            // The list's private bill object must mirror the t_bill row of id 3010 field by field,
            // and the bill it opens takes ftitle as its caption.
            md.all.bill b = Ui.Field<md.all.bill>(list, "b");
            var row = SqlServer.SqlDb.GetTable("select * from t_bill where fid=3010").Rows[0];
            Assert.Equal(new object[] { 3010, row["ftitle"], row["ftbl"], row["ftbl1"], row["fvw"], row["fshbz"], row["fmsgsave"] },
                new object[] { b.id, b.ftitle, b.ftbl, b.ftbl1, b.fvw, b.fshbz, b.fmsgsave });
            Assert.Equal(new object[] { "采购入库", "t_iostock", "t_iostockentry", "v_iowl" }, new object[] { b.ftitle, b.ftbl, b.ftbl1, b.fvw });
            Ui.Click(list, "toolAdd_Click");
            Assert.Equal("采购入库", Ui.Run(() => Ui.Open<b_cgrk>().Text));
            Ui.CloseAll();
        }

        [Fact]
        public void SaveStopsWhileAnotherConnectionWritesDocuments()
        {
            string name = Data.Name("占用单号");
            list_fzzl_setBillNo list = Data.Menu<list_fzzl_setBillNo>("系统设置", "单据编号设置");
            Ui.Click(list, "toolAdd_Click");
            b_setBillNo form = Ui.Open<b_setBillNo>();
            Ui.Run(() => form.fname.Text = name);
            // A second connection outside the program writes to t_iostock inside a transaction
            // that is kept open.
            using (var other = new Npgsql.NpgsqlConnection(SqlServer.SqlDb.ConnectionString))
            {
                other.Open();
                using (var tx = other.BeginTransaction())
                {
                    // The statement need not change any row; while this transaction is open, the
                    // save reports 有单据在操作 and inserts nothing.
                    new Npgsql.NpgsqlCommand("update t_iostock set fbz=fbz where fid=-1", other, tx).ExecuteNonQuery();
                    Ui.ClearMessages();
                    Ui.Click(form, "toolSave_Click");
                    Assert.True(Ui.Said("有单据在操作"), string.Join("|", Ui.Messages));
                    Assert.Equal(0, Convert.ToInt32(Data.Scalar("select count(*) from t_fzzl where fname=@p0", name)));
                    // Once the transaction is rolled back, the same form saves normally.
                    tx.Rollback();
                }
            }
            Ui.Click(form, "toolSave_Click");
            Assert.Equal(1, Convert.ToInt32(Data.Scalar("select count(*) from t_fzzl where fname=@p0", name)));
            Data.Scalar("delete from t_fzzl where fname=@p0", name);
            Ui.CloseAll();
        }

        [Fact]
        public void MainMenuOpensAndClosesEveryItem()
        {
            // POS收银 opens only on a terminal that setPos has registered for this machine.
            int terminal = 0;
            // Registers a terminal for this machine only if none exists, and deletes only the one
            // made here.
            if (Data.Scalar("select fid from t_fzzl where fsjz=104 and fstr1=@p0", md.all.GetNetwork()) == null)
            {
                terminal = Data.NextId("t_fzzl");
                Data.Scalar("insert into t_fzzl (fid,fname,fsjz,fdetails,fstr1,fstr2,fint1,fint2,fint3) values (@p0,@p1,104,1,@p2,'否',2,@p3,0)",
                    terminal, Data.Name("收款机"), md.all.GetNetwork(), Data.Staff(Data.Name("收银员")));
            }
            try
            {
                Data.Menu<Form>("系统设置", "系统资料");
                // Collects (group, item) text pairs from the drop-downs of the main menu's
                // top-level items.
                var items = Ui.Run(() => Application.OpenForms.OfType<MainForm>().Single().menu.Items.OfType<ToolStripMenuItem>()
                    .SelectMany(g => g.DropDownItems.OfType<ToolStripMenuItem>().Select(i => (g.Text, i.Text))).ToList());
                // Everything is closed so that each item starts with no tab open.
                Ui.CloseAll();
                // More than 50 items guards against a menu that was read as empty or nearly empty.
                Assert.True(items.Count > 50);
                foreach (var (group, item) in items)
                {
                    string what = group + " ▸ " + item;
                    int dialogs = 0;
                    // Every dialog is counted and cancelled, so an item that only opens a dialog
                    // still counts as having opened something.
                    Ui.OnDialog = f => { dialogs++; return false; };
                    try
                    {
                        Data.Menu<Form>(group, item);
                        Ui.Run(() =>
                        {
                            var tabs = Application.OpenForms.OfType<MainForm>().Single().tabs;
                            if (tabs.TabPages.Count == 0)
                            {
                                Assert.True(dialogs > 0, what + " opened nothing");
                                return;
                            }
                            // Each item must open exactly one tab holding its form.
                            Assert.Single(tabs.TabPages);
                            Form form = (Form)tabs.TabPages[0].Controls[0];
                            // IgnoreCase also finds handlers spelled toolexit_Click, which some
                            // forms use.
                            var exit = form.GetType().GetMethod("toolExit_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.IgnoreCase);
                            if (exit != null) Ui.Click(form, exit.Name);
                            else { var page = form.Parent; form.Close(); tabs.TabPages.Remove(page); }
                            Assert.True(tabs.TabPages.Count == 0, "its page stays open");
                        });
                    }
                    catch (Exception e) { throw new Exception(what + ": " + (e.InnerException ?? e).Message, e); }
                    finally { Ui.OnDialog = f => false; }
                }
            }
            finally
            {
                if (terminal != 0) Data.Scalar("delete from t_fzzl where fid=@p0", terminal);
                Ui.CloseAll();
            }
        }

        [Fact]
        public void ClosingTheLastTabLeavesTheProgramRunning()
        {
            var errors = new List<Exception>();
            // Exceptions raised on the UI thread go to Application.ThreadException rather than to
            // the test, so they are collected here.
            ThreadExceptionEventHandler caught = (s, e) => errors.Add(e.Exception);
            Ui.Run(() => Application.ThreadException += caught);
            try
            {
                // 采购入库 removes its page through dynamic, 仓库资料 through reflection (InvokeMember)
                foreach (string[] item in new[] { new[] { "采购管理", "采购入库" }, new[] { "基础资料", "仓库资料" } })
                {
                    Form list = Data.Menu<Form>(item[0], item[1]);
                    MainForm main = Ui.Open<MainForm>();
                    // A control inside the page has focus when exit is pressed, so the page closes
                    // while it still holds focus.
                    Ui.Run(() => Ui.Field<Control>(list, "grid1").Focus());
                    Ui.Click(list, "toolExit_Click");
                    // Pumping messages and repainting the main window brings out exceptions that
                    // occur only after the page has gone.
                    Ui.Pump();
                    Ui.Run(() => main.Refresh());
                    Assert.Empty(errors);
                    Assert.Equal(0, Ui.Run(() => main.tabs.TabPages.Count));
                }
            }
            finally
            {
                // Removes the handler so it does not collect errors from later tests.
                Ui.Run(() => Application.ThreadException -= caught);
                Ui.CloseAll();
            }
        }

        [DllImport("libX11")] static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11")] static extern int XGetWindowAttributes(IntPtr display, IntPtr window, byte[] attributes);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);

        /// <summary>Presses an editor's drop-down button; true when its list is then on the screen (X map state IsViewable).</summary>
        static bool ListShows(ComboBoxEdit edit)
        {
            // Presses the editor's child button whose text is ▼.
            Ui.Run(() => edit.Controls.OfType<Button>().First(b => b.Text == "▼").PerformClick());
            // Lets the popup window get created and shown before it is looked up.
            Ui.Pump();
            return Ui.Run(() =>
            {
                // Single throws unless exactly one ListPopup form is open.
                Form list = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "ListPopup");
                IntPtr display = XOpenDisplay(null);
                // XGetWindowAttributes fills this buffer; 256 bytes are allocated for its result.
                byte[] attributes = new byte[256];
                XGetWindowAttributes(display, list.Handle, attributes);
                XCloseDisplay(display);
                // The list counts as showing only if WinForms reports it visible and the X
                // attributes give 2 at that offset.
                bool shown = list.Visible && BitConverter.ToInt32(attributes, 92) == 2;
                // The popup is hidden again so it does not stay on screen during later steps.
                list.Hide();
                return shown;
            });
        }

        [Fact]
        public void DropDownListOpensAgainAfterItsFirstFormClosed()
        {
            list_szzy list = Data.Menu<list_szzy>("资金管理", "资金收支摘要");
            Ui.Click(list, "toolAdd_Click");
            b_szzy first = Ui.Open<b_szzy>();
            Assert.True(ListShows(Ui.Field<ComboBoxEdit>(first, "fstr1")));
            // Closing the first form is the condition under test: the drop-down list must still
            // open in the next form.
            Ui.Click(first, "toolexit_Click");
            Ui.Click(list, "toolAdd_Click");
            b_szzy second = Ui.Open<b_szzy>();
            Assert.True(ListShows(Ui.Field<ComboBoxEdit>(second, "fstr1")));
            Ui.CloseAll();
        }
    }
}
