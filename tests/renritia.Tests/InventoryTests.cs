/*
 * Jobs of the inventory menu (库存管理): other receipts and issues, warehouse transfers, stock-count
 * plans with their scan counting and the surplus / shortage bills, current and warning stock; and
 * the helpers these bills share (batch goods picker, scan-mode entry, the 商品 and "+" buttons, the
 * list's delete / export and the print preview). Each is opened from the main window as a user
 * opens it; stock is read where the program keeps it, in t_kcmxb.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using SqlServer;
using Xunit;

namespace renritia.Tests
{
    /// <summary>
    /// Drives the inventory bills through the same forms, menus and buttons a user would, then
    /// checks the results in the database. A test builds its own goods, partners, staff and
    /// warehouses with unique names, opens a bill from its list's 新增 through NewBill, fills the
    /// header with Head and the grid with Lines, and presses toolbar handlers by name with
    /// Ui.Click. Messages are collected by Ui, so Ui.ClearMessages runs before the action whose
    /// message Ui.Said checks. Modal dialogs are answered through the shared static hook
    /// Ui.OnDialog, which is put back to a hook that handles nothing in a finally so that a later
    /// test never meets an earlier handler. Amounts are read from t_iostockentry and stock from
    /// t_kcmxb through Data.Stock.
    /// </summary>
    public class InventoryTests
    {
        /// <summary>Opens a menu item of 库存管理 and the new bill its list's 新增 opens.</summary>
        static TB NewBill<TL, TB>(string item, out TL list) where TL : Form where TB : Form
        {
            // Data.Menu shows the main window the first time it is needed and gives back the list
            // form placed on the new tab page.
            list = Data.Menu<TL>("库存管理", item);
            // The list's 新增 handler opens the blank bill; Ui.Open then hands that bill form back
            // to the caller.
            Ui.Click(list, "toolAdd_Click");
            return Ui.Open<TB>();
        }

        /// <summary>Fills header lookups: name, value, name, value …</summary>
        static void Head(Form bill, params object[] pairs) => Ui.Run(() =>
        {
            // Pairs are read two at a time: an even index holds the name of a BaseEdit field on
            // the bill, and the next index holds the value, usually a fid. For example, Head(bill,
            // "frkc", wh) puts the new warehouse's fid into the receiving-warehouse lookup.
            for (int i = 0; i < pairs.Length; i += 2) Ui.Field<BaseEdit>(bill, (string)pairs[i]).EditValue = pairs[i + 1];
        });

        /// <summary>Adds grid lines as a user picks goods and types a quantity: goods, qty, goods, qty …</summary>
        static void Lines(Form bill, string qtyColumn, params int[] goodsQty) => Ui.Run(() =>
        {
            // Every bill form keeps its lines in a GridView field named view1.
            GridView v = Ui.Field<GridView>(bill, "view1");
            for (int i = 0; i < goodsQty.Length; i += 2)
            {
                // AddNewRow focuses the new row, so FocusedRowHandle in the next two lines is that
                // row.
                v.AddNewRow();
                // The goods is set before the quantity so that the bill's own handlers fill in the
                // price first; the amount is then price × quantity. With purchase prices 10 and 3
                // and quantities 4 and 2, the amounts are 40 and 6.
                v.SetRowCellValue(v.FocusedRowHandle, "品名/条形码", goodsQty[i]);
                v.SetRowCellValue(v.FocusedRowHandle, qtyColumn, goodsQty[i + 1]);
            }
        });

        /// <summary>Stock already in a warehouse (fixture).</summary>
        static void Put(int goods, int warehouse, decimal qty) =>
            SqlDb.Execute("select kcmxb_add(@p0,@p1,0,0,@p2)", warehouse, goods, qty);

        /// <summary>
        /// Handlers are private instance methods, so they are found by name through reflection,
        /// including non-public members.
        /// </summary>
        static void Call(object target, string method, params object[] args)
        {
            // A handler that throws arrives wrapped in TargetInvocationException; rethrowing the
            // inner exception lets the assertion see the form's own error. A name that matches no
            // method makes GetMethod return null, and Invoke then throws NullReferenceException.
            try { target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Clicks a warehouse in the tree of a stock list, as a user does.</summary>
        static void ClickTree(Form list, string name) => Ui.Run(() =>
        {
            // The TreeList field of the stock lists carries a plain WinForms TreeView among its
            // child controls. Single fails unless there is exactly one.
            TreeView tree = Ui.Field<TreeList>(list, "treeList1").Controls.OfType<TreeView>().Single();
            // The delegate is declared as null first so that the lambda assigned to it can call
            // itself.
            Func<TreeNodeCollection, TreeNode> find = null;
            // The search is depth-first in tree order: a node whose Text equals the name is
            // returned, otherwise its children are searched, and the first hit wins. It gives null
            // when no node has that name.
            find = ns => ns.Cast<TreeNode>().Select(n => n.Text == name ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
            // Setting SelectedNode raises the tree's selection events, which are the events a
            // mouse click would raise.
            tree.SelectedNode = find(tree.Nodes);
        });

        /// <summary>
        /// Looks up a goods item by its 内码 cell among the rows the view shows and reads one of its
        /// columns.
        /// </summary>
        static decimal Cell(GridView v, int goods, string column) => Ui.Run(() =>
        {
            for (int i = 0; i < v.DataRowCount; i++)
                if (Convert.ToInt32(v.GetRowCellValue(i, "内码")) == goods) return Convert.ToDecimal(v.GetRowCellValue(i, column));
            // The value -999 means the goods has no row in the view. The current-stock test relies
            // on this to prove that a row has been hidden.
            return -999m;
        });

        /// <summary>Sets 负库存不允许出库 through 系统设置 ▸ 系统参数设置, as a user does.</summary>
        static void BarNegativeStock(bool on)
        {
            // Any form other than sysSet is left unhandled. For sysSet, the handler sets fnotOut
            // to the wanted value, presses OK and reports the dialog as handled.
            Ui.OnDialog = f =>
            {
                if (!(f is sysSet)) return false;
                Ui.Field<CheckEdit>(f, "fnotOut").Checked = on;
                Call(f, "btnOk_Click", null, EventArgs.Empty);
                return true;
            };
            // Opening 系统参数设置 from the menu brings up the settings dialog that the hook answers.
            // The finally puts back a hook that handles nothing, even when the menu call throws.
            try { Data.Menu<sysSet>("系统设置", "系统参数设置"); }
            finally { Ui.OnDialog = f => false; }
        }

        [Fact]
        public void OtherReceiptNeedsItsWarehouseAndItsApprovalRaisesStock()
        {
            // The purchase prices of 10 and 3 are the unit prices that the receipt lines take.
            int g1 = Data.Goods(Data.Name("其他入库甲"), 10m), g2 = Data.Goods(Data.Name("其他入库乙"), 3m);
            int supplier = Data.Partner(Data.Name("供应商"), "供应商"), staff = Data.Staff(Data.Name("经办人"));
            int wh = Data.Warehouse(Data.Name("入库仓"));
            b_qtrk bill = NewBill<list_qtrk, b_qtrk>("其他入库", out list_qtrk list);
            // Clearing the collected messages means that Said only sees what the next save
            // reports.
            Ui.ClearMessages();
            Head(bill, "fwldw", supplier, "fjbr", staff);
            // The first save has a partner and a handler but no receiving warehouse, so it is
            // refused.
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("入库仓不能为空"), string.Join("|", Ui.Messages));
            // A fid still at 0 shows that nothing was written.
            Assert.Equal(0, bill.b.fid);

            Head(bill, "frkc", wh);
            Lines(bill, "数量", g1, 4, g2, 2);
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("保存成功"), string.Join("|", Ui.Messages));
            // ftype 3170 with fio=1 are the incoming lines of this receipt: 4 × 10 + 2 × 3 = 46.
            Assert.Equal(46m, Data.Dec("select sum(fje) from t_iostockentry where fid=@p0 and ftype=3170 and fio=1", bill.b.fid));
            // Saving alone moves no stock; approval puts the quantities into t_kcmxb for the
            // receiving warehouse.
            Ui.Click(bill, "toolCheck_Click");
            Assert.Equal(4m, Data.Stock(g1, wh));
            Assert.Equal(2m, Data.Stock(g2, wh));
            // Unapproval takes the stock back out, so the new warehouse returns to 0.
            Ui.Click(bill, "toolUnCheck_Click");
            Assert.True(Ui.Said("反审成功"));
            Assert.Equal(0m, Data.Stock(g1, wh));
            Ui.CloseAll();
        }

        [Fact]
        public void OtherIssueIsRefusedWithoutStockWhileNegativeStockIsBarred()
        {
            // The goods has purchase price 10 and wholesale price 15; the issue amount checked
            // later uses the 15.
            int goods = Data.Goods(Data.Name("其他出库"), 10m, 15m);
            int customer = Data.Partner(Data.Name("客户"), "客户"), staff = Data.Staff(Data.Name("经办人"));
            int wh = Data.Warehouse(Data.Name("出库仓"));
            // Remembers the current setting, where sysobj[0] equal to "1" is read as barred, so
            // that the finally can restore it for other tests.
            bool barred = Convert.ToString(md.all.sys.sysobj[0]) == "1";
            try
            {
                // Barring is switched on before the bill opens. The new warehouse holds nothing,
                // so an issue of 3 would take its stock negative.
                BarNegativeStock(true);
                b_qtck bill = NewBill<list_qtck, b_qtck>("其他出库", out list_qtck list);
                Ui.ClearMessages();
                Head(bill, "fwldw", customer, "fckc", wh, "fjbr", staff);
                Lines(bill, "数量", goods, 3);
                Ui.Click(bill, "toolSave_Click");
                Assert.True(Ui.Said("系统不让负库存出库"), string.Join("|", Ui.Messages));
                // The goods is new, so any entry row at all for it would mean the refused save
                // still wrote a line.
                Assert.Equal(0m, Data.Dec("select count(*) from t_iostockentry where fwl=@p0", goods));

                // With the bar lifted, the same unsaved bill is saved again without being filled a
                // second time.
                BarNegativeStock(false);
                Ui.Click(bill, "toolSave_Click");
                Assert.True(Ui.Said("保存成功"), string.Join("|", Ui.Messages));
                // The outgoing line (fio=-1) is priced at the wholesale price: 3 × 15 = 45.
                Assert.Equal(45m, Data.Dec("select sum(fje) from t_iostockentry where fid=@p0 and fio=-1", bill.b.fid));
                Ui.Click(bill, "toolCheck_Click");
                // Approval lowers stock from 0 to -3, which is allowed now that negative stock is
                // not barred.
                Assert.Equal(-3m, Data.Stock(goods, wh));
            }
            finally { BarNegativeStock(barred); Ui.CloseAll(); }
        }

        [Fact]
        public void TransferApprovalMovesStockFromOneWarehouseIntoTheOther()
        {
            int g1 = Data.Goods(Data.Name("调拨甲"), 10m), g2 = Data.Goods(Data.Name("调拨乙"), 3m);
            int staff = Data.Staff(Data.Name("经办人"));
            int from = Data.Warehouse(Data.Name("调出仓")), to = Data.Warehouse(Data.Name("调入仓"));
            // Both goods start with 10 in the source warehouse and nothing in the target.
            Put(g1, from, 10); Put(g2, from, 10);
            b_pjdb bill = NewBill<list_pjdb, b_pjdb>("仓库调拨", out list_pjdb list);
            Head(bill, "fckc", from, "frkc", to, "fjbr", staff);
            Lines(bill, "数量", g1, 4, g2, 1);
            Ui.Click(bill, "toolSave_Click");
            Ui.Click(bill, "toolCheck_Click");
            // Approval moves 4 of the first goods: 10 − 4 = 6 remain at the source and 4 arrive at
            // the target. The second goods likewise ends at 9 and 1.
            Assert.Equal(6m, Data.Stock(g1, from));
            Assert.Equal(4m, Data.Stock(g1, to));
            Assert.Equal(9m, Data.Stock(g2, from));
            Assert.Equal(1m, Data.Stock(g2, to));
            // Unapproval undoes both sides, giving 10 at the source and 0 at the target.
            Ui.Click(bill, "toolUnCheck_Click");
            Assert.Equal(10m, Data.Stock(g1, from));
            Assert.Equal(0m, Data.Stock(g1, to));
            Ui.CloseAll();
        }

        [Fact]
        public void TransferSlipSkipsALineWhoseGoodsWasClearedAndKeepsTheLinesAfterIt()
        {
            int g1 = Data.Goods(Data.Name("调拨丙"), 10m), g2 = Data.Goods(Data.Name("调拨丁"), 3m), g3 = Data.Goods(Data.Name("调拨戊"), 5m);
            int staff = Data.Staff(Data.Name("经办人"));
            int from = Data.Warehouse(Data.Name("调出仓")), to = Data.Warehouse(Data.Name("调入仓"));
            b_pjdb bill = NewBill<list_pjdb, b_pjdb>("仓库调拨", out list_pjdb list);
            Head(bill, "fckc", from, "frkc", to, "fjbr", staff);
            Lines(bill, "数量", g1, 4, g2, 1, g3, 2);
            Ui.Run(() =>
            {
                // The row is focused before its goods is cleared so that the bill's change
                // handling acts on that row.
                bill.view1.FocusedRowHandle = 1;
                bill.view1.SetRowCellValue(1, "品名/条形码", null);
            });
            // Clearing the goods also resets the line's amount to 0 rather than keeping the
            // earlier 3 × 1.
            Assert.Equal(0m, Ui.Run(() => Convert.ToDecimal(bill.view1.GetRowCellValue(1, "金额"))));
            // The bill's b.id is passed as the ftype, as the program stores it for this bill.
            string lines = "select count(*) from t_iostockentry where fid=@p0 and ftype=@p1 and fwl=@p2";
            Ui.Click(bill, "toolSave_Click");
            // No entry row with goods 0 is written for the cleared line.
            Assert.Equal(0m, Data.Dec(lines, bill.b.fid, bill.b.id, 0));
            // Each transfer line is stored as two entry rows, so finding 2 rows for the third
            // goods shows that the line after the cleared one was still saved.
            Assert.Equal(2m, Data.Dec(lines, bill.b.fid, bill.b.id, g3));
            // Entering edit mode must leave the stored lines as they were, so the same two counts
            // are checked again.
            Ui.Click(bill, "toolEdit_Click");
            Assert.Equal(0m, Data.Dec(lines, bill.b.fid, bill.b.id, 0));
            Assert.Equal(2m, Data.Dec(lines, bill.b.fid, bill.b.id, g3));
            Ui.CloseAll();
        }

        [Fact]
        public void OtherReceiptLineWhoseQuantityIsClearedIsSavedWithoutItsOldAmount()
        {
            int goods = Data.Goods(Data.Name("其他入库丙"), 10m);
            int supplier = Data.Partner(Data.Name("供应商"), "供应商"), staff = Data.Staff(Data.Name("经办人"));
            int wh = Data.Warehouse(Data.Name("入库仓"));
            b_qtrk bill = NewBill<list_qtrk, b_qtrk>("其他入库", out list_qtrk list);
            Head(bill, "fwldw", supplier, "frkc", wh, "fjbr", staff);
            Lines(bill, "数量", goods, 4);
            // The line had an amount of 4 × 10 = 40 before its quantity was cleared.
            Ui.Run(() => bill.view1.SetRowCellValue(0, "数量", null));
            Ui.Click(bill, "toolSave_Click");
            // The saved amount is 0, so the old 40 was not kept.
            Assert.Equal(0m, Data.Dec("select sum(fje) from t_iostockentry where fid=@p0 and ftype=@p1", bill.b.fid, bill.b.id));
            Ui.CloseAll();
        }

        [Fact]
        public void CountPlanApprovalRaisesSurplusAndShortageBillsAndUnapprovalRemovesThem()
        {
            int more = Data.Goods(Data.Name("盘盈商品"), 10m), less = Data.Goods(Data.Name("盘亏商品"), 3m);
            int staff = Data.Staff(Data.Name("经办人")), wh = Data.Warehouse(Data.Name("盘点仓"));
            // Book stock is 5 for the first goods and 4 for the second.
            Put(more, wh, 5); Put(less, wh, 4);
            b_pdfa bill = NewBill<list_pdfa, b_pdfa>("盘点方案", out list_pdfa list);
            Head(bill, "fckc", wh, "fjbr", staff);
            // Count quantities are 7 and 1 against book stock of 5 and 4.
            Lines(bill, "盘点数量", more, 7, less, 1);
            // Setting the goods fills 账面数量 from the chosen warehouse's stock.
            Assert.Equal(5m, Ui.Run(() => Convert.ToDecimal(bill.view1.GetRowCellValue(0, "账面数量"))));
            // 盈亏 is the counted quantity minus the book quantity: 1 − 4 = −3.
            Assert.Equal(-3m, Ui.Run(() => Convert.ToDecimal(bill.view1.GetRowCellValue(1, "盈亏"))));
            Ui.Click(bill, "toolSave_Click");
            Assert.Equal(5m, Data.Stock(more, wh));   // a plan by itself moves no stock

            Ui.ClearMessages();
            // Approving the plan is what produces the surplus and shortage bills.
            Ui.Click(bill, "toolCheck_Click");
            Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
            // The generated bills record the plan's bill number in fsrcno, so the number is read
            // from the header.
            string no = Ui.Run(() => Ui.Field<BaseEdit>(bill, "fbillno").Text);
            // The surplus bill (ftype 3150) carries 7 − 5 = 2, and the shortage bill (ftype 3160)
            // carries 4 − 1 = 3.
            Assert.Equal(2m, Data.Dec("select sum(t2.fsl) from t_iostock t1 join t_iostockentry t2 on t2.fid=t1.fid where t1.fsrcno=@p0 and t1.ftype=3150", no));
            Assert.Equal(3m, Data.Dec("select sum(t2.fsl) from t_iostock t1 join t_iostockentry t2 on t2.fid=t1.fid where t1.fsrcno=@p0 and t1.ftype=3160", no));
            // Once the generated bills take effect, stock equals what was counted: 7 and 1.
            Assert.Equal(7m, Data.Stock(more, wh));
            Assert.Equal(1m, Data.Stock(less, wh));

            // Unapproval deletes every bill raised from this plan number and returns stock to 5
            // and 4.
            Ui.Click(bill, "toolUnCheck_Click");
            Assert.Equal(0m, Data.Dec("select count(*) from t_iostock where fsrcno=@p0", no));
            Assert.Equal(5m, Data.Stock(more, wh));
            Assert.Equal(4m, Data.Stock(less, wh));
            Ui.CloseAll();
        }

        [Fact]
        public void CountPlanResetsALineWhoseGoodsIsClearedAndZeroesEveryCountFromThatLine()
        {
            int g1 = Data.Goods(Data.Name("清空甲"), 10m), g2 = Data.Goods(Data.Name("清空乙"), 3m);
            int staff = Data.Staff(Data.Name("经办人")), wh = Data.Warehouse(Data.Name("盘点仓"));
            Put(g1, wh, 5); Put(g2, wh, 4);
            b_pdfa bill = NewBill<list_pdfa, b_pdfa>("盘点方案", out list_pdfa list);
            Ui.ClearMessages();
            // Picking goods before the counting warehouse is set is refused with a message.
            Ui.Run(() => { bill.view1.AddNewRow(); bill.view1.SetRowCellValue(0, "品名/条形码", g1); });
            Assert.True(Ui.Said("先填写盘点库仓"), string.Join("|", Ui.Messages));
            Head(bill, "fckc", wh, "fjbr", staff);
            // With the warehouse set, the goods is set again on row 0 and given a count of 7
            // against book stock of 5.
            Ui.Run(() => { bill.view1.SetRowCellValue(0, "品名/条形码", g1); bill.view1.SetRowCellValue(0, "盘点数量", 7); });
            Lines(bill, "盘点数量", g2, 1);
            // Clearing the goods of the focused second row resets its book quantity to 0.
            Ui.Run(() => { bill.view1.FocusedRowHandle = 1; bill.view1.SetRowCellValue(1, "品名/条形码", null); });
            Assert.Equal(0m, Ui.Run(() => Convert.ToDecimal(bill.view1.GetRowCellValue(1, "账面数量"))));
            // After counts are cleared, row 0 counts 0 against book stock of 5, so its 盈亏 becomes
            // −5.
            Ui.Click(bill, "btnClearPDSL_Click");
            Assert.Equal(-5m, Ui.Run(() => Convert.ToDecimal(bill.view1.GetRowCellValue(0, "盈亏"))));
            Ui.CloseAll();
        }

        [Fact]
        public void CountSurplusSkipsALineWhoseGoodsIsClearedAndKeepsItsPartnerOnSaveAndEdit()
        {
            int g1 = Data.Goods(Data.Name("盘盈甲"), 8m), g2 = Data.Goods(Data.Name("盘盈乙"), 5m), g3 = Data.Goods(Data.Name("盘盈丙"), 2m);
            int supplier = Data.Partner(Data.Name("供应商"), "供应商"), staff = Data.Staff(Data.Name("经办人"));
            int wh = Data.Warehouse(Data.Name("入库仓"));
            b_pyrk bill = NewBill<list_pyrk, b_pyrk>("盘盈入库", out list_pyrk list);
            Ui.ClearMessages();
            // The goods is picked before the receiving warehouse is set, which draws the message
            // checked below.
            Ui.Run(() => { bill.view1.AddNewRow(); bill.view1.SetRowCellValue(0, "品名/条形码", g1); });
            Assert.True(Ui.Said("先填写入库仓"), string.Join("|", Ui.Messages));
            Head(bill, "fwldw", supplier, "frkc", wh, "fjbr", staff);
            // After the header is filled, row 0 gets its goods again with no quantity typed.
            Ui.Run(() => bill.view1.SetRowCellValue(0, "品名/条形码", g1));
            Lines(bill, "数量", g2, 2, g3, 3);
            // The middle line's goods is cleared; that line must not be saved.
            Ui.Run(() => { bill.view1.FocusedRowHandle = 1; bill.view1.SetRowCellValue(1, "品名/条形码", null); });
            Action saved = () =>
            {
                // Only two lines are stored, for the first and third goods, and never one for the
                // cleared line.
                Assert.Equal(2m, Data.Dec("select count(*) from t_iostockentry where fid=@p0", bill.b.fid));
                // The total is 14 = 8 × 1 for the first goods, whose line was given no typed
                // quantity, plus 2 × 3 for the third. Matching fwldw checks that the supplier is
                // written on each line.
                Assert.Equal(14m, Data.Dec("select sum(fje) from t_iostockentry where fid=@p0 and fwl in (@p1,@p2) and fwldw=@p3", bill.b.fid, g1, g3, supplier));
            };
            Ui.Click(bill, "toolSave_Click");
            saved();
            // Edit mode is entered and the same checks run again, so the partner and the skipped
            // line also hold afterwards.
            Ui.Click(bill, "toolEdit_Click");
            saved();
            Ui.CloseAll();
        }

        /// <summary>Saves a count plan of one warehouse with one line (goods, counted qty) and gives its id.</summary>
        static int Plan(int wh, int staff, int goods, int counted)
        {
            b_pdfa bill = NewBill<list_pdfa, b_pdfa>("盘点方案", out list_pdfa list);
            Head(bill, "fckc", wh, "fjbr", staff);
            Lines(bill, "盘点数量", goods, counted);
            Ui.Click(bill, "toolSave_Click");
            // The fid is read after saving, while the form still exists.
            int id = bill.b.fid;
            // Disposing the bill on the UI thread lets the next plan open a new form. The list
            // stays on its tab.
            Ui.Run(() => bill.Dispose());
            return id;
        }

        [Fact]
        public void ScanCountAddsEachScanToTheChosenPlanWithTheBookStockOfItsWarehouse()
        {
            string bc1 = Data.Name("KS"), bc2 = Data.Name("KS");
            int g1 = Data.Goods(Data.Name("扫码盘点甲"), 10m, 0, 0, bc1), g2 = Data.Goods(Data.Name("扫码盘点乙"), 4m, 0, 0, bc2);
            SqlDb.Execute("update t_wl set fjbdw=0 where fid in (@p0,@p1)", g1, g2);   // b_wl saves "no unit" as 0
            int staff = Data.Staff(Data.Name("经办人"));
            int wh = Data.Warehouse(Data.Name("盘点仓")), other = Data.Warehouse(Data.Name("别的仓"));
            Put(g2, other, 9); Put(g1, wh, 5); Put(g2, wh, 4);
            // Both plans are for the same warehouse with one line of the first goods, counted 1
            // and 0. Scanning must touch only the newer plan.
            int older = Plan(wh, staff, g1, 1), plan = Plan(wh, staff, g1, 0);

            kspd k = Data.Menu<kspd>("库存管理", "扫码盘点");
            Ui.ClearMessages();
            Ui.Run(() =>
            {
                // The plan is chosen by its fid in the plan lookup.
                Ui.Field<BaseEdit>(k, "fpddh").EditValue = plan;
                TextEdit box = Ui.Field<TextEdit>(k, "ftxm");
                foreach (string code in new[] { bc1, bc1, bc2, "没有这个条码" })
                {
                    box.Text = code;
                    // A KeyPress of character 13, the Enter key, makes the form handle the barcode
                    // in the box. The last code matches no goods.
                    Call(k, "ftxm_KeyPress", box, new KeyPressEventArgs((char)13));
                }
            });
            // Choosing the plan fills in its warehouse.
            Assert.Equal(wh, Ui.Run(() => Convert.ToInt32(Ui.Field<BaseEdit>(k, "fpdck").EditValue)));
            Assert.True(Ui.Said("没有发现此条码的商品信息"));
            // Two scans of the first barcode raise the chosen plan's count from 0 to 2, while the
            // older plan keeps its 1.
            Assert.Equal(2m, Data.Dec("select fpdsl from t_iostockentry where fid=@p0 and fwl=@p1", plan, g1));
            Assert.Equal(1m, Data.Dec("select fpdsl from t_iostockentry where fid=@p0 and fwl=@p1", older, g1));
            // The second goods was not in the plan, so the scan adds a line. Its book quantity is
            // 4 from the plan's warehouse, not the 9 held elsewhere, and its count is 1.
            Assert.Equal(4m, Data.Dec("select fsl from t_iostockentry where fid=@p0 and fwl=@p1", plan, g2));
            Assert.Equal(1m, Data.Dec("select fpdsl from t_iostockentry where fid=@p0 and fwl=@p1", plan, g2));
            Ui.CloseAll();
        }

        [Fact]
        public void CountSurplusApprovalRaisesStock()
        {
            int goods = Data.Goods(Data.Name("盘盈入库"), 8m);
            int supplier = Data.Partner(Data.Name("供应商"), "供应商"), staff = Data.Staff(Data.Name("经办人"));
            int wh = Data.Warehouse(Data.Name("入库仓"));
            b_pyrk bill = NewBill<list_pyrk, b_pyrk>("盘盈入库", out list_pyrk list);
            Head(bill, "fwldw", supplier, "frkc", wh, "fjbr", staff);
            Lines(bill, "数量", goods, 3);
            Ui.Click(bill, "toolSave_Click");
            // ftype 3150 with fio=1 is the incoming surplus line: 3 × 8 = 24.
            Assert.Equal(24m, Data.Dec("select fje from t_iostockentry where fid=@p0 and ftype=3150 and fio=1", bill.b.fid));
            Ui.Click(bill, "toolCheck_Click");
            Assert.Equal(3m, Data.Stock(goods, wh));
            Ui.CloseAll();
        }

        [Fact]
        public void CountShortageIsApprovedFromItsListAndLowersStock()
        {
            int goods = Data.Goods(Data.Name("盘亏出库"), 8m);
            int supplier = Data.Partner(Data.Name("供应商"), "供应商"), staff = Data.Staff(Data.Name("经办人"));
            int wh = Data.Warehouse(Data.Name("出库仓"));
            // The 5 in stock lets the shortage of 2 go out without going negative.
            Put(goods, wh, 5);
            b_pkck bill = NewBill<list_pkck, b_pkck>("盘亏出库", out list_pkck list);
            Head(bill, "fwldw", supplier, "fckc", wh, "fjbr", staff);
            Lines(bill, "数量", goods, 2);
            Ui.Click(bill, "toolSave_Click");
            // The bill is closed; approval is done from the list instead.
            Ui.Run(() => bill.Dispose());

            // The warehouse is new, so filtering the list by it leaves exactly this bill.
            Ui.Run(() => Ui.Field<BaseEdit>(list, "fckc").EditValue = wh);
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(1, Ui.Run(() => list.view1.DataRowCount));
            Ui.Run(() => list.view1.FocusedRowHandle = 0);
            Ui.ClearMessages();
            // Approval acts on the list's focused row.
            Ui.Click(list, "toolCheck_Click");
            Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
            // Stock drops 5 − 2 = 3, and the row shows 已审. Unapproval puts back 5.
            Assert.Equal(3m, Data.Stock(goods, wh));
            Assert.Equal("已审", Ui.Run(() => list.view1.GetRowCellDisplayText(0, "审核状态")));
            Ui.Click(list, "toolUnCheck_Click");
            Assert.Equal(5m, Data.Stock(goods, wh));
            Ui.CloseAll();
        }

        [Fact]
        public void CurrentStockShowsTheStockOfTheWarehouseClickedInTheTree()
        {
            int g1 = Data.Goods(Data.Name("即时库存甲"), 10m), g2 = Data.Goods(Data.Name("即时库存乙"), 10m);
            string na = Data.Name("甲仓"), nb = Data.Name("乙仓");
            int a = Data.Warehouse(na), b = Data.Warehouse(nb);
            // Stock is 5 and 2 of the first goods in warehouses a and b, and −1 of the second
            // goods in b only.
            Put(g1, a, 5); Put(g1, b, 2); Put(g2, b, -1);
            list_jskc list = Data.Menu<list_jskc>("库存管理", "即时库存");
            GridView v = list.view1;
            ClickTree(list, na);
            Assert.Equal(5m, Cell(v, g1, "即时库存"));
            // The second goods still has a row in warehouse a, with a stock of 0.
            Assert.Equal(0m, Cell(v, g2, "即时库存"));
            ClickTree(list, nb);
            Assert.Equal(2m, Cell(v, g1, "即时库存"));
            Assert.Equal(-1m, Cell(v, g2, "即时库存"));
            // After fbxs0 is ticked, the row of the second goods, whose stock in b is −1, is no
            // longer shown, so Cell gives −999.
            Ui.Run(() => Ui.Field<CheckEdit>(list, "fbxs0").Checked = true);
            Assert.Equal(-999m, Cell(v, g2, "即时库存"));
            // The 全部仓库 node sums across warehouses: 5 + 2 = 7.
            ClickTree(list, "全部仓库");
            Assert.Equal(7m, Cell(v, g1, "即时库存"));
            Ui.CloseAll();
        }

        [Fact]
        public void WarningStockIsSetInBulkForTheShownGoodsOfOneWarehouse()
        {
            string name = Data.Name("预警库存");
            int goods = Data.Goods(name, 10m);
            string nw = Data.Name("预警仓");
            int wh = Data.Warehouse(nw);
            Put(goods, wh, 5);
            list_yjkc list = Data.Menu<list_yjkc>("库存管理", "预警库存");
            GridView v = list.view1;
            // This is the warning quantity that the bulk button writes.
            Ui.Run(() => Ui.Field<TextEdit>(list, "fyjkcsl").EditValue = 7);
            ClickTree(list, "全部仓库");
            Ui.ClearMessages();
            // With 全部仓库 selected, the bulk set is refused because it works only on a real
            // warehouse.
            Ui.Click(list, "simpleButton6_Click");
            Assert.True(Ui.Said("只针对实体仓库"), string.Join("|", Ui.Messages));

            ClickTree(list, nw);
            Ui.Run(() => Ui.Field<CheckEdit>(list, "fbxs0").Checked = true);
            // The goods name is unique, so the find filter narrows the view to exactly one row;
            // the bulk set applies to the rows shown.
            Ui.Run(() => v.ApplyFindFilter(name));
            Assert.Equal(1, Ui.Run(() => v.DataRowCount));
            Ui.Click(list, "simpleButton6_Click");
            Assert.True(Ui.Said("批量设置预警库存成功"), string.Join("|", Ui.Messages));
            // The bulk set writes fyjkc in t_kcmxb for that warehouse and goods, and the grid
            // shows the same value.
            Assert.Equal(7m, Data.Dec("select fyjkc from t_kcmxb where fck=@p0 and fwl=@p1", wh, goods));
            Assert.Equal(7m, Cell(v, goods, "预警库存"));

            // Editing the cell writes straight to t_kcmxb, without a separate save.
            Ui.Run(() => v.SetRowCellValue(0, "预警库存", 3));
            Assert.Equal(3m, Data.Dec("select fyjkc from t_kcmxb where fck=@p0 and fwl=@p1", wh, goods));
            Ui.CloseAll();
        }

        [Fact]
        public void BatchPickerAddsALineForEachTickedGoods()
        {
            int g1 = Data.Goods(Data.Name("批量甲"), 10m), g2 = Data.Goods(Data.Name("批量乙"), 4m);
            int staff = Data.Staff(Data.Name("经办人"));
            int from = Data.Warehouse(Data.Name("调出仓")), to = Data.Warehouse(Data.Name("调入仓"));
            b_pjdb bill = NewBill<list_pjdb, b_pjdb>("仓库调拨", out list_pjdb list);
            Ui.ClearMessages();
            // The batch picker refuses to open until the issuing warehouse is set.
            Ui.Click(bill, "btnselsp_Click");
            Assert.True(Ui.Said("先填写出库仓"), string.Join("|", Ui.Messages));
            Head(bill, "fckc", from, "frkc", to, "fjbr", staff);
            // In the selsp dialog, the handler ticks 选择 on the rows of the two new goods and
            // presses OK.
            Ui.OnDialog = f =>
            {
                if (!(f is selsp)) return false;
                GridView v = Ui.Field<GridView>(f, "view1");
                for (int i = 0; i < v.DataRowCount; i++)
                    if (new[] { g1, g2 }.Contains(Convert.ToInt32(v.GetRowCellValue(i, "内码")))) v.SetRowCellValue(i, "选择", true);
                Call(f, "btnselok_Click", null, EventArgs.Empty);
                return true;
            };
            try { Ui.Click(bill, "btnselsp_Click"); }
            finally { Ui.OnDialog = f => false; }
            // One line is added per ticked goods.
            Assert.Equal(2, Ui.Run(() => bill.view1.DataRowCount));
            Ui.Click(bill, "toolSave_Click");
            // Each picked goods arrives with quantity 1, so the outgoing amounts total 10 + 4 =
            // 14.
            Assert.Equal(14m, Data.Dec("select sum(fje) from t_iostockentry where fid=@p0 and fio=-1", bill.b.fid));
            Ui.CloseAll();
        }

        [Fact]
        public void ScanEntryAddsScannedGoodsSetsTheLastQuantityAndAsksWhichGoodsABarcodeMeans()
        {
            // The first barcode belongs to one goods only, while the shared barcode is given to
            // two goods so that the scan must ask which one is meant.
            string code = Data.Name("SM"), shared = Data.Name("SM");
            int g1 = Data.Goods(Data.Name("扫码甲"), 10m, 0, 0, code);
            int g2 = Data.Goods(Data.Name("扫码乙"), 4m, 0, 0, shared), g3 = Data.Goods(Data.Name("扫码丙"), 6m, 0, 0, shared);
            int supplier = Data.Partner(Data.Name("供应商"), "供应商"), staff = Data.Staff(Data.Name("经办人"));
            int wh = Data.Warehouse(Data.Name("入库仓"));
            b_qtrk bill = NewBill<list_qtrk, b_qtrk>("其他入库", out list_qtrk list);
            Head(bill, "fwldw", supplier, "frkc", wh, "fjbr", staff);
            bool scanning = false;
            Exception failed = null;
            Ui.OnDialog = f =>
            {
                // This branch handles the picker shown for the shared barcode. It activates the
                // row whose first cell holds the third goods' fid and double-clicks to choose it.
                if (f is getOneFromMore)
                {
                    var sheet = Ui.Field<FarPoint.Win.Spread.FpSpread>(f, "s1").Sheets[0];
                    for (int r = 0; r < sheet.Rows.Count; r++) if (sheet.Cells[r, 0].Text == g3.ToString()) sheet.SetActiveCell(r, 0);
                    Call(f, "s1_CellDoubleClick", null, null);
                    return true;
                }
                // Other forms are left unhandled.
                if (!(f is insert_saoma)) return false;
                // The hook can see the scan form more than once; only the first call starts
                // typing, and later calls just report the form as handled.
                if (scanning) return true;
                scanning = true;
                // Typed after this timer tick, so that the picker the scan opens gets ticks too.
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        TextBox box = Ui.Field<TextBox>(f, "ftxm");
                        // The sequence works as follows: the first code adds its goods, "/5" sets
                        // the last line's quantity to 5, the shared code opens the picker, and
                        // "/2" sets the chosen goods' quantity to 2.
                        foreach (string x in new[] { code, "/5", shared, "/2" })
                        {
                            box.Text = x;
                            // Enter through PreviewKeyDown is the key that submits each entry.
                            Call(f, "ftxm_PreviewKeyDown", box, new PreviewKeyDownEventArgs(Keys.Enter));
                        }
                    }
                    catch (Exception e) { failed = e; }
                    finally { f.Close(); }
                }));
                return true;
            };
            try { Ui.Click(bill, "btnsm_Click"); }
            finally { Ui.OnDialog = f => false; }
            Assert.Null(failed);
            Ui.Click(bill, "toolSave_Click");
            // The first goods is stored with the quantity 5, and the third with 6 × 2 = 12.
            Assert.Equal(5m, Data.Dec("select fsl from t_iostockentry where fid=@p0 and fwl=@p1", bill.b.fid, g1));
            Assert.Equal(12m, Data.Dec("select fje from t_iostockentry where fid=@p0 and fwl=@p1", bill.b.fid, g3));
            // The second goods, which shares the barcode but was not chosen, is never written.
            Assert.Equal(0m, Data.Dec("select count(*) from t_iostockentry where fwl=@p0", g2));
            Ui.CloseAll();
        }

        [Fact]
        public void ScanEntryAsksWhetherToCloseWhenEscapeIsPressedOnTheEmptyBox()
        {
            b_qtrk bill = NewBill<list_qtrk, b_qtrk>("其他入库", out list_qtrk list);
            Head(bill, "frkc", 2);
            insert_saoma scan = null;
            Ui.ClearMessages();
            Ui.OnDialog = f =>
            {
                if (!(f is insert_saoma)) return false;
                // Only the first sight of the scan form is acted on.
                if (scan != null) return true;
                scan = (insert_saoma)f;
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    // Escape on an empty box makes the form ask whether to leave scan mode, which
                    // is the message checked below.
                    try { Call(f, "ftxm_PreviewKeyDown", Ui.Field<TextBox>(f, "ftxm"), new PreviewKeyDownEventArgs(Keys.Escape)); }
                    finally { f.Close(); }
                }));
                return true;
            };
            try { Ui.Click(bill, "btnsm_Click"); }
            finally { Ui.OnDialog = f => false; }
            // The scan form is disposed before checking what it said.
            Ui.Run(() => scan.Dispose());
            Assert.True(Ui.Said("是否关闭自动扫码录入方式"), string.Join("|", Ui.Messages));
            Ui.CloseAll();
        }

        /// <summary>Presses the "+" button of a header lookup and gives the dialog it opened ("" when none).</summary>
        static string Plus(Form bill, string lookup)
        {
            // When no dialog opens, the name stays empty.
            string opened = "";
            // Each dialog that opens overwrites the name, and the hook leaves the dialog
            // unhandled.
            Ui.OnDialog = f => { opened = f.GetType().Name; return false; };
            try
            {
                // The lookup's "+" button is found among its child controls by the EditorButton in
                // its Tag. Single fails unless there is exactly one.
                Ui.Run(() => Ui.Field<ButtonEdit>(bill, lookup).Controls.OfType<Button>()
                    .Single(b => ((EditorButton)b.Tag).Caption == "Plus").PerformClick());
            }
            finally { Ui.OnDialog = f => false; }
            return opened;
        }

        [Fact]
        public void HeaderPlusButtonsOpenTheirMasterListsAndTheGoodsButtonTheGoodsForm()
        {
            // Opens one new bill of each of the six kinds; each list form stays open on its own
            // tab.
            var bills = new List<Form>
            {
                NewBill<list_qtrk, b_qtrk>("其他入库", out list_qtrk l1), NewBill<list_qtck, b_qtck>("其他出库", out list_qtck l2),
                NewBill<list_pjdb, b_pjdb>("仓库调拨", out list_pjdb l3), NewBill<list_pdfa, b_pdfa>("盘点方案", out list_pdfa l4),
                NewBill<list_pyrk, b_pyrk>("盘盈入库", out list_pyrk l5), NewBill<list_pkck, b_pkck>("盘亏出库", out list_pkck l6),
            };
            // These are the master list each header lookup's "+" opens. The value for fwldw is
            // left empty because it depends on the bill.
            var expected = new Dictionary<string, string> { { "fwldw", "" }, { "fckc", "list_cangku" }, { "frkc", "list_cangku" }, { "fjbr", "list_zhiyuan" } };
            foreach (Form bill in bills)
            {
                foreach (var e in expected)
                    if (Ui.Run(() => Ui.Field<ButtonEdit>(bill, e.Key).Visible))
                    {
                        // The partner lookup opens the customer list on the other-issue bill and
                        // the supplier list on every other bill.
                        string want = e.Key != "fwldw" ? e.Value : bill is b_qtck ? "list_kehu" : "list_gys";
                        // The bill and field name are put on both sides so that a failure names
                        // the lookup that opened the wrong form.
                        Assert.Equal(bill.Name + "." + e.Key + " " + want, bill.Name + "." + e.Key + " " + Plus(bill, e.Key));
                    }
                string goodsForm = "";
                // The 商品 toolbar button must open the goods form b_wl.
                Ui.OnDialog = f => { goodsForm = f.GetType().Name; return false; };
                try { Ui.Click(bill, "toolAddZL_Click"); }
                finally { Ui.OnDialog = f => false; }
                Assert.Equal("b_wl", goodsForm);
            }
            Ui.CloseAll();
        }

        [Fact]
        public void ListRefusesToDeleteAnApprovedBillAndExportsItsLines()
        {
            int goods = Data.Goods(Data.Name("列表商品"), 2m);
            int supplier = Data.Partner(Data.Name("供应商"), "供应商"), staff = Data.Staff(Data.Name("经办人"));
            int wh = Data.Warehouse(Data.Name("入库仓"));
            b_qtrk bill = NewBill<list_qtrk, b_qtrk>("其他入库", out list_qtrk list);
            Head(bill, "fwldw", supplier, "frkc", wh, "fjbr", staff);
            Lines(bill, "数量", goods, 3);
            Ui.Click(bill, "toolSave_Click");
            // The bill is saved and approved, so deleting it from the list must be refused.
            Ui.Click(bill, "toolCheck_Click");
            int fid = bill.b.fid;
            Ui.Run(() => bill.Dispose());

            // Filtering by the new warehouse puts this bill in the list's first row.
            Ui.Run(() => Ui.Field<BaseEdit>(list, "frkc").EditValue = wh);
            Ui.Click(list, "btnsmlsearch_Click");
            Ui.Run(() => list.view1.FocusedRowHandle = 0);
            Ui.ClearMessages();
            Ui.Click(list, "toolDel_Click");
            Assert.True(Ui.Said("单据已经审核了，无法删除"), string.Join("|", Ui.Messages));

            string path = Path.Combine(Path.GetTempPath(), Data.Name("其他入库") + ".xls");
            // The program's save-file hook is swapped for one that returns a temp path, so no file
            // dialog is shown. It is put back in the finally.
            Func<string, string, string, string> saved = md.all.saveFileHook;
            md.all.saveFileHook = (title, kind, filter) => path;
            try { Ui.Click(list, "toolToExcel_Click"); }
            finally { md.all.saveFileHook = saved; }
            // The exported file must contain the goods' name.
            Assert.Contains(Data.Scalar("select fname from t_wl where fid=@p0", goods).ToString(), File.ReadAllText(path));
            File.Delete(path);

            // After unapproval the delete goes through: the entry rows are gone and the list is
            // empty.
            Ui.Click(list, "toolUnCheck_Click");
            Ui.Run(() => list.view1.FocusedRowHandle = 0);
            Ui.Click(list, "toolDel_Click");
            Assert.Equal(0m, Data.Dec("select count(*) from t_iostockentry where fid=@p0", fid));
            Assert.Equal(0, Ui.Run(() => list.view1.DataRowCount));
            Ui.CloseAll();
        }

        [Fact]
        public void PrintPreviewShowsTheBillThroughItsPublishedTemplate()
        {
            int goods = Data.Goods(Data.Name("打印商品"), 2m);
            int supplier = Data.Partner(Data.Name("供应商"), "供应商"), staff = Data.Staff(Data.Name("经办人"));
            int wh = Data.Warehouse(Data.Name("入库仓"));
            b_pyrk bill = NewBill<list_pyrk, b_pyrk>("盘盈入库", out list_pyrk list);
            Head(bill, "fwldw", supplier, "frkc", wh, "fjbr", staff);
            Lines(bill, "数量", goods, 3);
            Ui.Click(bill, "toolSave_Click");
            Ui.ClearMessages();
            // No template is published yet, so print preview reports that none is set.
            Ui.Click(bill, "toolPrintView_Click");
            Assert.True(Ui.Said("未设置单据套打"), string.Join("|", Ui.Messages));

            string template = Data.Name("盘盈模版");
            int id = Data.NextId("t_iprint");
            // A template is published for item 3150, the ftype of this surplus bill, with a few
            // bytes as its file.
            SqlDb.Execute("insert into t_iprint (fid,fname,fitemid,ffabu,ffile) values (@p0,@p1,3150,'已发布',@p2)", id, template, new byte[] { 60, 47, 62 });
            var shown = new List<string>();
            Ui.OnDialog = f =>
            {
                // Only the form whose title starts with 预览 is read. Its ListBox lines are
                // collected, and it is left unhandled.
                if (!f.Text.StartsWith("预览")) return false;
                shown.AddRange(f.Controls.OfType<ListBox>().Single().Items.Cast<string>());
                return false;
            };
            try { Ui.Click(bill, "toolPrintView_Click"); }
            finally
            {
                Ui.OnDialog = f => false;
                SqlDb.Execute("delete from t_iprint where fid=@p0", id);
                // Preview writes the template out as a .frx file in the startup folder, so the
                // file is deleted along with the row.
                File.Delete(Path.Combine(Application.StartupPath, template + ".frx"));
            }
            // The preview must name the template file and report one line.
            Assert.Contains(shown, x => x.Contains(template + ".frx"));
            Assert.Contains(shown, x => x.Contains("1 行"));
            Ui.CloseAll();
        }

        [Fact]
        public void CountPlanLoadsTheWarehouseGoodsZeroesTheCountsAndMergesLinesOfOneGoods()
        {
            int g1 = Data.Goods(Data.Name("读取甲"), 10m), g2 = Data.Goods(Data.Name("读取乙"), 3m);
            int supplier = Data.Partner(Data.Name("供应商"), "供应商"), staff = Data.Staff(Data.Name("经办人"));
            int wh = Data.Warehouse(Data.Name("盘点仓"));
            b_qtrk receipt = NewBill<list_qtrk, b_qtrk>("其他入库", out list_qtrk l0);
            Head(receipt, "fwldw", supplier, "frkc", wh, "fjbr", staff);
            // The receipt of 6 and 2 is approved, so the new warehouse holds that stock.
            Lines(receipt, "数量", g1, 6, g2, 2);
            Ui.Click(receipt, "toolSave_Click");
            Ui.Click(receipt, "toolCheck_Click");

            b_pdfa bill = NewBill<list_pdfa, b_pdfa>("盘点方案", out list_pdfa list);
            Head(bill, "fckc", wh, "fjbr", staff);
            // Loading the warehouse goods twice gives each goods two rows, 4 rows in all.
            Ui.Click(bill, "btnGetPDSP_Click");
            Ui.Click(bill, "btnGetPDSP_Click");
            // Adds up a column over every row of one goods, found by 商品内码.
            Func<int, string, decimal> sum = (g, col) => Ui.Run(() => Enumerable.Range(0, bill.view1.DataRowCount)
                .Where(i => Convert.ToInt32(bill.view1.GetRowCellValue(i, "商品内码")) == g).Sum(i => Convert.ToDecimal(bill.view1.GetRowCellValue(i, col))));
            Assert.Equal(4, Ui.Run(() => bill.view1.DataRowCount));
            // Each loaded row counts the book stock of 6, so the two rows of the first goods total
            // 12.
            Assert.Equal(12m, sum(g1, "盘点数量"));
            Ui.Click(bill, "btnClearPDSL_Click");
            // After counts are cleared, each row has 0 − 6, which totals −12.
            Assert.Equal(-12m, sum(g1, "盈亏"));
            Ui.Run(() => { bill.view1.SetRowCellValue(0, "盘点数量", 4); bill.view1.SetRowCellValue(2, "盘点数量", 3); });
            // Rows 0 and 2 are given counts of 4 and 3; merging joins lines of the same goods,
            // leaving 2 rows.
            Ui.Click(bill, "simpleButton1_Click");
            Assert.Equal(2, Ui.Run(() => bill.view1.DataRowCount));
            // The goods of row 0 is looked up rather than assumed, and its merged count is 4 + 3 =
            // 7.
            Assert.Equal(7m, sum(Ui.Run(() => Convert.ToInt32(bill.view1.GetRowCellValue(0, "商品内码"))), "盘点数量"));
            Ui.CloseAll();
        }
    }
}
