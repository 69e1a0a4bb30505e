/*
 * Jobs of the purchasing menu: purchase receipts (采购入库), purchase payments, the supplier
 * ledger and purchase statistics, each opened from the main window as a user opens it; and what
 * the document lists of purchasing and sales share: search, approval from the list, delete,
 * export and print preview.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SqlServer;
using Xunit;

namespace renritia.Tests
{
    /// <summary>
    /// Most tests narrow lists by a freshly created supplier or warehouse before counting rows, so
    /// documents left by other tests do not change the counts.
    /// </summary>
    public class PurchasingTests
    {
        /// <summary>
        /// A stock document with one line, written as the bill forms write it: type 3010 into ck,
        /// 3020 / 3030 out of ck; approved (which moves t_kcmxb) when asked; dated daysAgo days back.
        /// </summary>
        internal static int StockDoc(int type, int partner, int ck, int goods, decimal qty, decimal price, bool approved, int daysAgo = 0)
        {
            // fid comes from Data.NextId, and the bill number is "T" plus that id; the export test
            // searches for this number.
            int id = Data.NextId("t_iostock");
            // io is 1 for a receipt (3010) and -1 for every other type. It picks which warehouse
            // column gets ck and leaves the other at 0. For example, StockDoc(3010, s, ck, g, 3,
            // 5, false) writes frkc = ck, fckc = 0, fje = 15, fshr = 0 and no fshrq.
            int io = type == 3010 ? 1 : -1;
            // Head and line go in one Execute. Both are dated current_date minus daysAgo, fshr and
            // fshzt hold 1 or 0 for approved, and fshrq is set only when approved. fzk is fixed at
            // 1 and fdw at 0.
            SqlDb.Execute("insert into t_iostock (fid,ftype,fbillno,frq,fwldw,fjbr,fkdid,fzdr,fzdrq,fshr,fshrq) values (@p0,@p1,@p2,current_date-@p3,@p4,0,0,1,now(),@p5,case when @p5>0 then now() end)"
                + " insert into t_iostockentry (fid,ftype,fwl,fdw,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fwldw,fshzt) values (@p0,@p1,@p6,0,@p7,@p8,@p7*@p8,1,@p9,@p10,'',@p11,current_date-@p3,@p4,@p5)",
                id, type, "T" + id, daysAgo, partner, approved ? 1 : 0, goods, qty, price, io < 0 ? ck : 0, io > 0 ? ck : 0, io);
            return id;
        }

        /// <summary>
        /// A money document with one line: 6030 pays the supplier out of the account (fio -1), 6040
        /// receives from the customer into it (fio 1); due is 本次应付/应收, paid 本次实付/实收.
        /// </summary>
        internal static int MoneyDoc(int type, int partner, int account, decimal due, decimal paid, bool approved, int daysAgo = 0)
        {
            int id = Data.NextId("t_iocw");
            // io is -1 for 6030 and 1 otherwise, so the account goes to frzh on receipts and to
            // fczh on payments. fmlje is due minus paid, so 30 and 28 give 2.
            int io = type == 6030 ? -1 : 1;
            SqlDb.Execute("insert into t_iocw (fid,ftype,fbillno,frq,fjbr,fzdr,fzdrq,fshr,fshrq) values (@p0,@p1,@p2,current_date-@p3,0,1,now(),@p4,case when @p4>0 then now() end)"
                + " insert into t_iocwentry (fid,ftype,fzy,fwldw,frzh,fczh,fyje,fje,fmlje,fms,fio,frq,fshzt) values (@p0,@p1,0,@p5,@p6,@p7,@p8,@p9,@p8-@p9,'',@p10,current_date-@p3,@p4)",
                id, type, "T" + id, daysAgo, approved ? 1 : 0, partner, io > 0 ? account : 0, io < 0 ? account : 0, due, paid, io);
            return id;
        }

        /// <summary>The value of a column in the first row of a list whose column col shows text.</summary>
        internal static object Cell(GridView view, string col, string text, string field) => Ui.Run(() =>
        {
            // The first matching row wins. Display text is compared, so col can be a lookup column
            // shown by name, while the value returned is the raw cell value. The result is null
            // when no row matches.
            for (int i = 0; i < view.DataRowCount; i++)
                if (view.GetRowCellDisplayText(i, col) == text) return view.GetRowCellValue(i, field);
            return null;
        });

        static b_cgrk NewReceipt(out list_cgrk list)
        {
            list = Data.Menu<list_cgrk>("采购管理", "采购入库");
            Ui.Click(list, "toolAdd_Click");
            // Messages are cleared after the add click, so the assertions see only what the bill
            // says later.
            Ui.ClearMessages();
            return Ui.Open<b_cgrk>();
        }

        static void AddLine(b_cgrk bill, int goods, decimal qty) => Ui.Run(() =>
        {
            // AddNewRow focuses the new row, so the values written through FocusedRowHandle land
            // on it.
            bill.view1.AddNewRow();
            bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "品名/条形码", goods);
            bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "数量", qty);
        });

        [Fact]
        public void PurchaseReceiptIsSavedAndItsApprovalRaisesStock()
        {
            // With a single price, 12.5 is the unit price the bill fills in: 4 pieces come to 4 ×
            // 12.5 = 50 below.
            int goods = Data.Goods(Data.Name("采购测试商品"), 12.5m);
            int supplier = Data.Partner(Data.Name("供应商"), "供应商");
            int staff = Data.Staff(Data.Name("采购员"));
            list_cgrk list = Data.Menu<list_cgrk>("采购管理", "采购入库");
            Ui.Click(list, "toolAdd_Click");
            b_cgrk bill = Ui.Open<b_cgrk>();
            Ui.ClearMessages();
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(bill, "fwldw").EditValue = supplier;
                // Warehouse 2 is used by its id, and stock is read from that same warehouse below.
                Ui.Field<SearchLookUpEdit>(bill, "frkc").EditValue = 2;
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                bill.view1.AddNewRow();
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "品名/条形码", goods);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "数量", 4);
            });
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("保存成功"), string.Join("|", Ui.Messages));
            // Saving writes the line amount of 50 but leaves stock at 0; only approval raises it.
            Assert.Equal(50m, Data.Dec("select sum(fje) from t_iostockentry where fwl=@p0 and ftype=3010", goods));
            Assert.Equal(0m, Data.Stock(goods, 2));

            Ui.Click(bill, "toolCheck_Click");
            Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
            Assert.Equal(4m, Data.Stock(goods, 2));
            Ui.CloseAll();
        }

        [Fact]
        public void PurchaseReceiptIsNotSavedWithoutItsWarehouseOrWithoutLines()
        {
            int supplier = Data.Partner(Data.Name("供应商"), "供应商");
            int staff = Data.Staff(Data.Name("采购员"));
            b_cgrk bill = NewReceipt(out _);
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(bill, "fwldw").EditValue = supplier;
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
            });
            // Only supplier and staff are set, so the warehouse check speaks first. The
            // missing-lines check is reached only once frkc is filled.
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("入库仓不能为空！"), string.Join("|", Ui.Messages));

            Ui.Run(() => Ui.Field<SearchLookUpEdit>(bill, "frkc").EditValue = 2);
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("未填写分录行数据！"), string.Join("|", Ui.Messages));
            // Neither failed save leaves a head row for the supplier.
            Assert.Equal(0m, Data.Dec("select count(*) from t_iostock where fwldw=@p0", supplier));
            Ui.CloseAll();
        }

        [Fact]
        public void PurchaseReceiptIsEditedAndItsUnApprovalTakesTheStockBack()
        {
            int a = Data.Goods(Data.Name("采购甲"), 10m), b = Data.Goods(Data.Name("采购乙"), 3.5m);
            int ck = Data.Warehouse(Data.Name("仓库"));
            int supplier = Data.Partner(Data.Name("供应商"), "供应商"), staff = Data.Staff(Data.Name("采购员"));
            b_cgrk bill = NewReceipt(out _);
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(bill, "fwldw").EditValue = supplier;
                Ui.Field<SearchLookUpEdit>(bill, "frkc").EditValue = ck;
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
            });
            // Line a is 4 × 10 = 40 and line b is 2 × 3.5 = 7.
            AddLine(bill, a, 4);
            AddLine(bill, b, 2);
            Ui.Click(bill, "toolSave_Click");
            // Row 1 (b) goes to 6 pieces after the save. toolEdit_Click writes the change to the
            // saved bill, so b's amount becomes 6 × 3.5 = 21 and the bill still has exactly two
            // lines.
            Ui.Run(() => bill.view1.SetRowCellValue(1, "数量", 6));
            Ui.Click(bill, "toolEdit_Click");
            Assert.True(Ui.Said("修改成功"), string.Join("|", Ui.Messages));
            Assert.Equal(21m, Data.Dec("select sum(fje) from t_iostockentry where fwl=@p0", b));
            Assert.Equal(2m, Data.Dec("select count(*) from t_iostockentry where frkc=@p0", ck));

            Ui.Click(bill, "toolCheck_Click");
            Assert.Equal(6m, Data.Stock(b, ck));
            // Un-approval takes back the stock the approval added, for both goods.
            Ui.Click(bill, "toolUnCheck_Click");
            Assert.True(Ui.Said("反审成功"), string.Join("|", Ui.Messages));
            Assert.Equal(0m, Data.Stock(a, ck));
            Assert.Equal(0m, Data.Stock(b, ck));
            Ui.CloseAll();
        }

        [Fact]
        public void PurchaseReceiptLeavesOutABlankLineAndKeepsTheLinesAfterIt()
        {
            int a = Data.Goods(Data.Name("采购甲"), 10m), b = Data.Goods(Data.Name("采购乙"), 3.5m);
            int ck = Data.Warehouse(Data.Name("仓库"));
            int supplier = Data.Partner(Data.Name("供应商"), "供应商"), staff = Data.Staff(Data.Name("采购员"));
            b_cgrk bill = NewReceipt(out _);
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(bill, "fwldw").EditValue = supplier;
                Ui.Field<SearchLookUpEdit>(bill, "frkc").EditValue = ck;
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
            });
            AddLine(bill, a, 4);
            // This middle row has a quantity but no goods. Saving leaves it out (no line with fwl
            // 0) and keeps b after it, giving 40 + 7 = 47.
            Ui.Run(() => { bill.view1.AddNewRow(); bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "数量", 3); });
            AddLine(bill, b, 2);
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("保存成功"), string.Join("|", Ui.Messages));
            Assert.Equal(0m, Data.Dec("select count(*) from t_iostockentry where frkc=@p0 and fwl=0", ck));
            Assert.Equal(47m, Data.Dec("select sum(fje) from t_iostockentry where frkc=@p0", ck));

            // After b's quantity on row 2 is cleared and the bill is edited, two lines totalling
            // 40 remain, so b no longer adds to the amount.
            Ui.Run(() => { bill.view1.FocusedRowHandle = 2; bill.view1.SetRowCellValue(2, "数量", null); });
            Ui.Click(bill, "toolEdit_Click");
            Assert.True(Ui.Said("修改成功"), string.Join("|", Ui.Messages));
            Assert.Equal(2m, Data.Dec("select count(*) from t_iostockentry where frkc=@p0", ck));
            Assert.Equal(40m, Data.Dec("select sum(fje) from t_iostockentry where frkc=@p0", ck));
            Ui.CloseAll();
        }

        [Fact]
        public void ReceiptIsApprovedOnSaveOnceItsSettingsMenuSaysAutomaticApproval()
        {
            int goods = Data.Goods(Data.Name("自动审核商品"), 8m);
            int ck = Data.Warehouse(Data.Name("仓库"));
            int supplier = Data.Partner(Data.Name("供应商"), "供应商"), staff = Data.Staff(Data.Name("采购员"));
            b_cgrk bill = NewReceipt(out _);
            // mode clicks the item whose text is m under the 审核方式 submenu of the bill's settings
            // drop-down, as a user picks the approval mode.
            Action<string> mode = m => Ui.Run(() => ((ToolStripMenuItem)bill.toolSet.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "审核方式"))
                .DropDownItems.Cast<ToolStripItem>().First(i => i.Text == m).PerformClick());
            mode("自动审核");
            try
            {
                // The mode is stored in t_bill for bill type 3010, so it holds for later receipts
                // too. That is why finally sets 手工审核 back even when an assertion fails.
                Assert.Equal("自动审核", Data.Scalar("select fshbz from t_bill where fid=3010"));
                Ui.Run(() =>
                {
                    Ui.Field<SearchLookUpEdit>(bill, "fwldw").EditValue = supplier;
                    Ui.Field<SearchLookUpEdit>(bill, "frkc").EditValue = ck;
                    Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                });
                AddLine(bill, goods, 5);
                Ui.Click(bill, "toolSave_Click");
                // With automatic approval, a save alone reports 审核成功 and moves the 5 pieces into
                // stock.
                Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
                Assert.Equal(5m, Data.Stock(goods, ck));
            }
            finally
            {
                mode("手工审核");
                Ui.CloseAll();
            }
        }

        [Fact]
        public void DocumentListApprovesAndUnApprovesAndDeletesOnlyWhatIsNotApproved()
        {
            int goods = Data.Goods(Data.Name("列表商品"), 5m);
            int ck = Data.Warehouse(Data.Name("仓库"));
            // This creates one unapproved receipt of 3 pieces at 5 into ck; filtering the list by
            // ck makes it the only row.
            int doc = StockDoc(3010, Data.Partner(Data.Name("供应商"), "供应商"), ck, goods, 3, 5, false);
            list_cgrk list = Data.Menu<list_cgrk>("采购管理", "采购入库");
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "frkc").EditValue = ck);
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(1, Ui.Run(() => list.view1.DataRowCount));
            Ui.Run(() => list.view1.FocusedRowHandle = 0);
            Ui.ClearMessages();

            Ui.Click(list, "toolCheck_Click");
            Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
            Assert.Equal(3m, Data.Stock(goods, ck));
            Ui.Click(list, "toolDel_Click");
            // Delete refuses an approved document, and its head row stays.
            Assert.True(Ui.Said("单据已经审核了，无法删除！"), string.Join("|", Ui.Messages));
            Assert.Equal(1m, Data.Dec("select count(*) from t_iostock where fid=@p0", doc));

            Ui.Click(list, "toolUnCheck_Click");
            Assert.Equal(0m, Data.Stock(goods, ck));
            Ui.Click(list, "toolDel_Click");
            // Once un-approved, delete asks for confirmation, and then the head, its lines and the
            // grid row are all gone.
            Assert.True(Ui.Said("确定要删除此单据吗？"), string.Join("|", Ui.Messages));
            Assert.Equal(0m, Data.Dec("select count(*) from t_iostock where fid=@p0", doc));
            Assert.Equal(0m, Data.Dec("select count(*) from t_iostockentry where fid=@p0", doc));
            Assert.Equal(0, Ui.Run(() => list.view1.DataRowCount));
            Ui.CloseAll();
        }

        [Fact]
        public void DocumentListSearchesByDateAndApprovalState()
        {
            int goods = Data.Goods(Data.Name("查询商品"), 5m);
            int ck = Data.Warehouse(Data.Name("仓库"));
            int supplier = Data.Partner(Data.Name("供应商"), "供应商");
            // There are three receipts: approved today (1 piece), unapproved today (2) and
            // unapproved yesterday (3). With the default dates, 全部 finds only today's two, so
            // yesterday lies before the default start.
            StockDoc(3010, supplier, ck, goods, 1, 5, true);
            StockDoc(3010, supplier, ck, goods, 2, 5, false);
            StockDoc(3010, supplier, ck, goods, 3, 5, false, 1);
            list_cgrk list = Data.Menu<list_cgrk>("采购管理", "采购入库");
            // rows picks the approval state by its text, searches again and counts the rows. The
            // warehouse filter set below stays in place across calls.
            Func<string, int> rows = state =>
            {
                Ui.Run(() => Ui.Field<ComboBoxEdit>(list, "fshzt").Text = state);
                Ui.Click(list, "btnsmlsearch_Click");
                return Ui.Run(() => list.view1.DataRowCount);
            };
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "frkc").EditValue = ck);
            Assert.Equal(2, rows("全部"));
            Assert.Equal(1, rows("已审"));
            Assert.Equal(1m, Ui.Run(() => Convert.ToDecimal(list.view1.GetRowCellValue(0, "数量"))));
            Assert.Equal(1, rows("未审"));
            // Moving the start date back one day brings yesterday's unapproved receipt in, so 未审
            // goes from 1 to 2.
            Ui.Run(() => Ui.Field<DateEdit>(list, "fqsrq").DateTime = Ui.Field<DateEdit>(list, "fqsrq").DateTime.AddDays(-1));
            Assert.Equal(2, rows("未审"));
            Ui.CloseAll();
        }

        [Fact]
        public void DocumentListExportsItsRowsToAFileAndPreviewsThem()
        {
            int ck = Data.Warehouse(Data.Name("仓库"));
            string goodsName = Data.Name("导出商品");
            int doc = StockDoc(3010, Data.Partner(Data.Name("供应商"), "供应商"), ck, Data.Goods(goodsName, 5m), 7, 5, false);
            string file = Path.Combine(Path.GetTempPath(), Data.Name("采购入库") + ".xls");
            // The hook is kept here and restored in finally. Meanwhile it ignores title, kind and
            // filter and returns the temp path, so the export writes there without asking.
            var ask = md.all.saveFileHook;
            md.all.saveFileHook = (title, kind, filter) => file;
            try
            {
                list_cgrk list = Data.Menu<list_cgrk>("采购管理", "采购入库");
                Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "frkc").EditValue = ck);
                Ui.Click(list, "btnsmlsearch_Click");
                Ui.Click(list, "toolToExcel_Click");
                string[] lines = File.ReadAllLines(file);
                // The file holds one header line with 单号 and one line for the single document,
                // with its bill number and goods name.
                Assert.Equal(2, lines.Length);
                Assert.Contains("单号", lines[0]);
                Assert.Contains("T" + doc, lines[1]);
                Assert.Contains(goodsName, lines[1]);

                Ui.Run(() => list.view1.FocusedRowHandle = 0);
                Ui.Click(list, "toolPrint_Click");
                // The print preview is detected as an open form titled 打印预览.
                Assert.True(Ui.Run(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "打印预览")));
            }
            finally
            {
                md.all.saveFileHook = ask;
                // File.Delete does not throw when the export wrote nothing, so finally still
                // reaches CloseAll.
                File.Delete(file);
                Ui.CloseAll();
            }
        }

        [Fact]
        public void DocumentListKeepsItsGroupButtonsInTheStripAboveTheColumnHeaders()
        {
            list_cgrk list = Data.Menu<list_cgrk>("采购管理", "采购入库");
            Ui.Pump();
            var (grid, rows, buttons) = Ui.Run(() =>
            {
                // grid1 must hold exactly one DataGridView, or Single throws. The top of its
                // client area is where headers and rows begin.
                DataGridView headersAndRows = list.grid1.Controls.OfType<DataGridView>().Single();
                // All rectangles are taken in screen coordinates. A button's Bounds are relative
                // to its parent, hence the conversion through b.Parent.
                return (list.grid1.RectangleToScreen(list.grid1.ClientRectangle), headersAndRows.RectangleToScreen(headersAndRows.ClientRectangle),
                    new[] { "simpleButton1", "simpleButton2", "simpleButton3", "simpleButton4" }.Select(n => Ui.Field<SimpleButton>(list, n)).Select(b => b.Parent.RectangleToScreen(b.Bounds)).ToList());
            });
            // Each of the four buttons must lie between the grid's top and the top of the
            // header-and-row area.
            Assert.All(buttons, b => Assert.True(b.Top >= grid.Top && b.Bottom <= rows.Top, b + " lies over the headers or rows from " + rows.Top));
            Ui.CloseAll();
        }

        [Fact]
        public void PurchasePaymentIsSavedAndItsApprovalSettlesThePayable()
        {
            int supplier = Data.Partner(Data.Name("供应商"), "供应商");
            int account = Data.Fzzl(109, Data.Name("银行账户")), item = Data.Fzzl(1109, Data.Name("货款支出"), "支出");
            // An approved receipt of 10 × 10 gives the supplier a payable of 100 in t_wlmxb before
            // any payment.
            StockDoc(3010, supplier, 2, Data.Goods(Data.Name("付款商品"), 10m), 10, 10, true);
            int staff = Data.Staff(Data.Name("出纳"));
            list_cgfk list = Data.Menu<list_cgfk>("采购管理", "采购付款");
            Ui.Click(list, "toolAdd_Click");
            b_cgfk bill = Ui.Open<b_cgfk>();
            Ui.ClearMessages();
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                bill.view1.AddNewRow();
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fzy", item);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fwldw", supplier);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fczh", account);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fyje", 100);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fje", 98);
            });
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("保存成功"), string.Join("|", Ui.Messages));
            // After the save, the line's fmlje is 100 − 98 = 2, and the payable still stands at
            // 100 until approval.
            Assert.Equal(2m, Data.Dec("select fmlje from t_iocwentry where fwldw=@p0", supplier));
            Assert.Equal(100m, Data.Dec("select fendje from t_wlmxb where fwldw=@p0", supplier));

            Ui.Click(bill, "toolCheck_Click");
            Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
            // Approval takes 98 out of the account, written as −98 in t_yemxb. The payable drops
            // by the full 100 due, to 0.
            Assert.Equal(-98m, Data.Dec("select fje from t_yemxb where fzh=@p0", account));
            Assert.Equal(0m, Data.Dec("select fendje from t_wlmxb where fwldw=@p0", supplier));

            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fwldw").EditValue = supplier);
            Ui.Click(list, "btnsmlsearch_Click");
            // Filtered by supplier, the list shows the one payment, displayed as 已审.
            Assert.Equal(1, Ui.Run(() => list.view1.DataRowCount));
            Assert.Equal("已审", Ui.Run(() => list.view1.GetRowCellDisplayText(0, "审核状态")));
            Ui.CloseAll();
        }

        [Fact]
        public void SupplierLedgerShowsOpeningPurchasesPaymentsAndClosing()
        {
            int supplier = Data.Partner(Data.Name("供应商"), "供应商");
            int goods = Data.Goods(Data.Name("往来商品"), 10m);
            // The 130-day-old receipt (5 × 10 = 50) lies before the ledger's default start and
            // becomes the opening payable. Today's 100 is the period purchase, and the unapproved
            // 99 pieces count nowhere.
            StockDoc(3010, supplier, 2, goods, 5, 10, true, 130);
            StockDoc(3010, supplier, 2, goods, 10, 10, true);
            StockDoc(3010, supplier, 2, goods, 99, 10, false);
            // This is a payment with 30 due and 28 paid.
            MoneyDoc(6030, supplier, 0, 30, 28, true);
            list_cgwlz list = Data.Menu<list_cgwlz>("采购管理", "采购往来账");
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fwldw").EditValue = supplier);
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(1, Ui.Run(() => list.view1.DataRowCount));
            Func<string, decimal> val = col => Ui.Run(() => Convert.ToDecimal(list.view1.GetRowCellValue(0, col)));
            Assert.Equal(50m, val("期初应付"));
            Assert.Equal(100m, val("期间采购"));
            Assert.Equal(30m, val("期间应付"));
            Assert.Equal(28m, val("期间实付"));
            // Closing is 50 + 100 − 30 = 120: the 30 due comes off, not the 28 paid.
            Assert.Equal(120m, val("期末应付"));
            Assert.Equal(120m, val("往来账应付"));
            GridView details = Ui.Field<GridView>(list, "view2");
            Assert.Equal(2, Ui.Run(() => details.DataRowCount));
            Ui.CloseAll();
        }

        [Fact]
        public void PurchaseStatisticsSumApprovedReceiptsPerGoodsAndPerWarehouse()
        {
            int supplier = Data.Partner(Data.Name("供应商"), "供应商");
            int ck = Data.Warehouse(Data.Name("统计仓"));
            string name = Data.Name("统计商品");
            int goods = Data.Goods(name, 10m);
            // The approved receipts are 3 × 10 = 30 and 2 × 11 = 22. The 100 unapproved pieces are
            // left out, giving 5 pieces, 52 in amount and a stock of 5.
            StockDoc(3010, supplier, ck, goods, 3, 10, true);
            StockDoc(3010, supplier, ck, goods, 2, 11, true);
            StockDoc(3010, supplier, ck, goods, 100, 10, false);
            list_cgtj list = Data.Menu<list_cgtj>("采购管理", "采购统计");
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fwldw").EditValue = supplier);
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(1, Ui.Run(() => list.view1.DataRowCount));
            Assert.Equal(5m, Convert.ToDecimal(Cell(list.view1, "品名", name, "数量")));
            Assert.Equal(52m, Convert.ToDecimal(Cell(list.view1, "品名", name, "金额")));
            Assert.Equal(5m, Convert.ToDecimal(Cell(list.view1, "品名", name, "即时库存")));

            // Checking fackhz groups by warehouse as well, so the row's 入库仓 shows ck's name from
            // t_gsjg.
            Ui.Run(() => Ui.Field<RadioButton>(list, "fackhz").Checked = true);
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(Data.Scalar("select fname from t_gsjg where fid=@p0", ck), Cell(list.view1, "品名", name, "入库仓"));
            Ui.CloseAll();
        }

        [Fact]
        public void SupplierLedgerKeepsTheFocusedSupplierOnSearch()
        {
            int supplier = Data.Partner(Data.Name("供应商"), "供应商");
            int goods = Data.Goods(Data.Name("往来商品"), 10m);
            StockDoc(3010, supplier, 2, goods, 5, 10, true);
            StockDoc(3010, supplier, 2, goods, 10, 10, true);
            list_cgwlz list = Data.Menu<list_cgwlz>("采购管理", "采购往来账");
            Func<int> focused = () => Ui.Run(() => Convert.ToInt32(list.view1.GetRowCellValue(list.view1.FocusedRowHandle, "内码")));
            // The list is filled with suppliers when it opens, so the supplier's row can be found
            // by matching 内码 to its id without searching first.
            Ui.Run(() => list.view1.FocusedRowHandle = Enumerable.Range(0, list.view1.DataRowCount).First(i => Convert.ToInt32(list.view1.GetRowCellValue(i, "内码")) == supplier));
            Assert.Equal(supplier, focused());
            // The search reloads the rows, and focus must return to the same supplier. This is
            // checked by 内码 rather than by row index.
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(supplier, focused());
            Ui.CloseAll();
        }
    }
}
