/*
 * Jobs of the money menu (资金管理): other receipts and payments, internal transfers, fund
 * adjustments, the account income/expense summary, the profit analysis, money accounts and
 * income/expense items (also opened from a sales receipt), each opened from the main window as a
 * user opens it; an approved document moves the balance the summary shows.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using SqlServer;
using Xunit;

namespace renritia.Tests
{
    public class MoneyTests
    {
        static int Account() => Data.Fzzl(109, Data.Name("测试账户"));

        static int Item(string direction) => Data.Fzzl(1109, Data.Name("测试摘要"), direction);

        /// <summary>The balance of an account as t_yemxb keeps it.</summary>
        static decimal Balance(int account) => Data.Dec("select fje from t_yemxb where fzh=@p0", account);

        /// <summary>A money document of a type written straight into t_iocw / t_iocwentry: one line into (fio 1) or out of (fio -1) the account.</summary>
        static void Doc(int type, DateTime date, int fio, int account, decimal amount, bool approved = true, int profit = 1)
        {
            int id = Data.NextId("t_iocw");
            SqlDb.Execute("insert into t_iocw (fid,ftype,fbillno,frq,fcylrfx,fzdr,fzdrq,fshr) values (@p0,@p1,@p2,@p3,@p4,1,now(),@p5)"
                + " insert into t_iocwentry (fid,ftype,frzh,fczh,fyje,fje,fmlje,fio,frq,fshzt) values (@p0,@p1,@p6,@p7,@p8,@p8,0,@p9,@p3,@p5)",
                id, type, "T" + id, date, profit, approved ? 1 : 0, fio == 1 ? account : 0, fio == 1 ? 0 : account, amount, fio);
        }

        /// <summary>A figure of an account in 收支统计, opened from the menu as a user opens it.</summary>
        static decimal Summary(int account, string column)
        {
            list_sztj list = Data.Menu<list_sztj>("资金管理", "收支统计");
            return Cell(list.view1, Row(list.view1, account), column);
        }

        /// <summary>The row of a list showing the record 内码 = id (-1 when it is not listed).</summary>
        static int Row(GridView v, int id) => Ui.Run(() =>
            Enumerable.Range(0, v.DataRowCount).Cast<int?>().FirstOrDefault(i => Convert.ToInt32(v.GetRowCellValue(i.Value, "内码")) == id) ?? -1);

        /// <summary>Whether the item lookup of a document's lines lists the item (by 内码 or by name).</summary>
        static bool Offers(GridView lines, string item) => Ui.Run(() =>
            ((System.Data.DataTable)((RepositoryItemSearchLookUpEdit)lines.Columns["fzy"].ColumnEdit).DataSource).Rows
                .Cast<System.Data.DataRow>().Any(r => r["内码"].ToString() == item || r["收支摘要"].ToString() == item));

        static decimal Cell(GridView v, int row, string column) => Ui.Run(() => Convert.ToDecimal(v.GetRowCellValue(row, column)));

        /// <summary>
        /// Approves one receipt document with two lines of 100 each, one into a and one into b. The
        /// second line is cut to 90 actually received. After approval, a shows 100 as other
        /// receipts and b closes at 90. The list filtered by the item totals 190 received.
        /// Unapproving the document brings a back to 0.
        /// </summary>
        [Fact]
        public void OtherReceiptIsApprovedIntoTwoAccountsAndUnapprovedBack()
        {
            // Each account, item and staff member is created here by the test, so the sums and
            // counts below only see this test's rows.
            int a = Account(), b = Account(), item = Item("收入"), staff = Data.Staff(Data.Name("出纳"));
            list_qtsk list = Data.Menu<list_qtsk>("资金管理", "其他收款");
            Ui.Click(list, "toolAdd_Click");
            b_qtsk bill = Ui.Open<b_qtsk>();
            // Messages are cleared before the save, so the Said check and the failure text refer
            // only to what follows.
            Ui.ClearMessages();
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                foreach (int acc in new[] { a, b })
                {
                    bill.view1.AddNewRow();
                    bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fzy", item);
                    bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "frzh", acc);
                    bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fyje", 100);
                }
                // After the loop the focused row is the second added line, the one for account b.
                // Setting its fje to 90 against an fyje of 100 leaves an fmlje of 10, which is the
                // figure checked below.
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fje", 90);
            });
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("保存成功"), string.Join("|", Ui.Messages));
            // The sum is taken only over lines of this item and of type 6050, the type these
            // receipts are stored as. That gives 0 + 10 = 10.
            Assert.Equal(10m, Data.Dec("select sum(fmlje) from t_iocwentry where fzy=@p0 and ftype=6050", item));
            // A saved but unapproved document does not yet move the t_yemxb balance.
            Assert.Equal(0m, Balance(a));

            Ui.Click(bill, "toolCheck_Click");
            Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
            Assert.Equal(100m, Summary(a, "期间其他收款"));
            // Account b closes at 90 rather than 100, because its line's fje of 90 is what counts
            // toward the balance.
            Assert.Equal(90m, Summary(b, "期末余额"));

            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fzy").EditValue = item);
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(2, Ui.Run(() => list.view1.DataRowCount));
            // 190 is the column total of the two listed lines, 100 for a and 90 for b.
            Assert.Equal(190m, Ui.Run(() => Convert.ToDecimal(list.view1.Columns["本次实收"].SummaryItem.SummaryValue)));

            Ui.Click(bill, "toolUnCheck_Click");
            Assert.True(Ui.Said("反审成功"), string.Join("|", Ui.Messages));
            Assert.Equal(0m, Balance(a));
            Ui.CloseAll();
        }

        /// <summary>
        /// A payment of 50 out of account a is approved and unapproved from the list window rather
        /// than from the bill. Deletion is refused while the document is approved and succeeds once
        /// it is unapproved.
        /// </summary>
        [Fact]
        public void OtherPaymentIsApprovedFromTheListAndOnlyDeletedUnapproved()
        {
            int a = Account(), item = Item("支出"), staff = Data.Staff(Data.Name("出纳"));
            list_qtfk list = Data.Menu<list_qtfk>("资金管理", "其他付款");
            Ui.Click(list, "toolAdd_Click");
            b_qtfk bill = Ui.Open<b_qtfk>();
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                bill.view1.AddNewRow();
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fzy", item);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fczh", a);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fyje", 50);
            });
            Ui.Click(bill, "toolSave_Click");
            // Filtering on fczh leaves exactly one row, this document, so focusing row 0 selects
            // it for the list's toolbar actions.
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fczh").EditValue = a);
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(1, Ui.Run(() => list.view1.DataRowCount));
            Ui.Run(() => list.view1.FocusedRowHandle = 0);
            // Clearing here keeps the save's own messages out of the approval and delete checks.
            Ui.ClearMessages();

            Ui.Click(list, "toolCheck_Click");
            Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
            Assert.Equal(50m, Summary(a, "期间其他付款"));
            Assert.Equal("已审", Ui.Run(() => list.view1.GetRowCellDisplayText(0, "审核状态")));
            Ui.Click(list, "toolDel_Click");
            // The approved row stays in place. The next steps unapprove it and then delete it.
            Assert.True(Ui.Said("单据已经审核了，无法删除"), string.Join("|", Ui.Messages));

            Ui.Click(list, "toolUnCheck_Click");
            Assert.Equal(0m, Balance(a));
            Ui.Run(() => list.view1.FocusedRowHandle = 0);
            Ui.Click(list, "toolDel_Click");
            Assert.Equal(0, Ui.Run(() => list.view1.DataRowCount));
            // Counting t_iocwentry by fczh shows the line rows are removed from the table, not
            // only from the list.
            Assert.Equal(0m, Data.Dec("select count(*) from t_iocwentry where fczh=@p0", a));
            Ui.CloseAll();
        }

        /// <summary>
        /// A transfer of 70 from a to b moves both accounts. Because a held nothing before, its
        /// current balance becomes 0 - 70 = -70.
        /// </summary>
        [Fact]
        public void InternalTransferMovesMoneyAndItsListFiltersByTheOutgoingAccount()
        {
            int a = Account(), b = Account(), item = Item("支出"), staff = Data.Staff(Data.Name("出纳"));
            list_nbzk list = Data.Menu<list_nbzk>("资金管理", "内部转账");
            Ui.Click(list, "toolAdd_Click");
            b_nbzk bill = Ui.Open<b_nbzk>();
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                bill.view1.AddNewRow();
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fzy", item);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fczh", a);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "frzh", b);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fje", 70);
            });
            Ui.Click(bill, "toolSave_Click");
            Ui.Click(bill, "toolCheck_Click");
            Assert.Equal(70m, Summary(a, "期间内部转出"));
            Assert.Equal(70m, Summary(b, "期间内部转入"));
            Assert.Equal(-70m, Summary(a, "账户当前余额"));

            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fczh").EditValue = a);
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(1, Ui.Run(() => list.view1.DataRowCount));
            // In the row found by the outgoing account a, 转入账户余额 reads 70, which is b's balance
            // after receiving the transfer.
            Assert.Equal(70m, Cell(list.view1, 0, "转入账户余额"));
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "fczh").EditValue = b);
            Ui.Click(list, "btnsmlsearch_Click");
            // Account b is only the receiving side of this transfer, so filtering on fczh = b
            // lists nothing.
            Assert.Equal(0, Ui.Run(() => list.view1.DataRowCount));
            Ui.CloseAll();
        }

        /// <summary>
        /// Two adjustments are saved and approved in the same bill window, +100 (调增) and then -30
        /// (调减), so a closes at 0 + 100 - 30 = 70.
        /// </summary>
        [Fact]
        public void FundAdjustmentsRaiseAndLowerAnAccountAndPageBack()
        {
            int a = Account(), item = Item("支出"), staff = Data.Staff(Data.Name("出纳"));
            list_zjtz list = Data.Menu<list_zjtz>("资金管理", "资金调整");
            Ui.Click(list, "toolAdd_Click");
            b_zjtz bill = Ui.Open<b_zjtz>();
            foreach (var step in new[] { Tuple.Create("调增", 100), Tuple.Create("调减", 30) })
            {
                // toolAdd_Click starts a new document on each pass, so the second step does not
                // edit the first one.
                Ui.Click(bill, "toolAdd_Click");
                Ui.Run(() =>
                {
                    Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                    Ui.Field<ComboBoxEdit>(bill, "ffx").EditValue = step.Item1;
                    bill.view1.AddNewRow();
                    bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fzy", item);
                    bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fzh", a);
                    bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "fje", step.Item2);
                });
                Ui.Click(bill, "toolSave_Click");
                Ui.Click(bill, "toolCheck_Click");
            }
            Assert.Equal(100m, Summary(a, "期间资金调增"));
            Assert.Equal(30m, Summary(a, "期间资金调减"));
            Assert.Equal(70m, Summary(a, "期末余额"));

            // Two presses of toolPreview bring the window to the 调增 document. The checks that
            // follow confirm its direction, amount and account.
            Ui.Click(bill, "toolPreview_Click");
            Ui.Click(bill, "toolPreview_Click");
            Assert.Equal("调增", Ui.Run(() => Ui.Field<ComboBoxEdit>(bill, "ffx").Text));
            Assert.Equal(100m, Ui.Run(() => Convert.ToDecimal(bill.view1.GetRowCellValue(0, "fje"))));
            Assert.Equal(a, Ui.Run(() => Convert.ToInt32(bill.view1.GetRowCellValue(0, "fzh"))));
            Ui.CloseAll();
        }

        /// <summary>
        /// Documents are written straight into the tables with Doc, one per type, so each period
        /// column of the summary can be checked separately.
        /// </summary>
        [Fact]
        public void IncomeExpenseSummaryShowsOpeningPeriodColumnsClosingAndDetails()
        {
            int a = Account();
            DateTime today = DateTime.Today;
            // Dated in 2000, this document falls before the list's default period and counts
            // toward the opening amount of 100 instead of a period column.
            Doc(6050, new DateTime(2000, 1, 10), 1, a, 100);
            Doc(6040, today, 1, a, 40);
            Doc(6080, today, 1, a, 5);
            Doc(6030, today, -1, a, 15);
            Doc(6070, today, -1, a, 20);
            // Being unapproved, this 999 payment is left out, which is why 期间其他付款 reads 0.
            Doc(6060, today, -1, a, 999, approved: false);
            list_sztj list = Data.Menu<list_sztj>("资金管理", "收支统计");
            int row = Row(list.view1, a);
            Assert.Equal(100m, Cell(list.view1, row, "期初存额"));
            Assert.Equal(40m, Cell(list.view1, row, "期间销售收款"));
            Assert.Equal(5m, Cell(list.view1, row, "期间资金调增"));
            Assert.Equal(15m, Cell(list.view1, row, "期间采购付款"));
            Assert.Equal(20m, Cell(list.view1, row, "期间内部转出"));
            Assert.Equal(0m, Cell(list.view1, row, "期间其他付款"));
            // The closing balance is 100 + 40 + 5 - 15 - 20 = 110.
            Assert.Equal(110m, Cell(list.view1, row, "期末余额"));
            Assert.Equal(110m, Cell(list.view1, row, "账户当前余额"));

            Ui.Run(() => list.view1.FocusedRowHandle = row);
            // Focusing a's row fills view2 with four detail rows, matching the four approved
            // documents dated today.
            Assert.Equal(4, Ui.Run(() => list.view2.DataRowCount));

            string file = Path.Combine(Path.GetTempPath(), Data.Name("收支统计") + ".xls");
            // The save-file hook is swapped for one that returns a temp path, so the export writes
            // there without a dialog. The finally block puts the previous hook back even if the
            // click throws.
            Func<string, string, string, string> dialog = md.all.saveFileHook;
            md.all.saveFileHook = (title, kind, filter) => file;
            try { Ui.Click(list, "toolToExcel_Click"); }
            finally { md.all.saveFileHook = dialog; }
            // The exported line for the account is found by its name from t_fzzl followed by a
            // tab. Single fails if the name appears on no line or on more than one.
            string line = File.ReadAllLines(file).Single(l => l.StartsWith(Data.Scalar("select fname from t_fzzl where fid=@p0", a) + "\t"));
            // The last two exported columns are the closing and current balances, both 110.00.
            Assert.EndsWith("\t110.00\t110.00", line);
            File.Delete(file);
            Ui.CloseAll();
        }

        /// <summary>
        /// All four documents predate the period, and they are of different kinds. The account must
        /// still appear on a single row, with an opening amount of 100 + 40 - 15 - 10 = 115.
        /// </summary>
        [Fact]
        public void IncomeExpenseSummaryShowsAnAccountOnceWhateverKindsMadeItsOpening()
        {
            int a = Account();
            Doc(6050, new DateTime(2000, 1, 10), 1, a, 100);
            Doc(6040, new DateTime(2000, 1, 11), 1, a, 40);
            Doc(6060, new DateTime(2000, 1, 12), -1, a, 15);
            Doc(6030, new DateTime(2000, 1, 13), -1, a, 10);
            list_sztj list = Data.Menu<list_sztj>("资金管理", "收支统计");
            Assert.Equal(new[] { 115m }, Ui.Run(() => Enumerable.Range(0, list.view1.DataRowCount)
                .Where(i => Convert.ToInt32(list.view1.GetRowCellValue(i, "内码")) == a).Select(i => Cell(list.view1, i, "期初存额")).ToArray()));
            Ui.CloseAll();
        }

        /// <summary>
        /// Searching again must leave the focus on the same account row, checked by its 内码, not
        /// just on the same row position.
        /// </summary>
        [Fact]
        public void IncomeExpenseSummaryKeepsTheFocusedAccountOnSearch()
        {
            int a = Account();
            Doc(6040, DateTime.Today, 1, a, 40);
            Doc(6030, DateTime.Today, -1, a, 15);
            list_sztj list = Data.Menu<list_sztj>("资金管理", "收支统计");
            Ui.Run(() => list.view1.FocusedRowHandle = Row(list.view1, a));
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(a, Ui.Run(() => Convert.ToInt32(list.view1.GetRowCellValue(list.view1.FocusedRowHandle, "内码"))));
            Ui.CloseAll();
        }

        /// <summary>
        /// The March and April 1991 figures are read once before the documents are added, so the
        /// later checks compare differences and hold whatever other data those months already
        /// contain.
        /// </summary>
        [Fact]
        public void ProfitAnalysisCountsFlaggedOtherIncomeAndExpensePerMonthOrOverTheRange()
        {
            int a = Account();
            list_lrfx list = Data.Menu<list_lrfx>("资金管理", "利润分析");
            Ui.Run(() =>
            {
                Ui.Field<DateEdit>(list, "fqsrq").Text = "1991-03-01";
                Ui.Field<DateEdit>(list, "fjzrq").Text = "1991-04-30";
            });
            Ui.Click(list, "btnsmlsearch_Click");
            decimal march = Cell(list.view1, 0, "期间其他收入"), april = Cell(list.view1, 1, "利润分析");
            Doc(6050, new DateTime(1991, 3, 5), 1, a, 200);
            // Written with profit 0 (fcylrfx), this 999 receipt must not reach the March income,
            // which rises by 200 only.
            Doc(6050, new DateTime(1991, 3, 6), 1, a, 999, profit: 0);
            // Dated on 30 April, the last day of the range, this payment shows the end date is
            // counted: April's profit falls by 80.
            Doc(6060, new DateTime(1991, 4, 30), -1, a, 80);

            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(2, Ui.Run(() => list.view1.DataRowCount));
            Assert.Equal("1991-03-01 至 1991-03-31", Ui.Run(() => list.view1.GetRowCellDisplayText(0, "统计期间")));
            Assert.Equal(march + 200m, Cell(list.view1, 0, "期间其他收入"));
            Assert.Equal(april - 80m, Cell(list.view1, 1, "利润分析"));
            decimal both = Cell(list.view1, 0, "利润分析") + Cell(list.view1, 1, "利润分析");

            // Unchecking ffyhz collapses the two months into one row, whose profit equals the sum
            // of the two monthly rows.
            Ui.Run(() => Ui.Field<CheckEdit>(list, "ffyhz").Checked = false);
            Ui.Click(list, "btnsmlsearch_Click");
            Assert.Equal(1, Ui.Run(() => list.view1.DataRowCount));
            Assert.Equal(both, Cell(list.view1, 0, "利润分析"));
            Ui.CloseAll();
        }

        [Fact]
        public void ProfitAnalysisPrintsItsReport()
        {
            list_lrfx list = Data.Menu<list_lrfx>("资金管理", "利润分析");
            // The check needs at least one row, so the print has something to show.
            Assert.True(Ui.Run(() => list.view1.DataRowCount) > 0);
            Ui.Click(list, "toolPrint_Click");
            // The print counts as shown when any open form has the title 打印预览.
            Assert.True(Ui.Run(() => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Any(f => f.Text == "打印预览")));
            Ui.CloseAll();
        }

        /// <summary>
        /// An account is refused without a name, then saved. Once a document uses it, the list
        /// shows its balance and type, and deleting it is refused, leaving its t_fzzl row in place.
        /// </summary>
        [Fact]
        public void MoneyAccountIsSavedListedWithItsBalanceAndKeptWhileUsed()
        {
            string name = Data.Name("银行账户");
            list_zhzl list = Data.Menu<list_zhzl>("资金管理", "账户资料");
            Ui.Click(list, "toolAdd_Click");
            b_zhzl form = Ui.Open<b_zhzl>();
            Ui.ClearMessages();
            Ui.Click(form, "toolSave_Click");
            Assert.True(Ui.Said("账户名称不能为空"), string.Join("|", Ui.Messages));
            Ui.Run(() =>
            {
                Ui.Field<TextEdit>(form, "fname").Text = name;
                Ui.Field<TextEdit>(form, "fstr1").Text = "6222000011112222";
                Ui.Field<ComboBoxEdit>(form, "fstr2").EditValue = "银行存款";
            });
            Ui.Click(form, "toolSave_Click");
            // The saved account is found by its name together with fsjz=109, the same value
            // Account passes to Data.Fzzl.
            int account = Convert.ToInt32(Data.Scalar("select fid from t_fzzl where fname=@p0 and fsjz=109", name));
            // A receipt of 25 into the account makes it used, and gives the list balance checked
            // below.
            Doc(6050, DateTime.Today, 1, account, 25);

            Ui.Click(list, "toolRefresh_Click");
            int row = Row(list.view1, account);
            Assert.Equal(25m, Cell(list.view1, row, "账户余额"));
            Assert.Equal("银行存款", Ui.Run(() => list.view1.GetRowCellDisplayText(row, "账户类型")));
            Ui.Run(() => list.view1.FocusedRowHandle = row);
            Ui.Click(list, "toolDel_Click");
            Assert.True(Ui.Said("该资料已经被使用，不能删除"), string.Join("|", Ui.Messages));
            Assert.Equal(1m, Data.Dec("select count(*) from t_fzzl where fid=@p0", account));
            Ui.CloseAll();
        }

        /// <summary>
        /// An item saved with the direction 支出 must appear in the item lookup of a new payment bill
        /// but not in that of a new receipt bill. It is matched by its 内码.
        /// </summary>
        [Fact]
        public void IncomeExpenseItemIsOfferedOnlyToDocumentsOfItsDirection()
        {
            string name = Data.Name("水电费");
            list_szzy list = Data.Menu<list_szzy>("资金管理", "资金收支摘要");
            Ui.Click(list, "toolAdd_Click");
            b_szzy form = Ui.Open<b_szzy>();
            Ui.Run(() =>
            {
                Ui.Field<TextEdit>(form, "fname").Text = name;
                Ui.Field<ComboBoxEdit>(form, "fstr1").EditValue = "支出";
            });
            Ui.Click(form, "toolSave_Click");
            Ui.Click(list, "toolRefresh_Click");
            // The item's fid is read back from t_fzzl by name, since the form's save does not hand
            // it to the test.
            int item = Convert.ToInt32(Data.Scalar("select fid from t_fzzl where fname=@p0", name));
            Assert.Equal("支出", Ui.Run(() => list.view1.GetRowCellDisplayText(Row(list.view1, item), "收支方向")));

            list_qtfk payments = Data.Menu<list_qtfk>("资金管理", "其他付款");
            Ui.Click(payments, "toolAdd_Click");
            Assert.True(Offers(Ui.Open<b_qtfk>().view1, item.ToString()));
            list_qtsk receipts = Data.Menu<list_qtsk>("资金管理", "其他收款");
            Ui.Click(receipts, "toolAdd_Click");
            Assert.False(Offers(Ui.Open<b_qtsk>().view1, item.ToString()));
            Ui.CloseAll();
        }

        [Fact]
        public void IncomeItemAddedFromASalesReceiptIsOfferedOnIt()
        {
            // The item is created from inside a sales receipt through toolAddZL_Click, not from
            // the money menu.
            string name = Data.Name("杂项收入");
            list_xssk list = Data.Menu<list_xssk>("销售管理", "销售收款");
            Ui.Click(list, "toolAdd_Click");
            b_xssk bill = Ui.Open<b_xssk>();
            // The dialog hook handles only a b_szzy form: it fills in the name and 收入, saves,
            // closes and returns true. Any other form gets false. The finally block resets the
            // hook to one that handles nothing.
            Ui.OnDialog = f =>
            {
                if (!(f is b_szzy)) return false;
                Ui.Field<TextEdit>(f, "fname").Text = name;
                Ui.Field<ComboBoxEdit>(f, "fstr1").EditValue = "收入";
                ((b_szzy)f).toolSave_Click(null, null);
                ((b_szzy)f).toolexit_Click(null, null);
                return true;
            };
            try { Ui.Click(bill, "toolAddZL_Click"); }
            finally { Ui.OnDialog = f => false; }
            // The stored direction is read from fstr1 of the record whose parent is the non-detail
            // t_fzzl node named 资金收支摘要.
            Assert.Equal("收入", Data.Scalar("select fstr1 from t_fzzl where fname=@p0 and fsjz=(select fid from t_fzzl where fname='资金收支摘要' and fdetails=0)", name));
            // The lookup is matched by name here, because the test never reads the new item's fid.
            Assert.True(Offers(bill.view1, name));
            Ui.CloseAll();
        }

        /// <summary>
        /// An unapproved receipt of 40 is opened from the list, raised to 65, saved with toolEdit
        /// and then approved. The balance becomes 65 and the document still has a single line row.
        /// </summary>
        [Fact]
        public void ReceiptOpenedFromTheListIsEditedAndApprovedWithItsNewLines()
        {
            int a = Account(), item = Item("收入"), staff = Data.Staff(Data.Name("出纳"));
            Doc(6050, DateTime.Today, 1, a, 40, approved: false);
            // Doc writes no item, so fzy is set afterwards on the line into a, which gives the
            // receipt a valid item when it is edited.
            SqlDb.Execute("update t_iocwentry set fzy=@p0 where frzh=@p1", item, a);
            list_qtsk list = Data.Menu<list_qtsk>("资金管理", "其他收款");
            Ui.Run(() => Ui.Field<SearchLookUpEdit>(list, "frzh").EditValue = a);
            Ui.Click(list, "btnsmlsearch_Click");
            Ui.Run(() => list.view1.FocusedRowHandle = 0);
            Ui.Click(list, "toolShow_Click");
            b_qtsk bill = Ui.Open<b_qtsk>();
            Assert.Equal(40m, Ui.Run(() => Convert.ToDecimal(bill.view1.GetRowCellValue(0, "fyje"))));
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                bill.view1.SetRowCellValue(0, "fyje", 65);
            });
            Ui.ClearMessages();
            Ui.Click(bill, "toolEdit_Click");
            Assert.True(Ui.Said("修改成功"), string.Join("|", Ui.Messages));
            Ui.Click(bill, "toolCheck_Click");
            Assert.Equal(65m, Balance(a));
            // One row for frzh = a shows the edit replaced the line rather than adding a second
            // one.
            Assert.Equal(1m, Data.Dec("select count(*) from t_iocwentry where frzh=@p0", a));
            Ui.CloseAll();
        }

        /// <summary>
        /// Two documents are filled in at the same time and each save is refused on its first line.
        /// The transfer has the same account on both sides, and the receipt has no receiving
        /// account.
        /// </summary>
        [Fact]
        public void MoneyDocumentsRefuseLinesWithAMissingOrRepeatedAccount()
        {
            int a = Account(), item = Item("支出"), income = Item("收入"), staff = Data.Staff(Data.Name("出纳"));
            list_nbzk transfers = Data.Menu<list_nbzk>("资金管理", "内部转账");
            Ui.Click(transfers, "toolAdd_Click");
            b_nbzk transfer = Ui.Open<b_nbzk>();
            list_qtsk receipts = Data.Menu<list_qtsk>("资金管理", "其他收款");
            Ui.Click(receipts, "toolAdd_Click");
            b_qtsk receipt = Ui.Open<b_qtsk>();
            Ui.Run(() =>
            {
                Ui.Field<SearchLookUpEdit>(transfer, "fjbr").EditValue = staff;
                transfer.view1.AddNewRow();
                transfer.view1.SetRowCellValue(transfer.view1.FocusedRowHandle, "fzy", item);
                transfer.view1.SetRowCellValue(transfer.view1.FocusedRowHandle, "fczh", a);
                transfer.view1.SetRowCellValue(transfer.view1.FocusedRowHandle, "frzh", a);
                transfer.view1.SetRowCellValue(transfer.view1.FocusedRowHandle, "fje", 10);
                Ui.Field<SearchLookUpEdit>(receipt, "fjbr").EditValue = staff;
                receipt.view1.AddNewRow();
                receipt.view1.SetRowCellValue(receipt.view1.FocusedRowHandle, "fzy", income);
                receipt.view1.SetRowCellValue(receipt.view1.FocusedRowHandle, "fyje", 10);
            });
            Ui.ClearMessages();
            Ui.Click(transfer, "toolSave_Click");
            Assert.True(Ui.Said("第1行转出账户和转入账户不能相同"), string.Join("|", Ui.Messages));
            Ui.Click(receipt, "toolSave_Click");
            Assert.True(Ui.Said("第1行收款账户不能为空"), string.Join("|", Ui.Messages));
            // Neither refused save wrote line rows, checked through the two items used only by
            // this test.
            Assert.Equal(0m, Data.Dec("select count(*) from t_iocwentry where fzy in (@p0,@p1)", item, income));
            Ui.CloseAll();
        }
    }
}
