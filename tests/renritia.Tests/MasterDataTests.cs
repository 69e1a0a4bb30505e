/*
 * Jobs of the master-data menu (基础资料): goods (商品资料) with their colour × size barcode grid,
 * label printing and the purchase receipt they raise, the goods list's stock filter, stop/enable
 * and in-use check; suppliers, customers, warehouses, departments and staff; the auxiliary lists
 * (brands, seasons, subcategories, styles, colours, sizes); the group trees behind them. Each is
 * opened from the main window as a user opens it.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace renritia.Tests
{
    public class MasterDataTests
    {
        /// <summary>A number the database gives back (a count, an id, a flag).</summary>
        static int N(string sql, params object[] args) => Convert.ToInt32(Data.Scalar(sql, args));

        /// <summary>Calls a form's handler on the thread it runs on (inside a dialog handler).</summary>
        static void Call(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>Presses the button of an editor that has this caption, as a mouse click does.</summary>
        static void Press(Control edit, string caption) =>
            Ui.Run(() => edit.Controls.OfType<Button>().First(b => ((EditorButton)b.Tag).Caption == caption).PerformClick());

        /// <summary>The grid row showing the record id (-1 when not shown).</summary>
        static int Row(GridView v, int id) => Ui.Run(() =>
        {
            // Row indexes run over the view's handles 0 to DataRowCount-1. The match is on the 内码
            // column's shown text against id.ToString(), so the result is a handle that can be
            // read or focused. A record the current filter hides gives -1, and the tests use that
            // to check a record is absent.
            for (int i = 0; i < v.DataRowCount; i++) if (v.GetRowCellDisplayText(i, "内码") == id.ToString()) return i;
            // An empty view or no match ends here with -1.
            return -1;
        });

        /// <summary>
        /// The value from Row is used as the focused handle, so the record must be in the view when
        /// this runs. The list buttons below act on whichever row this leaves focused.
        /// </summary>
        static void Focus(GridView v, int id) => Ui.Run(() => v.FocusedRowHandle = Row(v, id));

        /// <summary>
        /// Gives fid of the form's private field b. The tests use it as the id of the record the
        /// form has just saved, and query the tables by it.
        /// </summary>
        static int Fid(Form f) => Ui.Run(() => Ui.Field<md.all.bill>(f, "b").fid);

        /// <summary>The captions of a tree's nodes, children indented by a space.</summary>
        static string[] Tree(TreeList t)
        {
            // The lambda is declared as null first so that its own body can call flat for the
            // children.
            Func<TreeNodeCollection, string, System.Collections.Generic.IEnumerable<string>> flat = null;
            // Pre-order walk: each node's caption, then its subtree with one more space of
            // padding. A root 全部仓库 with a child X gives ["全部仓库", " X"], so the depth of a group
            // shows as its leading spaces.
            flat = (ns, pad) => ns.Cast<TreeNode>().SelectMany(n => new[] { pad + n.Text }.Concat(flat(n.Nodes, pad + " ")));
            // The captions come from the first TreeView found among the TreeList's child controls.
            // Pick relies on the same TreeView, reading each node's Tag as a TreeListNode.
            return flat(t.Controls.OfType<TreeView>().First().Nodes, "").ToArray();
        }

        /// <summary>Focuses the tree node with this caption.</summary>
        static void Pick(TreeList t, string text)
        {
            // Declared as null first, as in Tree, so that the lambda can search the children
            // recursively.
            Func<TreeNodeCollection, TreeNode> find = null;
            // Searches depth-first. Each node is either the match itself or gives the first match
            // in its children, and FirstOrDefault stops at the first non-null. Of several nodes
            // with the same caption, the first in pre-order wins; with no match the result is
            // null.
            find = ns => ns.Cast<TreeNode>().Select(n => n.Text == text ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
            // The TreeView node's Tag holds the TreeListNode to focus. When no caption matches,
            // find gives null and reading Tag throws, which fails the test.
            t.FocusedNode = (TreeListNode)find(t.Controls.OfType<TreeView>().First().Nodes).Tag;
        }

        /// <summary>
        /// Answers the dialog of type T the code opens: fill runs on it once, then it closes (also when fill fails). A dialog
        /// that opens dialogs of its own gets fill posted to its message loop, so that those are answered too.
        /// </summary>
        static void OnDialog<T>(Action<T> fill, bool nested = false) where T : Form
        {
            // Shared by every call of the handler below, so fill runs for the first dialog of type
            // T only.
            bool done = false;
            // This handler replaces whatever was set before. Each caller sets it back to d =>
            // false in a finally, so a failed fill cannot leave it answering later tests.
            Ui.OnDialog = d =>
            {
                // Returning false leaves a dialog of another type unclaimed; the group-tree test
                // relies on this when it chains two handlers with ||.
                if (!(d is T)) return false;
                // A later dialog of type T is claimed, but fill is not run on it again.
                if (done) return true;
                done = true;
                // With nested set, BeginInvoke posts fill to the dialog's own message loop, so
                // this handler returns first and fill runs while the dialog is up. Dialogs opened
                // by fill can then reach the handler too. In both branches the finally closes the
                // dialog even when fill throws.
                if (nested) d.BeginInvoke((MethodInvoker)(() => { try { fill((T)d); } finally { d.Close(); } }));
                else { try { fill((T)d); } finally { d.Close(); } }
                return true;
            };
        }

        // ---- 商品资料 ----------------------------------------------------------------------------

        /// <summary>Colours and sizes of one test: a colour group with 2 colours, a size group with 2 sizes.</summary>
        class Kit
        {
            /// <summary>
            /// One suffix shared by every name this kit makes and by the goods names built from it,
            /// e.g. "衬衫" + n, whose mnemonic the first test expects as "CS" + n.
            /// </summary>
            public string n = Data.Name("");
            /// <summary>
            /// Ids of the records made below. The colour group stays local because only the colours
            /// point at it.
            /// </summary>
            public int brand, unit, season, sex, dl, xl, sizeGroup, red, blue, s, m, supplier, staff;
            public Kit()
            {
                brand = Data.Fzzl(1159, "品牌" + n); unit = Data.Fzzl(1023, "件" + n);
                // The third argument is a code that the barcode check reads back. Season "1",
                // gender "M" and subcategory "T" make the "1MT" in the stem, and colours R/B and
                // sizes S/M make the two-letter tails.
                season = Data.Fzzl(1105, "春" + n, "1"); sex = Data.Fzzl(1104, "男" + n, "M");
                // The subcategory is made with dl as its last argument;
                // SubcategoryIsAddedUnderItsCategory reads that argument back as fint1.
                dl = Data.Fzzl(1103, "上衣" + n); xl = Data.Fzzl(1155, "T恤" + n, "T", dl);
                int colourGroup = Data.Fzzl(1107, "色组" + n); sizeGroup = Data.Fzzl(1106, "码组" + n);
                // Both colours are made with colourGroup as their last argument, as selcolor later
                // lists them by 颜色内码.
                red = Data.Fzzl(1157, "红" + n, "R", colourGroup); blue = Data.Fzzl(1157, "蓝" + n, "B", colourGroup);
                // Both sizes are made with sizeGroup as their last argument, which NewGoods sets
                // in the size picker before ticking them.
                s = Data.Fzzl(1158, "S" + n, "S", sizeGroup); m = Data.Fzzl(1158, "M" + n, "M", sizeGroup);
                // The supplier is the goods' own supplier in NewGoods. The staff member is the
                // handler filled in on the receipt tests.
                supplier = Data.Partner("供应商" + n, "供应商"); staff = Data.Staff("经办" + n);
            }
        }

        /// <summary>Opens a new goods record from the goods list and fills it: 2 colours × 2 sizes picked in selcolor / selcm.</summary>
        static b_wl NewGoods(Kit k, string name)
        {
            // The list is opened through the menu, as a user opens it; its add button then opens
            // the record form.
            list_wl list = Data.Menu<list_wl>("基础资料", "商品资料");
            Ui.Click(list, "toolAdd_Click");
            b_wl f = Ui.Open<b_wl>();
            Ui.Run(() =>
            {
                // Setting the name also fills the mnemonic field fzjm, which the first test
                // checks.
                Ui.Field<TextEdit>(f, "fname").Text = name;
                Ui.Field<SearchLookUpEdit>(f, "fpp").EditValue = k.brand;
                Ui.Field<SearchLookUpEdit>(f, "fjbdw").EditValue = k.unit;
                Ui.Field<SearchLookUpEdit>(f, "fsyjj").EditValue = k.season;
                Ui.Field<SearchLookUpEdit>(f, "fsyxb").EditValue = k.sex;
                Ui.Field<SearchLookUpEdit>(f, "fhpdl").EditValue = k.dl;
                Ui.Field<SearchLookUpEdit>(f, "fhpxl").EditValue = k.xl;
                Ui.Field<SearchLookUpEdit>(f, "fgys").EditValue = k.supplier;
                // Cost price 30 is what the receipt tests multiply: 5 pieces at 30 give the 150
                // checked against fje.
                Ui.Field<TextEdit>(f, "fjhj").Text = "30";
                Ui.Field<TextEdit>(f, "flsj").Text = "60";
            });
            // Ticks 选择 on every picker row whose id column holds one of ids, then confirms with
            // btnselok_Click. Rows of other colours or sizes stay unticked, so the goods get
            // exactly the ids given.
            Action<Form, string, int[]> tick = (d, idColumn, ids) =>
            {
                GridView v = Ui.Field<GridView>(d, "view1");
                for (int i = 0; i < v.DataRowCount; i++)
                    if (ids.Contains(Convert.ToInt32(v.GetRowCellValue(i, idColumn)))) v.SetRowCellValue(i, "选择", true);
                Call(d, "btnselok_Click");
            };
            try
            {
                // The handler has to be in place before Press, since the picker is opened by the
                // press itself.
                OnDialog<selcolor>(d => tick(d, "颜色内码", new[] { k.red, k.blue }));
                Press(Ui.Field<Control>(f, "fys"), "Combo");
                // The size group is set before ticking so that the picker lists that group's sizes
                // S and M.
                OnDialog<selcm>(d => { Ui.Field<SearchLookUpEdit>(d, "fcmz").EditValue = k.sizeGroup; tick(d, "尺码内码", new[] { k.s, k.m }); });
                Press(Ui.Field<Control>(f, "fcm"), "Combo");
            }
            finally { Ui.OnDialog = d => false; }
            // The form comes back filled but not saved; each test decides when to press 保存.
            return f;
        }

        /// <summary>
        /// Checks the barcode grid built from the pickers, then save, edit and approve of the same
        /// record.
        /// </summary>
        [Fact]
        public void GoodsWithColoursAndSizesIsSavedWithItsBarcodeGridEditedAndApproved()
        {
            Kit k = new Kit();
            b_wl f = NewGoods(k, "衬衫" + k.n);
            // The goods number and year are given by the form itself, so the expected barcodes are
            // built from what it shows.
            string no = Ui.Run(() => Ui.Field<TextEdit>(f, "flsh").Text), year = Ui.Run(() => Ui.Field<SpinEdit>(f, "fhpnf").Text);
            // year digit + season + gender + subcategory codes + goods no. + size code + colour code
            string[] codes = Ui.Run(() => Enumerable.Range(0, f.view1.DataRowCount).Select(i => f.view1.GetRowCellDisplayText(i, "标签条形码")).OrderBy(c => c).ToArray());
            // The stem is the year's last digit + season 1 + gender M + subcategory T + goods
            // number. Each barcode then appends size then colour, so size M with blue ends in
            // "MB".
            string stem = year.Substring(year.Length - 1) + "1MT" + no;
            // Sorted ordinally the four tails are MB, MR, SB, SR, which is one row per colour ×
            // size pair.
            Assert.Equal(new[] { stem + "MB", stem + "MR", stem + "SB", stem + "SR" }, codes);
            Assert.Equal("CS" + k.n, Ui.Run(() => Ui.Field<TextEdit>(f, "fzjm").Text));

            // Saving writes the goods to t_wl and the barcode grid to t_wlyscm, which the three
            // checks below read back.
            Ui.Click(f, "toolSave_Click");
            int id = Fid(f);
            Assert.Equal("衬衫" + k.n, Data.Scalar("select fname from t_wl where fid=@p0 and fpp=@p1 and fhpxl=@p2", id, k.brand, k.xl));
            // fys and fcm are concatenated and split, so the four colour and size ids match in any
            // stored order.
            Assert.Equal(new[] { k.red, k.blue, k.s, k.m }.OrderBy(x => x), Data.Scalar("select fys||','||fcm from t_wl where fid=@p0", id).ToString().Split(',').Select(int.Parse).OrderBy(x => x));
            Assert.Equal(string.Join(",", codes), Data.Scalar("select string_agg(ftxm, ',' order by ftxm) from t_wlyscm where fwl=@p0", id));

            Ui.Run(() => Ui.Field<TextEdit>(f, "fname").Text = "长袖衬衫" + k.n);
            // toolEdit_Click saves the changed name. The barcode rows stay at 4, not added again.
            Ui.Click(f, "toolEdit_Click");
            Assert.Equal("长袖衬衫" + k.n, Data.Scalar("select fname from t_wl where fid=@p0", id));
            Assert.Equal(4, N("select count(*) from t_wlyscm where fwl=@p0", id));

            // Approving sets fshr to 1 and unapproving sets it back to 0.
            Ui.Click(f, "toolCheck_Click");
            Assert.Equal(1, N("select fshr from t_wl where fid=@p0", id));
            Ui.Click(f, "toolUnCheck_Click");
            Assert.Equal(0, N("select fshr from t_wl where fid=@p0", id));
            Ui.CloseAll();
        }

        /// <summary>
        /// Label copies are set per grid row; each copy is queued as one row and printed through a
        /// template inserted for this test.
        /// </summary>
        [Fact]
        public void GoodsLabelsAreQueuedPerLabelCountAndPrintedThroughTheTemplate()
        {
            Kit k = new Kit();
            b_wl f = NewGoods(k, "标签衬衫" + k.n);
            Ui.Click(f, "toolSave_Click");
            int id = Fid(f);
            Ui.ClearMessages();
            // Before any row has a copy count, printing is refused with this message and nothing
            // is queued.
            Ui.Click(f, "toolPrint_Click");
            Assert.True(Ui.Said("没有发现有打印张数大于0的数据"), string.Join("|", Ui.Messages));

            // Row 0 gets 2 copies and row 3 gets 1, so 3 label rows are expected, 2 of them with
            // row 0's colour and size.
            Ui.Run(() => { f.view1.SetRowCellValue(0, "打印张数", 2); f.view1.SetRowCellValue(3, "打印张数", 1); });
            object ys = Ui.Run(() => f.view1.GetRowCellValue(0, "fysid")), cm = Ui.Run(() => f.view1.GetRowCellValue(0, "fcmid"));
            int template = Data.NextId("t_iprint");
            // A published template in t_iprint, named after the kit suffix so that the picker
            // below can choose it.
            SqlServer.SqlDb.Execute("insert into t_iprint (fid,fname,fitemid,ffabu,ffile) values (@p0,@p1,2002,'已发布',@p2)",
                template, "标签" + k.n, System.Text.Encoding.UTF8.GetBytes("<Report/>"));
            string shown = null;
            // showrptlist is answered by setting the template's name and id. Any later dialog with
            // a ListBox is recorded as its caption plus lines, which the checks search for the
            // file name and row count.
            Ui.OnDialog = d =>
            {
                if (d is showrptlist) { ((showrptlist)d).pTempName = "标签" + k.n; ((showrptlist)d).pTempID = template.ToString(); d.Close(); return true; }
                ListBox lines = d.Controls.OfType<ListBox>().FirstOrDefault();
                if (lines == null) return false;
                shown = d.Text + ": " + string.Join(";", lines.Items.Cast<object>());
                d.Close();
                return true;
            };
            try { Ui.Click(f, "toolPrintView_Click"); }
            finally { Ui.OnDialog = d => false; }
            // Queued labels are t_fzzl rows with fsjz 102 and fint1 holding the goods id; fint2
            // and fint3 hold colour and size.
            Assert.Equal(3, N("select count(*) from t_fzzl where fsjz=102 and fint1=@p0", id));
            Assert.Equal(2, N("select count(*) from t_fzzl where fsjz=102 and fint1=@p0 and fint2=@p1 and fint3=@p2", id, ys, cm));
            Assert.Contains("标签" + k.n + ".frx", shown);
            Assert.Contains("Table1  3 行", shown);
            // The print step leaves the template as a .frx file in the startup folder, named after
            // the template; it is removed here.
            System.IO.File.Delete(System.IO.Path.Combine(Application.StartupPath, "标签" + k.n + ".frx"));
            Ui.CloseAll();
        }

        [Fact]
        public void GoodsFormRaisesAnApprovedPurchaseReceiptThatAddsStock()
        {
            Kit k = new Kit();
            b_wl f = NewGoods(k, "入库衬衫" + k.n);
            Ui.Click(f, "toolSave_Click");
            int id = Fid(f);
            Ui.ClearMessages();
            // Without an inbound warehouse the receipt is refused with a message and no receipt
            // line is written.
            Ui.Click(f, "btnAutoSaveCGRK_Click");
            Assert.True(Ui.Said("没有填写入库仓"), string.Join("|", Ui.Messages));
            Assert.Equal(0, N("select count(*) from t_iostockentry where fwl=@p0", id));

            Ui.Run(() =>
            {
                // Warehouse 2 is also where the stock check below looks.
                Ui.Field<SearchLookUpEdit>(f, "frkc").EditValue = 2;
                Ui.Field<SearchLookUpEdit>(f, "frkjbr").EditValue = k.staff;
                Ui.Field<TextEdit>(f, "frksl").Text = "5";
            });
            Ui.Click(f, "btnAutoSaveCGRK_Click");
            Assert.True(Ui.Said("生成入库单成功了"), string.Join("|", Ui.Messages));
            // 5 pieces at cost 30 give 150. The receipt must be of type 3010, approved (fshr > 0)
            // and addressed to the goods' own supplier.
            Assert.Equal(150m, Data.Dec("select sum(e.fje) from t_iostock t join t_iostockentry e on e.fid=t.fid where e.fwl=@p0 and t.ftype=3010 and t.fshr>0 and t.fwldw=@p1", id, k.supplier));
            Assert.Equal(5m, Data.Stock(id, 2));
            Ui.CloseAll();
        }

        [Fact]
        public void GoodsListShowsGoodsInStockOrOutOfStock()
        {
            string n = Data.Name("");
            int inStock = Data.Goods("有货" + n, 10m), outOfStock = Data.Goods("无货" + n, 10m);
            // A stock row of 3 pieces in warehouse 2, with colour and size 0, makes only the first
            // goods count as in stock.
            SqlServer.SqlDb.Execute("insert into t_kcmxb (fck,fwl,fys,fcm,fsl) values (2,@p0,0,0,3)", inStock);
            list_wl list = Data.Menu<list_wl>("基础资料", "商品资料");
            GridView v = Ui.Field<GridView>(list, "view1");
            Assert.True(Row(v, inStock) >= 0 && Row(v, outOfStock) >= 0);
            // 有货 keeps goods with stock, 无货 keeps goods without, and 全部 brings both back; each
            // filter takes effect on btnsmlsearch_Click.
            Ui.Run(() => Ui.Field<ComboBoxEdit>(list, "fkcqk").EditValue = "有货");
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.True(Row(v, inStock) >= 0 && Row(v, outOfStock) < 0);
            Ui.Run(() => Ui.Field<ComboBoxEdit>(list, "fkcqk").EditValue = "无货");
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.True(Row(v, inStock) < 0 && Row(v, outOfStock) >= 0);
            Ui.Run(() => Ui.Field<ComboBoxEdit>(list, "fkcqk").EditValue = "全部");
            Ui.Click(list, "btnsmlsearch_Click");
            // 总库存 shows the 3 pieces inserted above.
            Assert.Equal(3m, Ui.Run(() => Convert.ToDecimal(v.GetRowCellValue(Row(v, inStock), "总库存"))));
            Ui.CloseAll();
        }

        [Fact]
        public void GoodsListStopsAndEnablesARecord()
        {
            int goods = Data.Goods(Data.Name("停用商品"), 10m);
            list_wl list = Data.Menu<list_wl>("基础资料", "商品资料");
            GridView v = Ui.Field<GridView>(list, "view1");
            Focus(v, goods);
            // Stopping sets fty to 1, shown in the list as 停用 "1".
            Ui.Click(list, "toolStop_Click");
            Assert.Equal(1, N("select fty from t_wl where fid=@p0", goods));
            Assert.Equal("1", Ui.Run(() => v.GetRowCellDisplayText(Row(v, goods), "停用")));
            Focus(v, goods);
            // Focusing the stopped record again turns the stop button off.
            Assert.False(Ui.Run(() => Ui.Field<ToolStripButton>(list, "toolStop").Enabled));
            Ui.Click(list, "toolUnStop_Click");
            Assert.Equal(0, N("select fty from t_wl where fid=@p0", goods));

            // Without the edit right (修改) of its title, neither the goods nor the warehouse list stops a record.
            int house = Data.Warehouse(Data.Name("停用仓库"));
            list_cangku houses = Data.Menu<list_cangku>("基础资料", "仓库资料");
            foreach (var (form, title, table, id) in new[] { ((Form)list, "商品资料", "t_wl", goods), (houses, "仓库资料", "t_gsjg", house) })
            {
                Focus(Ui.Field<GridView>(form, "view1"), id);
                // Sets user 1's right of this title to level 0 just for the click.
                SqlServer.SqlDb.Execute("update t_userright set flevel=0 where fuserid=1 and fkind=1 and frightid=(select fid from t_right where ftitle=@p0)", title);
                Ui.ClearMessages();
                try { Ui.Click(form, "toolStop_Click"); }
                finally { SqlServer.SqlDb.Execute("update t_userright set flevel=2 where fuserid=1 and fkind=1"); }
                Assert.True(Ui.Said("没有此操作的权限"), string.Join("|", Ui.Messages));
                // Refused by the right check, so the record stays at fty 0.
                Assert.Equal(0, N("select fty from " + table + " where fid=@p0", id));
            }
            Ui.CloseAll();
        }

        [Fact]
        public void GoodsListApprovesARecordThatThenOpensApprovedAndIsUnapproved()
        {
            Kit k = new Kit();
            b_wl f = NewGoods(k, "审核衬衫" + k.n);
            Ui.Click(f, "toolSave_Click");
            int goods = Fid(f);
            list_wl list = Data.Menu<list_wl>("基础资料", "商品资料");
            GridView v = Ui.Field<GridView>(list, "view1");
            // Searching again reloads the list so that the goods saved a moment ago are in view.
            Ui.Click(list, "btnsmlsearch_Click");
            Focus(v, goods);
            Ui.Click(list, "toolCheck_Click");
            Assert.Equal(1, N("select fshr from t_wl where fid=@p0", goods));
            Focus(v, goods);
            // Once approved, the approve button is off and the unapprove button on.
            Assert.False(Ui.Run(() => Ui.Field<ToolStripButton>(list, "toolCheck").Enabled));
            Assert.True(Ui.Run(() => Ui.Field<ToolStripButton>(list, "toolUnCheck").Enabled));
            Ui.Click(list, "toolShow_Click");
            f = Ui.Open<b_wl>();
            // An approved record opens with its fields read-only.
            Assert.True(Ui.Run(() => Ui.Field<TextEdit>(f, "fname").Properties.ReadOnly));
            Ui.Click(list, "toolUnCheck_Click");
            Assert.Equal(0, N("select fshr from t_wl where fid=@p0", goods));
            Ui.CloseAll();
        }

        [Fact]
        public void GoodsWithoutASupplierRaisesItsReceiptFromTheChosenInboundSupplier()
        {
            Kit k = new Kit();
            b_wl f = NewGoods(k, "无供应商衬衫" + k.n);
            // Clearing the goods' own supplier leaves frkgys as the only supplier the receipt can
            // use.
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(f, "fgys").EditValue = null);
            Ui.Click(f, "toolSave_Click");
            int id = Fid(f);
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(f, "frkgys").EditValue = k.supplier;
                Ui.Field<SearchLookUpEdit>(f, "frkc").EditValue = 2;
                Ui.Field<SearchLookUpEdit>(f, "frkjbr").EditValue = k.staff;
                Ui.Field<TextEdit>(f, "frksl").Text = "5";
            });
            Ui.Click(f, "btnAutoSaveCGRK_Click");
            // The receipt line's fwldw is the supplier picked in frkgys.
            Assert.Equal(k.supplier, N("select fwldw from t_iostockentry where fwl=@p0", id));
            Ui.CloseAll();
        }

        [Fact]
        public void ARecordInUseIsNotDeletedAndAnUnusedOneIs()
        {
            string n = Data.Name("");
            int used = Data.Goods("已用" + n, 10m), unused = Data.Goods("未用" + n, 10m);
            int receipt = Data.NextId("t_iostock");
            // Two statements in one command: a receipt header and one line referencing the goods,
            // so only used counts as in use.
            SqlServer.SqlDb.Execute("insert into t_iostock (fid,ftype,fbillno,frq,fzdr,fzdrq) values (@p0,3010,@p1,now(),1,now()) "
                + "insert into t_iostockentry (fid,fwl,fsl,ftype,fio,fshzt) values (@p0,@p2,1,3010,1,0)", receipt, Data.Name("RK"), used);
            list_wl list = Data.Menu<list_wl>("基础资料", "商品资料");
            GridView v = Ui.Field<GridView>(list, "view1");
            Ui.ClearMessages();
            Focus(v, used);
            Ui.Click(list, "toolDel_Click");
            // Deleting the used goods is refused with this message and its row stays.
            Assert.True(Ui.Said("该资料已经被使用，不能删除"), string.Join("|", Ui.Messages));
            Assert.Equal(1, N("select count(*) from t_wl where fid=@p0", used));
            Focus(v, unused);
            Ui.Click(list, "toolDel_Click");
            // The unused goods are deleted from t_wl and dropped from the grid.
            Assert.Equal(0, N("select count(*) from t_wl where fid=@p0", unused));
            Assert.True(Row(v, unused) < 0);
            Ui.CloseAll();
        }

        // ---- 供应商 / 客户 / 仓库 / 部门 / 职员 --------------------------------------------------

        /// <summary>Adds a record from a master list into its first group: name, then 保存; gives its id.</summary>
        static int AddFromList<TB>(Form list, string name) where TB : Form
        {
            // The list's add button opens a record form of type TB, which stays open after saving.
            Ui.Click(list, "toolAdd_Click");
            TB f = Ui.Open<TB>();
            Ui.Run(() => Ui.Field<TextEdit>(f, "fname").Text = name);
            Ui.Click(f, "toolSave_Click");
            // The same form is later fetched again by type in some tests to go on editing the
            // saved record.
            return Fid(f);
        }

        [Fact]
        public void SupplierNeedsANameGetsItsMnemonicAndMayNotTakeAnotherOnesName()
        {
            string n = Data.Name("");
            list_gys list = Data.Menu<list_gys>("基础资料", "供应商资料");
            Ui.Click(list, "toolAdd_Click");
            b_gys f = Ui.Open<b_gys>();
            Ui.ClearMessages();
            // An empty name is refused before anything is written.
            Ui.Click(f, "toolSave_Click");
            Assert.True(Ui.Said("单位名称不能为空"), string.Join("|", Ui.Messages));
            Ui.Run(() => Ui.Field<TextEdit>(f, "fname").Text = "华南布业" + n);
            // The mnemonic follows the name as it is typed: 华南布业 gives HNBY, and the suffix n is
            // kept as it is.
            Assert.Equal("HNBY" + n, Ui.Run(() => Ui.Field<TextEdit>(f, "fzjm").Text));
            Ui.Click(f, "toolSave_Click");
            int id = Fid(f);
            // Stored as fzllx 供应商 with fsjz 1.
            Assert.Equal("HNBY" + n + "/供应商/1", Data.Scalar("select fzjm||'/'||fzllx||'/'||fsjz from t_wldw where fid=@p0", id));

            // The same form is reset for a new record, which is given the name already saved.
            Ui.Click(f, "toolAdd_Click");
            Ui.Run(() => Ui.Field<TextEdit>(f, "fname").Text = "华南布业" + n);
            Ui.ClearMessages();
            Ui.Click(f, "toolSave_Click");
            // A second supplier of the same name is refused, so t_wldw holds one row with it.
            Assert.True(Ui.Said("已存在相同的名称"), string.Join("|", Ui.Messages));
            Assert.Equal(1, N("select count(*) from t_wldw where fname=@p0", "华南布业" + n));
            Ui.Click(f, "toolexit_Click");

            Ui.Click(list, "toolRefresh_Click");
            GridView v = Ui.Field<GridView>(list, "view1");
            // A record added from the list lands in the root group, so its group shows as 全部供应商.
            Assert.Equal("全部供应商", Ui.Run(() => v.GetRowCellDisplayText(Row(v, id), "供应商组名")));
            Ui.CloseAll();
        }

        [Fact]
        public void CustomerIsSavedIntoTheCustomerGroupAndEdited()
        {
            string n = Data.Name("");
            list_kehu list = Data.Menu<list_kehu>("基础资料", "客户资料");
            int id = AddFromList<b_kehu>(list, "客户" + n);
            // Customers share t_wldw with suppliers and are told apart by fzllx; here fsjz is 2.
            Assert.Equal("客户/2", Data.Scalar("select fzllx||'/'||fsjz from t_wldw where fid=@p0", id));
            b_kehu f = Ui.Open<b_kehu>();
            Ui.Run(() => Ui.Field<TextEdit>(f, "flxdh").Text = "13800000000");
            // toolEdit_Click writes the phone number of the saved customer.
            Ui.Click(f, "toolEdit_Click");
            Assert.Equal("13800000000", Data.Scalar("select flxdh from t_wldw where fid=@p0", id));
            Ui.Click(list, "toolRefresh_Click");
            GridView v = Ui.Field<GridView>(list, "view1");
            Assert.Equal("全部客户", Ui.Run(() => v.GetRowCellDisplayText(Row(v, id), "客户组名")));
            Ui.CloseAll();
        }

        [Fact]
        public void WarehouseIsSavedAndShownUnderItsGroup()
        {
            list_cangku list = Data.Menu<list_cangku>("基础资料", "仓库资料");
            int id = AddFromList<b_cangku>(list, Data.Name("仓库"));
            // Warehouses go to t_gsjg with fzllx 仓库 and fsjz 1.
            Assert.Equal("仓库/1", Data.Scalar("select fzllx||'/'||fsjz from t_gsjg where fid=@p0", id));
            Ui.Click(list, "toolRefresh_Click");
            GridView v = Ui.Field<GridView>(list, "view1");
            Assert.Equal("全部仓库", Ui.Run(() => v.GetRowCellDisplayText(Row(v, id), "仓库组名")));
            Ui.CloseAll();
        }

        [Fact]
        public void DepartmentIsSavedUnderADepartmentGroup()
        {
            list_bumen list = Data.Menu<list_bumen>("基础资料", "部门资料");
            int id = AddFromList<b_bumen>(list, Data.Name("部门"));
            // Departments share t_gsjg with warehouses, with fzllx 部门 and fsjz 3.
            Assert.Equal("部门/3", Data.Scalar("select fzllx||'/'||fsjz from t_gsjg where fid=@p0", id));
            Ui.Click(list, "toolRefresh_Click");
            GridView v = Ui.Field<GridView>(list, "view1");
            Assert.Equal("全部部门", Ui.Run(() => v.GetRowCellDisplayText(Row(v, id), "部门组名")));
            Ui.CloseAll();
        }

        [Fact]
        public void StaffMemberIsSavedAndPagedTo()
        {
            string n = Data.Name("");
            list_zhiyuan list = Data.Menu<list_zhiyuan>("基础资料", "职员资料");
            int id = AddFromList<b_zhiyuan>(list, "职员" + n);
            // Saving gives the mnemonic ZY + n from the name 职员 + n, and fsjz 1.
            Assert.Equal("ZY" + n + "/1", Data.Scalar("select fzjm||'/'||fsjz from t_zhiyuan where fid=@p0", id));
            b_zhiyuan f = Ui.Open<b_zhiyuan>();
            // Paging to the first record and back to the last one lands on this staff member.
            Ui.Click(f, "toolFirst_Click");
            Ui.Click(f, "toolEnd_Click");
            Assert.Equal("职员" + n, Ui.Run(() => Ui.Field<TextEdit>(f, "fname").Text));
            Ui.CloseAll();
        }

        [Fact]
        public void MembersListShowsMembersButNotTheirRootGroup()
        {
            int member = RetailTests.Member(Data.Name("卡"));
            list_huiyuan list = Data.Menu<list_huiyuan>("零售管理", "会员管理");
            Assert.NotEqual(-1, Row(list.view1, member));
            // The root member group is a t_huiyuan row named 全部会员 with fdetails 0; it must not
            // appear as a member row.
            Assert.Equal(-1, Row(list.view1, N("select fid from t_huiyuan where fname='全部会员' and fdetails=0")));
            Ui.CloseAll();
        }

        // ---- the group trees ---------------------------------------------------------------------

        [Fact]
        public void GoodsGroupsAreAddedRenamedAndDeletedButNotTheRootOrAGroupWithChildren()
        {
            string n = Data.Name("");
            list_wl list = Data.Menu<list_wl>("基础资料", "商品资料");
            Ui.Click(list, "toolAdd_Click");
            b_wl f = Ui.Open<b_wl>();
            // The group name the baseGroup handler types in. The script sets it before each add or
            // rename, since the handler reads it at the time it runs.
            string name = "";
            string[] before = null, after = null;
            Ui.ClearMessages();
            // Each baseGroup dialog gets the current name, is confirmed with btnEdit_Click and is
            // then closed.
            Ui.OnDialog = d =>
            {
                if (!(d is baseGroup)) return false;
                Ui.Field<TextEdit>(d, "FName").Text = name;
                Call(d, "btnEdit_Click");
                d.Close();
                return true;
            };
            // Makes the script below run for the first list_group only.
            bool started = false;
            Func<Form, bool> groups = d =>
            {
                if (!(d is list_group)) return false;
                if (started) return true;
                started = true;
                list_group g = (list_group)d;
                // Posted to the group manager's message loop, so its own baseGroup dialogs can
                // open and be answered while it is up.
                g.BeginInvoke((MethodInvoker)(() =>
                {
                    // Deleting with the root focused is refused with 根节点不能删除.
                    Call(g, "btndelgroup_Click");                           // the root
                    name = "男装" + n; Call(g, "btnaddgroup_Click");
                    Pick(g.treeList1, "男装" + n);
                    // The new group 衬衫类 is added below 男装, the node focused just before.
                    name = "衬衫类" + n; Call(g, "btnaddgroup_Click");
                    Call(g, "btndelgroup_Click");                           // 男装 has 衬衫类 below it
                    Pick(g.treeList1, "衬衫类" + n);
                    // Renaming 衬衫类 to T恤类 goes through the same baseGroup dialog.
                    name = "T恤类" + n; Call(g, "btneditgroup_Click");
                    before = Tree(g.treeList1);
                    Pick(g.treeList1, "T恤类" + n);
                    // T恤类 has no children, so this delete goes through.
                    Call(g, "btndelgroup_Click");
                    after = Tree(g.treeList1);
                    g.Close();
                }));
                return true;
            };
            // The baseGroup handler set above; list_group is tried first and anything else falls
            // through to it.
            Func<Form, bool> bg = Ui.OnDialog;
            Ui.OnDialog = d => groups(d) || bg(d);
            // The Plus button of the group lookup fsjz opens the group manager.
            try { Press(Ui.Field<Control>(f, "fsjz"), "Plus"); }
            finally { Ui.OnDialog = d => false; }
            Assert.True(Ui.Said("根节点不能删除"), string.Join("|", Ui.Messages));
            Assert.True(Ui.Said("当前分组包含子分组，不能删除"), string.Join("|", Ui.Messages));
            // One space marks a child of the root and two a grandchild, so T恤类 sits under 男装.
            Assert.Contains(" 男装" + n, before);
            Assert.Contains("  T恤类" + n, before);
            Assert.DoesNotContain("  T恤类" + n, after);
            // The groups are not stored as goods under these names.
            Assert.Equal(0, N("select count(*) from t_wl where fname in (@p0,@p1)", "衬衫类" + n, "T恤类" + n));
            // The lookup's data source has been reloaded to show the group added in the manager.
            Assert.Contains("男装" + n, Ui.Run(() => ((DataTable)Ui.Field<TreeListLookUpEdit>(f, "fsjz").Properties.DataSource).Rows.Cast<DataRow>().Select(r => r["FName"].ToString()).ToArray()));
            Ui.CloseAll();
        }

        [Fact]
        public void WarehouseAndDepartmentListsAddGroupsToTheirOwnTrees()
        {
            foreach (string item in new[] { "仓库资料", "部门资料" })
            {
                string name = Data.Name("组");
                Form list = Data.Menu<Form>("基础资料", item);
                // The order field's inner TextBox is emptied as well, so the group is saved with
                // only its name given.
                OnDialog<baseGroup>(d => { Ui.Field<TextEdit>(d, "FName").Text = name; Ui.Field<SpinEdit>(d, "forder").Controls.OfType<TextBox>().Single().Text = ""; Call(d, "btnEdit_Click"); });
                try { Ui.Click(list, "btnaddgroup_Click"); }
                finally { Ui.OnDialog = d => false; }
                string[] tree = Ui.Run(() => Tree(Ui.Field<TreeList>(list, "treeList1")));
                // Each list's tree starts at its own root, 全部仓库 or 全部部门, with the new group one
                // level below it.
                Assert.Equal(item == "仓库资料" ? "全部仓库" : "全部部门", tree[0]);
                Assert.Contains(" " + name, tree);
            }
            Ui.CloseAll();
        }

        // ---- the auxiliary lists -----------------------------------------------------------------

        /// <summary>
        /// 新增 on an auxiliary list opens its record form: an empty save is refused, a filled one
        /// saved; a second record of the same name is refused where the form checks names. Gives
        /// the saved record's id and the texts the code said.
        /// </summary>
        static int AddAux<TL, TB>(string item, Action<TB> fill, out TL list) where TL : Form where TB : Form
        {
            // The record form TB is opened from the list's add button and answered inside the
            // dialog handler.
            list = Data.Menu<TL>("基础资料", item);
            TL shown = list;
            int id = 0;
            Ui.ClearMessages();
            OnDialog<TB>(f =>
            {
                // The first save runs on the empty form, so it is refused with the form's
                // empty-field message.
                Call(f, "toolSave_Click");
                fill(f);
                Call(f, "toolSave_Click");
                // Read right after the filled save, before toolAdd_Click resets the form.
                id = Ui.Field<md.all.bill>(f, "b").fid;
                Call(f, "toolAdd_Click");
                fill(f);
                // A second record with the same fill is tried; forms that check names refuse it
                // with 已存在相同的名称.
                Call(f, "toolSave_Click");
            });
            try { Ui.Click(shown, "toolAdd_Click"); }
            finally { Ui.OnDialog = d => false; }
            // Stays 0 if the record form never opened.
            return id;
        }

        [Fact]
        public void BrandIsAddedToTheBrandListOnce()
        {
            string name = Data.Name("品牌");
            list_fzzl_onlyName list;
            int id = AddAux<list_fzzl_onlyName, b_fzzl_onlyName>("商品品牌", f => Ui.Field<TextEdit>(f, "fname").Text = name, out list);
            GridView v = Ui.Field<GridView>(list, "view1");
            Assert.True(Ui.Said("名称不能为空"), string.Join("|", Ui.Messages));
            Assert.True(Ui.Said("已存在相同的名称"), string.Join("|", Ui.Messages));
            // Brands are saved with fsjz 1159.
            Assert.Equal(1159, N("select fsjz from t_fzzl where fid=@p0", id));
            Assert.Equal(1, N("select count(*) from t_fzzl where fname=@p0", name));
            Assert.Equal(name, Ui.Run(() => v.GetRowCellDisplayText(Row(v, id), "商品品牌名称")));
            Ui.CloseAll();
        }

        [Fact]
        public void SeasonIsAddedWithItsCodeAndEdited()
        {
            string name = Data.Name("季节");
            list_fzzl_NameAndNo list;
            int id = AddAux<list_fzzl_NameAndNo, b_fzzl_NameAndNo>("商品季节", f => { Ui.Field<TextEdit>(f, "fname").Text = name; Ui.Field<TextEdit>(f, "fstr1").Text = "Q"; }, out list);
            GridView v = Ui.Field<GridView>(list, "view1");
            Assert.Equal(1105 + "/Q", Data.Scalar("select fsjz||'/'||fstr1 from t_fzzl where fid=@p0", id));
            Assert.Equal("Q", Ui.Run(() => v.GetRowCellDisplayText(Row(v, id), "编码")));
            Focus(v, id);
            // The shown record is changed to code W and saved with toolEdit_Click.
            OnDialog<b_fzzl_NameAndNo>(f => { Ui.Field<TextEdit>(f, "fstr1").Text = "W"; Call(f, "toolEdit_Click"); });
            try { Ui.Click(list, "toolShow_Click"); }
            finally { Ui.OnDialog = d => false; }
            Assert.Equal("W", Data.Scalar("select fstr1 from t_fzzl where fid=@p0", id));
            Ui.CloseAll();
        }

        [Fact]
        public void SubcategoryIsAddedUnderItsCategory()
        {
            string name = Data.Name("小类");
            int category = Data.Fzzl(1103, Data.Name("大类"));
            list_fzzl_spxl list;
            int id = AddAux<list_fzzl_spxl, b_fzzl_spxl>("商品小类", f =>
            {
                Ui.Field<SearchLookUpEdit>(f, "fint1").EditValue = category;
                Ui.Field<TextEdit>(f, "fname").Text = name;
                Ui.Field<TextEdit>(f, "fstr1").Text = "X";
            }, out list);
            GridView v = Ui.Field<GridView>(list, "view1");
            // The empty save is refused first for lacking a category.
            Assert.True(Ui.Said("所属大类不能为空"), string.Join("|", Ui.Messages));
            // Saved with fsjz 1155, code X and the category in fint1.
            Assert.Equal(1155 + "/X/" + category, Data.Scalar("select fsjz||'/'||fstr1||'/'||fint1 from t_fzzl where fid=@p0", id));
            Assert.Equal(1, N("select count(*) from t_fzzl where fname=@p0", name));
            Ui.CloseAll();
        }

        [Fact]
        public void StyleIsAddedUnderItsSubcategory()
        {
            string name = Data.Name("款式");
            int category = Data.Fzzl(1103, Data.Name("大类")), sub = Data.Fzzl(1155, Data.Name("小类"), "X", category);
            list_fzzl_spks list;
            int id = AddAux<list_fzzl_spks, b_fzzl_spks>("商品款式", f =>
            {
                Ui.Field<SearchLookUpEdit>(f, "fssdl").EditValue = category;
                Ui.Field<SearchLookUpEdit>(f, "fint1").EditValue = sub;
                Ui.Field<TextEdit>(f, "fname").Text = name;
            }, out list);
            GridView v = Ui.Field<GridView>(list, "view1");
            // The style stores its subcategory in fint1. The list still shows the category the
            // subcategory belongs to.
            Assert.Equal(1279 + "/" + sub, Data.Scalar("select fsjz||'/'||fint1 from t_fzzl where fid=@p0", id));
            int r = Row(v, id);
            Assert.Equal(Data.Scalar("select fname from t_fzzl where fid=@p0", category), Ui.Run(() => v.GetRowCellDisplayText(r, "所属商品大类")));
            Ui.CloseAll();
        }

        [Fact]
        public void ColourIsAddedToItsColourGroupAndOfferedByTheColourPicker()
        {
            string name = Data.Name("颜色");
            int group = Data.Fzzl(1107, Data.Name("色组"));
            list_fzzl_spys list;
            int id = AddAux<list_fzzl_spys, b_fzzl_spys>("商品颜色", f =>
            {
                Ui.Field<SearchLookUpEdit>(f, "fint1").EditValue = group;
                Ui.Field<TextEdit>(f, "fname").Text = name;
                Ui.Field<TextEdit>(f, "fstr1").Text = "C";
            }, out list);
            GridView v = Ui.Field<GridView>(list, "view1");
            Assert.True(Ui.Said("颜色组不能为空"), string.Join("|", Ui.Messages));
            Assert.Equal(1157 + "/C/" + group, Data.Scalar("select fsjz||'/'||fstr1||'/'||fint1 from t_fzzl where fid=@p0", id));
            Assert.Equal(1, N("select count(*) from t_fzzl where fname=@p0", name));
            // A new selcolor lists the colour under its 颜色内码, with its name in 颜色名称.
            Assert.Equal(name, Ui.Run(() => { using (selcolor picker = new selcolor("")) return ((DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(picker, "grid1").DataSource).Select("颜色内码=" + id)[0]["颜色名称"]; }));
            Ui.CloseAll();
        }

        [Fact]
        public void SizeIsAddedToItsSizeGroup()
        {
            string name = Data.Name("尺码");
            int group = Data.Fzzl(1106, Data.Name("码组"));
            list_fzzl_spcm list;
            int id = AddAux<list_fzzl_spcm, b_fzzl_spcm>("商品尺码", f =>
            {
                Ui.Field<SearchLookUpEdit>(f, "fint1").EditValue = group;
                Ui.Field<TextEdit>(f, "fname").Text = name;
                Ui.Field<TextEdit>(f, "fstr1").Text = "Z";
            }, out list);
            GridView v = Ui.Field<GridView>(list, "view1");
            // Saved with fsjz 1158, code Z and its size group in fint1.
            Assert.Equal(1158 + "/Z/" + group, Data.Scalar("select fsjz||'/'||fstr1||'/'||fint1 from t_fzzl where fid=@p0", id));
            Assert.Equal(1, N("select count(*) from t_fzzl where fname=@p0", name));
            Assert.Equal(name, Ui.Run(() => v.GetRowCellDisplayText(Row(v, id), "尺码名称")));
            Ui.CloseAll();
        }

        [Fact]
        public void SizeListShowsAUserWhoMaySeeOnlyHisOwnSizesNoOtherOnes()
        {
            int group = Data.Fzzl(1106, Data.Name("码组"));
            int mine = Data.Fzzl(1158, Data.Name("尺码"), "A", group), other = Data.Fzzl(1158, Data.Name("尺码"), "B", group);
            // A fresh user id, one above the largest in t_user.
            int user = N("select max(fid)+1 from t_user");
            // The other size is given to the new user through fzdr, so only mine is left to user
            // 1.
            SqlServer.SqlDb.Execute("insert into t_user (fid,fno,fname) values (@p0,@p1,@p1) update t_fzzl set fzdr=@p0 where fid=@p2", user, Data.Name("u"), other);
            // Lowered to level 1, this right lets user 1 see only records it made; the finally
            // puts it back to 2.
            SqlServer.SqlDb.Execute("update t_userright set flevel=1 where fuserid=1 and frightid=1 and fkind=0");
            try
            {
                list_fzzl_spcm list = Data.Menu<list_fzzl_spcm>("基础资料", "商品尺码");
                GridView v = Ui.Field<GridView>(list, "view1");
                Assert.NotEqual(-1, Row(v, mine));
                // The size made by the other user is not listed.
                Assert.Equal(-1, Row(v, other));
            }
            finally { SqlServer.SqlDb.Execute("update t_userright set flevel=2 where fuserid=1 and frightid=1 and fkind=0"); Ui.CloseAll(); }
        }

        [Fact]
        public void SeasonApprovedInItsListCanBeUnapprovedThere()
        {
            int id = Data.Fzzl(1105, Data.Name("季节"), "Q");
            // fshbz 手工审核 on t_bill 2001 turns on manual approval for the season list; the finally
            // puts back 无需审核.
            SqlServer.SqlDb.Execute("update t_bill set fshbz='手工审核' where fid=2001");
            try
            {
                list_fzzl_NameAndNo list = Data.Menu<list_fzzl_NameAndNo>("基础资料", "商品季节");
                GridView v = Ui.Field<GridView>(list, "view1");
                Focus(v, id);
                Ui.Click(list, "toolCheck_Click");
                Assert.Equal(1, N("select fshr from t_fzzl where fid=@p0", id));
                Focus(v, id);
                Assert.True(Ui.Run(() => list.toolUnCheck.Enabled && !list.toolCheck.Enabled));
                Ui.Click(list, "toolUnCheck_Click");
                Assert.Equal(0, N("select fshr from t_fzzl where fid=@p0", id));
            }
            finally { SqlServer.SqlDb.Execute("update t_bill set fshbz='无需审核' where fid=2001"); Ui.CloseAll(); }
        }

        [Fact]
        public void ApprovedSupplierOpensLocked()
        {
            int id = Data.Partner(Data.Name("供应商"), "供应商");
            // Approved directly in the table, without going through the form.
            SqlServer.SqlDb.Execute("update t_wldw set fshr=1,fshrq=now() where fid=@p0", id);
            list_gys list = Data.Menu<list_gys>("基础资料", "供应商资料");
            Focus(Ui.Field<GridView>(list, "view1"), id);
            Ui.Click(list, "toolShow_Click");
            b_gys f = Ui.Open<b_gys>();
            Assert.True(Ui.Run(() => Ui.Field<TextEdit>(f, "fname").Properties.ReadOnly));
            Ui.CloseAll();
        }

        [Fact]
        public void GroupMayNotBeMovedBelowItsOwnSubgroup()
        {
            // The root warehouse group: a group row (fdetails 0) with fsjz 0.
            int root = N("select fid from t_gsjg where fdetails=0 and fzllx='仓库' and fsjz=0");
            string name = Data.Name("仓库组");
            int parent = Data.NextId("t_gsjg");
            SqlServer.SqlDb.Execute("insert into t_gsjg (fid,fname,fzllx,fsjz,fdetails) values (@p0,@p1,'仓库',@p2,0)", parent, name, root);
            int child = Data.NextId("t_gsjg");
            // child is a subgroup of parent, which sits under the root.
            SqlServer.SqlDb.Execute("insert into t_gsjg (fid,fname,fzllx,fsjz,fdetails) values (@p0,@p1,'仓库',@p2,0)", child, Data.Name("仓库组"), parent);
            list_cangku list = Data.Menu<list_cangku>("基础资料", "仓库资料");
            Ui.Run(() => Pick(Ui.Field<TreeList>(list, "treeList1"), name));
            Ui.ClearMessages();
            // Moving the group below its own subgroup is tried by making child its parent.
            OnDialog<baseGroup>(d => { Ui.Field<TreeListLookUpEdit>(d, "FSJZ").EditValue = child; Call(d, "btnEdit_Click"); });
            try { Ui.Click(list, "btneditgroup_Click"); }
            finally { Ui.OnDialog = d => false; }
            Assert.True(Ui.Said("上级分组不能为编辑对象自己"), string.Join("|", Ui.Messages));
            // The move is refused, so parent still hangs under the root.
            Assert.Equal(root, N("select fsjz from t_gsjg where fid=@p0", parent));
            Ui.CloseAll();
        }
    }
}
