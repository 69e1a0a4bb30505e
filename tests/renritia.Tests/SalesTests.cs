/*
 * Jobs of the sales menu: wholesale sales (批发销售), sales receipts (销售收款), the customer
 * ledger, sales statistics, gross profit and sales against closing stock, each opened from the
 * main window as a user opens it.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SqlServer;
using Xunit;
using static renritia.Tests.PurchasingTests;

namespace renritia.Tests
{
    public class SalesTests
    {
        /// <summary>A new wholesale sale from the list, with customer, issuing warehouse and handler filled.</summary>
        static b_pfxs NewSale(int customer, int ck)
        {
            // Builds a wholesale-sale bill the way a user would: it creates a handler, opens the
            // 批发销售 list from the sales menu, and clicks Add to get the bill form. Messages are
            // cleared after the form opens, so later Ui.Said checks start from this point. The
            // customer, issuing warehouse and handler lookups are then set by their field names.
            int staff = Data.Staff(Data.Name("销售员"));
            list_pfxs list = Data.Menu<list_pfxs>("销售管理", "批发销售");
            Ui.Click(list, "toolAdd_Click");
            b_pfxs bill = Ui.Open<b_pfxs>();
            Ui.ClearMessages();
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(bill, "fwldw").EditValue = customer;
                Ui.Field<SearchLookUpEdit>(bill, "fckc").EditValue = ck;
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
            });
            return bill;
        }

        /// <summary>
        /// Adds one grid row to the bill, putting the goods id in 品名/条形码 and then the quantity.
        /// Both values are written to the row that AddNewRow just focused, so each call fills a
        /// fresh line.
        /// </summary>
        static void AddLine(b_pfxs bill, int goods, decimal qty) => Ui.Run(() =>
        {
            bill.view1.AddNewRow();
            bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "品名/条形码", goods);
            bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "数量", qty);
        });

        /// <summary>
        /// Seeds stock by inserting one stock-detail row for the goods in the warehouse with the
        /// given quantity and zero for fys and fcm. A sale from that warehouse can then issue up to
        /// this amount.
        /// </summary>
        static void Stock(int ck, int goods, decimal qty) =>
            SqlDb.Execute("insert into t_kcmxb (fck,fwl,fys,fcm,fsl) values (@p0,@p1,0,0,@p2)", ck, goods, qty);

        [Fact]
        public void WholesaleSaleIsSavedWithoutACourierAndItsApprovalLowersStock()
        {
            // Each warehouse gets 10 of each goods. Selling 4 of a and 2 of b gives 4×15 + 2×5 =
            // 70 in the outgoing entries (fio = -1), so the second price passed to Data.Goods is
            // the one billed.
            int a = Data.Goods(Data.Name("批发甲"), 10m, 15m), b = Data.Goods(Data.Name("批发乙"), 3m, 5m);
            int ck = Data.Warehouse(Data.Name("仓库"));
            Stock(ck, a, 10);
            Stock(ck, b, 10);
            int customer = Data.Partner(Data.Name("客户"), "客户");
            b_pfxs bill = NewSale(customer, ck);
            AddLine(bill, a, 4);
            AddLine(bill, b, 2);
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("保存成功"), string.Join("|", Ui.Messages));
            // The bill sets no courier, so the header's fkdid is stored as 0.
            Assert.Equal(0m, Data.Dec("select fkdid from t_iostock where fwldw=@p0", customer));
            Assert.Equal(70m, Data.Dec("select sum(fje) from t_iostockentry where fckc=@p0 and fio=-1", ck));

            // Stock is checked only after approval: 10 − 4 = 6 for a and 10 − 2 = 8 for b.
            Ui.Click(bill, "toolCheck_Click");
            Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
            Assert.Equal(6m, Data.Stock(a, ck));
            Assert.Equal(8m, Data.Stock(b, ck));
            Ui.CloseAll();
        }

        [Fact]
        public void WholesaleSaleIsRefusedWhenStockWouldGoNegativeAndTheSystemParameterForbidsIt()
        {
            int goods = Data.Goods(Data.Name("无货商品"), 3m, 5m);
            int ck = Data.Warehouse(Data.Name("仓库"));
            int customer = Data.Partner(Data.Name("客户"), "客户");
            // The current value of the parameter is read first, so the finally block can write the
            // same value back after the test forces it to '1'.
            object setting = Data.Scalar("select fstr1 from t_fzzl where fsjz=99 and fdetails=1 and fint1=0 order by fid");
            SqlDb.Execute("update t_fzzl set fstr1='1' where fsjz=99 and fdetails=1 and fint1=0");
            try
            {
                // Called again after every write to this parameter, both here and in the finally
                // block after the restore.
                md.all.sys.getsysObj();
                b_pfxs bill = NewSale(customer, ck);
                // There is no stock of this goods in the new warehouse, so even a quantity of 1 is
                // refused and no header is stored for the customer.
                AddLine(bill, goods, 1);
                Ui.Click(bill, "toolSave_Click");
                Assert.True(Ui.Said("发现有负库存商品要出库，系统不让负库存出库的！"), string.Join("|", Ui.Messages));
                Assert.Equal(0m, Data.Dec("select count(*) from t_iostock where fwldw=@p0", customer));
                // With 1 in stock, a sale of 2 is still refused. The check therefore compares the
                // quantity sold with the stock held, not just whether any stock exists.
                Stock(ck, goods, 1);
                b_pfxs more = NewSale(customer, ck);
                AddLine(more, goods, 2);
                Ui.Click(more, "toolSave_Click");
                Assert.True(Ui.Said("发现有负库存商品要出库，系统不让负库存出库的！"), string.Join("|", Ui.Messages));
                Assert.Equal(0m, Data.Dec("select count(*) from t_iostock where fwldw=@p0", customer));
            }
            finally
            {
                SqlDb.Execute("update t_fzzl set fstr1=@p0 where fsjz=99 and fdetails=1 and fint1=0", setting);
                md.all.sys.getsysObj();
            }
            // Runs after the parameter is restored. Stock of 1 covers a quantity of 1, so the save
            // succeeds.
            b_pfxs allowed = NewSale(customer, ck);
            AddLine(allowed, goods, 1);
            Ui.Click(allowed, "toolSave_Click");
            Assert.True(Ui.Said("保存成功"), string.Join("|", Ui.Messages));
            Ui.CloseAll();
        }

        [Fact]
        public void WholesaleSaleLeavesOutABlankLineAndKeepsTheLinesAfterIt()
        {
            int a = Data.Goods(Data.Name("批发甲"), 10m, 15m), b = Data.Goods(Data.Name("批发乙"), 3m, 5m);
            int ck = Data.Warehouse(Data.Name("仓库"));
            int customer = Data.Partner(Data.Name("客户"), "客户");
            b_pfxs bill = NewSale(customer, ck);
            AddLine(bill, a, 4);
            // This middle row has a quantity of 3 but no goods. The save must skip it and still
            // keep b's line after it: no entry has fwl = 0, and the total stays 70 = 4×15 + 2×5.
            Ui.Run(() => { bill.view1.AddNewRow(); bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "数量", 3); });
            AddLine(bill, b, 2);
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("保存成功"), string.Join("|", Ui.Messages));
            Assert.Equal(0m, Data.Dec("select count(*) from t_iostockentry where fckc=@p0 and fwl=0", ck));
            Assert.Equal(70m, Data.Dec("select sum(fje) from t_iostockentry where fckc=@p0", ck));

            // Clears the quantity on row handle 2 and saves through Edit. Afterward two entries
            // remain, and their amounts total 60, which is a's 4×15 alone.
            Ui.Run(() => { bill.view1.FocusedRowHandle = 2; bill.view1.SetRowCellValue(2, "数量", null); });
            Ui.Click(bill, "toolEdit_Click");
            Assert.True(Ui.Said("修改成功"), string.Join("|", Ui.Messages));
            Assert.Equal(2m, Data.Dec("select count(*) from t_iostockentry where fckc=@p0", ck));
            Assert.Equal(60m, Data.Dec("select sum(fje) from t_iostockentry where fckc=@p0", ck));
            Ui.CloseAll();
        }

        [Fact]
        public void WholesaleSaleListShowsTheCourierAndApprovesFromTheList()
        {
            int goods = Data.Goods(Data.Name("快递商品"), 3m, 5m);
            int ck = Data.Warehouse(Data.Name("仓库"));
            Stock(ck, goods, 10);
            string courier = Data.Name("快递");
            // Stores an unapproved document of type 3020 for 4 of the goods. It is then given a
            // courier entry (Data.Fzzl with 111) and a tracking number directly in t_iostock,
            // because the bill form sets neither.
            int doc = StockDoc(3020, Data.Partner(Data.Name("客户"), "客户"), ck, goods, 4, 5, false);
            SqlDb.Execute("update t_iostock set fkdid=@p0,fkddh='SF1001' where fid=@p1", Data.Fzzl(111, courier), doc);
            list_pfxs list = Data.Menu<list_pfxs>("销售管理", "批发销售");
            // This warehouse is new to this test, so filtering the list by it leaves exactly one
            // row.
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fckc").EditValue = ck);
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(1, Ui.Run(() => list.view1.DataRowCount));
            Assert.Equal(courier, Ui.Run(() => list.view1.GetRowCellDisplayText(0, "快递名称")));
            Assert.Equal("SF1001", Ui.Run(() => list.view1.GetRowCellDisplayText(0, "快递单号")));
            Ui.Run(() => list.view1.FocusedRowHandle = 0);
            Ui.ClearMessages();

            // Approving from the list, with row 0 focused, lowers stock from 10 to 6 and shows 已审.
            // Unapproving brings stock back to 10.
            Ui.Click(list, "toolCheck_Click");
            Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
            Assert.Equal(6m, Data.Stock(goods, ck));
            Assert.Equal("已审", Ui.Run(() => list.view1.GetRowCellDisplayText(0, "审核状态")));
            Ui.Click(list, "toolUnCheck_Click");
            Assert.Equal(10m, Data.Stock(goods, ck));
            Ui.CloseAll();
        }

        [Fact]
        public void SalesReceiptIsSavedAndItsApprovalPaysIntoTheAccountAndSettlesTheCustomer()
        {
            int customer = Data.Partner(Data.Name("客户"), "客户");
            int account = Data.Fzzl(109, Data.Name("现金账户")), item = Data.Fzzl(1109, Data.Name("货款收入"), "收入");
            // An approved sale of 10 at 10 gives the customer 100 receivable, which the receipt
            // below settles.
            StockDoc(3020, customer, 2, Data.Goods(Data.Name("收款商品"), 5m), 10, 10, true);
            int staff = Data.Staff(Data.Name("收款员"));
            list_xssk list = Data.Menu<list_xssk>("销售管理", "销售收款");
            Ui.Click(list, "toolAdd_Click");
            b_xssk bill = Ui.Open<b_xssk>();
            Ui.ClearMessages();
            // Saving before a handler is set is refused with the 经办人 message. Nothing else is
            // filled yet either.
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("经办人不能为空！"), string.Join("|", Ui.Messages));

            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                bill.view1.AddNewRow();
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fzy", item);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fwldw", customer);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "frzh", account);
                // The receivable is 100 and the amount received is 98. On save, the difference is
                // stored as fmlje: 100 − 98 = 2.
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fyje", 100);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fje", 98);
            });
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("保存成功"), string.Join("|", Ui.Messages));
            Assert.Equal(2m, Data.Dec("select fmlje from t_iocwentry where fwldw=@p0", customer));

            Ui.Click(bill, "toolCheck_Click");
            Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
            // Approval credits the 98 actually received to the account. The customer's closing
            // balance reaches 0 because the 98 paid plus the 2 written off equal the 100 sale.
            Assert.Equal(98m, Data.Dec("select fje from t_yemxb where fzh=@p0", account));
            Assert.Equal(0m, Data.Dec("select fendje from t_wlmxb where fwldw=@p0", customer));
            Ui.CloseAll();
        }

        [Fact]
        public void SalesReceiptListSearchesByCustomerTotalsAndApprovesFromTheList()
        {
            int customer = Data.Partner(Data.Name("客户"), "客户"), other = Data.Partner(Data.Name("客户"), "客户");
            int account = Data.Fzzl(109, Data.Name("账户"));
            // Two documents for the customer, with receivable and received of 40/40 and 65/60. The
            // search totals are 本次实收 = 40 + 60 = 100 and 本次应收 = 40 + 65 = 105. The 7/7 document of
            // the other customer falls outside the filter.
            int doc = MoneyDoc(6040, customer, account, 40, 40, false);
            MoneyDoc(6040, customer, account, 65, 60, false);
            MoneyDoc(6040, other, account, 7, 7, false);
            list_xssk list = Data.Menu<list_xssk>("销售管理", "销售收款");
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fwldw").EditValue = customer);
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(2, Ui.Run(() => list.view1.DataRowCount));
            Assert.Equal(100m, Ui.Run(() => Convert.ToDecimal(list.view1.Columns["本次实收"].SummaryItem.SummaryValue)));
            Assert.Equal(105m, Ui.Run(() => Convert.ToDecimal(list.view1.Columns["本次应收"].SummaryItem.SummaryValue)));

            // The assertions show that handle 1 holds the 40/40 document kept in doc. Its approval
            // sets fshr to 1, and the account balance becomes 40.
            Ui.Run(() => list.view1.FocusedRowHandle = 1);
            Ui.ClearMessages();
            Ui.Click(list, "toolCheck_Click");
            Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
            Assert.Equal(1m, Data.Dec("select fshr from t_iocw where fid=@p0", doc));
            Assert.Equal(40m, Data.Dec("select fje from t_yemxb where fzh=@p0", account));
            Ui.CloseAll();
        }

        [Fact]
        public void CustomerLedgerShowsOpeningSalesReceiptsAndClosing()
        {
            int customer = Data.Partner(Data.Name("客户"), "客户");
            int goods = Data.Goods(Data.Name("往来商品"), 5m, 10m);
            // Of the three sales, the one with the extra 130 argument supplies 期初应收 = 5×10 = 50.
            // The approved 6×10 gives 期间销售 60, and the unapproved 99 counts nowhere. Closing is 50
            // + 60 − 50 = 60, where 50 is the receivable settled by the approved 50/45 receipt.
            StockDoc(3020, customer, 2, goods, 5, 10, true, 130);
            StockDoc(3020, customer, 2, goods, 6, 10, true);
            StockDoc(3020, customer, 2, goods, 99, 10, false);
            MoneyDoc(6040, customer, 0, 50, 45, true);
            list_xswlz list = Data.Menu<list_xswlz>("销售管理", "销售往来账");
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fwldw").EditValue = customer);
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(1, Ui.Run(() => list.view1.DataRowCount));
            Func<string, decimal> val = col => Ui.Run(() => Convert.ToDecimal(list.view1.GetRowCellValue(0, col)));
            Assert.Equal(50m, val("期初应收"));
            Assert.Equal(60m, val("期间销售"));
            Assert.Equal(50m, val("期间应收"));
            Assert.Equal(45m, val("期间实收"));
            Assert.Equal(60m, val("期末应收"));
            Assert.Equal(60m, val("往来账应收"));
            // The detail view holds two rows for this customer.
            GridView details = Ui.Field<GridView>(list, "view2");
            Assert.Equal(2, Ui.Run(() => details.DataRowCount));
            Ui.CloseAll();
        }

        [Fact]
        public void SalesStatisticsGroupingIsChosenInItsPanelAndSumsApprovedSalesPerCustomerAndDocumentType()
        {
            int customer = Data.Partner(Data.Name("客户"), "客户");
            string name = Data.Name("统计商品");
            int goods = Data.Goods(name, 5m, 15m);
            StockDoc(3020, customer, 2, goods, 4, 15, true);
            StockDoc(3030, customer, 2, goods, 1, 20, true);
            StockDoc(3020, customer, 2, goods, 50, 15, false);
            list_xstj list = Data.Menu<list_xstj>("销售管理", "销售统计");
            System.Windows.Forms.Panel top = Ui.Field<System.Windows.Forms.Panel>(list, "ptop");
            // Each grouping option, the document-type box and the search button must lie inside
            // the top panel's client area.
            foreach (string c in new[] { "fackhz", "fasphz", "fawldwhz", "fdjlx", "btnsmlsearch" })
                Assert.True(Ui.Run(() => top.ClientRectangle.Contains(Ui.Field<System.Windows.Forms.Control>(list, c).Bounds)), c);
            // The grid control is expected to host exactly one DataGridView. The four
            // simpleButtons must sit between the top of the grid's client area and the top of that
            // DataGridView, so they do not cover its headers or rows.
            System.Windows.Forms.DataGridView rows = Ui.Run(() => list.grid1.Controls.OfType<System.Windows.Forms.DataGridView>().Single());
            foreach (string c in new[] { "simpleButton1", "simpleButton2", "simpleButton3", "simpleButton4" })
                Assert.True(Ui.Run(() =>
                {
                    System.Windows.Forms.Control b = Ui.Field<System.Windows.Forms.Control>(list, c);
                    System.Drawing.Rectangle r = b.Parent.RectangleToScreen(b.Bounds);
                    return r.Top >= list.grid1.RectangleToScreen(list.grid1.ClientRectangle).Top && r.Bottom <= rows.RectangleToScreen(rows.ClientRectangle).Top;
                }), c + " over the headers or rows");
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fwldw").EditValue = customer);
            Ui.Click(list, "btnsmlsearch_Click");
            // Only approved sales are summed: 4 at 15 of type 3020 plus 1 at 20 of type 3030 gives
            // a quantity of 5 and an amount of 60 + 20 = 80. The unapproved 50 is left out.
            Assert.Equal(5m, Convert.ToDecimal(Cell(list.view1, "品名", name, "数量")));
            Assert.Equal(80m, Convert.ToDecimal(Cell(list.view1, "品名", name, "金额")));

            Ui.Run(() =>
            {
                // Limiting the document type to 批发销售 and grouping per customer leaves one row. Its
                // amount is 4×15 = 60, and its 客户 column shows the customer's name from t_wldw.
                Ui.Field<ComboBoxEdit>(list, "fdjlx").EditValue = "批发销售";
                Ui.Field<System.Windows.Forms.RadioButton>(list, "fawldwhz").Checked = true;
            });
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(1, Ui.Run(() => list.view1.DataRowCount));
            Assert.Equal(60m, Convert.ToDecimal(Cell(list.view1, "品名", name, "金额")));
            Assert.Equal(Data.Scalar("select fname from t_wldw where fid=@p0", customer), Cell(list.view1, "品名", name, "客户"));
            Ui.CloseAll();
        }

        [Fact]
        public void GrossProfitPricesSalesAtTheAverageReceiptCost()
        {
            int ck = Data.Warehouse(Data.Name("仓库"));
            string name = Data.Name("毛利商品");
            int goods = Data.Goods(name, 9m, 15m);
            // Two approved receipts of 10 at 10 and 10 at 12 give an average cost of (100 + 120) /
            // 20 = 11. The sale of 4 at 15 then gives sales 60, cost 44, profit 16 and margin
            // 16/60 ≈ 0.2667, shown as 0.27. Instant stock is 20 − 4 = 16.
            StockDoc(3010, 0, ck, goods, 10, 10, true);
            StockDoc(3010, 0, ck, goods, 10, 12, true);
            StockDoc(3020, 0, ck, goods, 4, 15, true);
            list_xsmlr list = Data.Menu<list_xsmlr>("销售管理", "销售毛利润");
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fckc").EditValue = ck);
            Ui.Click(list, "btnsmlsearch_Click");
            Func<string, decimal> val = col => Convert.ToDecimal(Cell(list.view1, "品名", name, col));
            Assert.Equal(4m, val("数量"));
            Assert.Equal(60m, val("销售金额"));
            Assert.Equal(11m, val("成本价"));
            Assert.Equal(44m, val("成本金额"));
            Assert.Equal(16m, val("毛利润"));
            Assert.Equal(0.27m, val("毛利率"));
            Assert.Equal(16m, val("即时库存"));
            Ui.CloseAll();
        }

        [Fact]
        public void SalesAgainstClosingStockGivesTheMonthsSalesShare()
        {
            int ck = Data.Warehouse(Data.Name("仓库"));
            string name = Data.Name("动销商品");
            int goods = Data.Goods(name, 5m, 10m);
            StockDoc(3010, 0, ck, goods, 10, 5, true);
            StockDoc(3020, 0, ck, goods, 4, 10, true);
            list_xsjc list = Data.Menu<list_xsjc>("销售管理", "销售与期末库存");
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fckc").EditValue = ck);
            Ui.Click(list, "btnsmlsearch_Click");
            // The month start comes from the database's current date. Rows are matched by goods
            // name and by a 统计期间 starting with that date, and val returns null when no row
            // matches.
            string month = Convert.ToString(Data.Scalar("select to_char(date_trunc('month', current_date), 'YYYY-MM-DD')"));
            decimal? val(string col) => Ui.Run(() =>
            {
                for (int i = 0; i < list.view1.DataRowCount; i++)
                    if (list.view1.GetRowCellDisplayText(i, "品名") == name && list.view1.GetRowCellDisplayText(i, "统计期间").StartsWith(month))
                        return (decimal?)Convert.ToDecimal(list.view1.GetRowCellValue(i, col));
                return null;
            });
            // Receiving 10 and selling 4 leaves closing and current stock at 6. The share is 4/6 ≈
            // 0.667, shown as 0.67.
            Assert.Equal(6m, val("期末库存量"));
            Assert.Equal(4m, val("期间销售量"));
            Assert.Equal(0.67m, val("销量占期末库存比"));
            Assert.Equal(6m, val("当前即时库存"));
            Ui.CloseAll();
        }

        [Fact]
        public void CustomerLedgerKeepsTheFocusedCustomerOnSearch()
        {
            int customer = Data.Partner(Data.Name("客户"), "客户");
            int goods = Data.Goods(Data.Name("往来商品"), 5m, 10m);
            StockDoc(3020, customer, 2, goods, 5, 10, true);
            StockDoc(3020, customer, 2, goods, 6, 10, true);
            list_xswlz list = Data.Menu<list_xswlz>("销售管理", "销售往来账");
            Func<int> focused = () => Ui.Run(() => Convert.ToInt32(list.view1.GetRowCellValue(list.view1.FocusedRowHandle, "内码")));
            // Focuses the row whose 内码 is this customer, wherever it appears among the rows
            // already shown. The same customer must still be focused after the search reloads the
            // grid.
            Ui.Run(() => list.view1.FocusedRowHandle = Enumerable.Range(0, list.view1.DataRowCount).First(i => Convert.ToInt32(list.view1.GetRowCellValue(i, "内码")) == customer));
            Assert.Equal(customer, focused());
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(customer, focused());
            Ui.CloseAll();
        }

        [Fact]
        public void SalesAgainstClosingStockPrintsItsReport()
        {
            list_xsjc list = Data.Menu<list_xsjc>("销售管理", "销售与期末库存");
            // Printing is tested only with rows present. Success means some open form is titled
            // 打印预览.
            Assert.True(Ui.Run(() => list.view1.DataRowCount) > 0);
            Ui.Click(list, "toolPrint_Click");
            Assert.True(Ui.Run(() => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Any(f => f.Text == "打印预览")));
            Ui.CloseAll();
        }
    }
}
