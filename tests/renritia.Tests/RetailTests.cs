/*
 * Jobs of the retail menu (零售管理) that are not promotions: the POS till (POS收银) with its terminal
 * binding, scanning, members, salesperson, coupons, quantity keys, checkout in cash or WeChat, the
 * receipt, paging through saved sales and closing; returns and exchanges from the till; the POS
 * sales list (POS销售记录); members (会员管理); points redemption (积分兑换出库) and its goods
 * (兑换商品资料). The POS helpers here are shared with PromotionTests.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SqlServer;
using Xunit;

namespace renritia.Tests
{
    /// <summary>
    /// Each test builds its own warehouse, staff, goods, members and terminal row, then drives the
    /// real forms by reflection and checks both the screen and the database. Every test calls
    /// Ui.CloseAll in a finally block, and most also put Ui.OnDialog back to a handler that returns
    /// false, so that a failed assertion does not leave a form or a dialog answer for the next
    /// test.
    /// </summary>
    public class RetailTests
    {
        // ---- POS helpers (also used by PromotionTests) ----

        internal static string Mac => Ui.Run(() => md.all.GetNetwork());

        /// <summary>This machine's POS terminal row (t_fzzl group 104, keyed by the MAC), made anew.</summary>
        internal static void Terminal(int warehouse, int staff, string autoPrint = "否", int molingBits = 0)
        {
            // Deleting first keeps exactly one group-104 row for this MAC, so Terminal can be
            // called twice in one test (the rounding test does so). The settings test also reads
            // fname back with a scalar query that expects a single row.
            SqlDb.Execute("delete from t_fzzl where fsjz=104 and fstr1=@p0", Mac);
            // Columns as the tests read them back: fstr1 is the MAC, fstr2 is the auto-print flag
            // shown as fsaveToPrint, fint1 is the warehouse, fint2 is the default salesperson and
            // fint3 is the rounding digits shown as fmolingbit. The new fid is max(fid)+1, worked
            // out inside the same statement.
            SqlDb.Execute("insert into t_fzzl (fid,fsjz,fname,fstr1,fstr2,fint1,fint2,fint3) values ((select max(fid)+1 from t_fzzl),104,@p0,@p1,@p2,@p3,@p4,@p5)",
                Data.Name("收款机"), Mac, autoPrint, warehouse, staff, molingBits);
        }

        /// <summary>
        /// The result may be null or an already disposed form when the till refuses to open, as the
        /// binding test shows, so callers that expect a refusal must check both cases.
        /// </summary>
        internal static b_possy OpenPos() => Data.Menu<b_possy>("零售管理", "POS收银");

        /// <summary>
        /// Finds a public or non-public instance method by name and invokes it inside Ui.Run. It
        /// unwraps TargetInvocationException so a test sees the form's own exception, such as an
        /// assertion or a database error, and not the reflection wrapper. An unknown name makes
        /// GetMethod return null, so Invoke then throws NullReferenceException.
        /// </summary>
        internal static void Call(object form, string method, params object[] args) => Ui.Run(() =>
        {
            try { form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(form, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        });

        /// <summary>Types text into the POS input box and presses Enter ("" = checkout).</summary>
        internal static void Scan(b_possy pos, string text)
        {
            // The text must be in ftxm before the key handler runs, because the handler works on
            // what the box holds when Enter arrives.
            Ui.Run(() => Ui.Field<ButtonEdit>(pos, "ftxm").Text = text);
            // '\r' is the Enter key char. The sender is null, so the handler must not depend on
            // it.
            Call(pos, "ftxm_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Arrow, Delete and F-key behaviour goes through ftxm_KeyUp. Escape is handled in
        /// ftxm_KeyDown and is sent separately in the paging test.
        /// </summary>
        internal static void Key(b_possy pos, Keys key) => Call(pos, "ftxm_KeyUp", null, new KeyEventArgs(key));

        /// <summary>The payment dialog (pos_shoukuan) is answered with this method (and WeChat payment code).</summary>
        internal static void Pay(string method, string wxCode = "")
        {
            // This replaces the handler instead of chaining onto it, so any earlier handler is
            // lost. The receipt test keeps this one and wraps it in its own handler.
            Ui.OnDialog = f =>
            {
                // Any window other than the payment dialog is left to whatever else deals with it.
                if (!(f is pos_shoukuan)) return false;
                Ui.Field<ComboBoxEdit>(f, "fzffs").EditValue = method;
                ((pos_shoukuan)f).fwxzf.Text = wxCode;
                // The OK handler is non-public and is invoked with a null sender, so payment runs
                // exactly as if the button had been pressed.
                f.GetType().GetMethod("btnok_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                return true;
            };
        }

        /// <summary>
        /// Goods created with an explicit shared barcode both return that same value here, and the
        /// barcode-choice test relies on this.
        /// </summary>
        internal static string Barcode(int goods) => (string)Data.Scalar("select fjbtm from t_wl where fid=@p0", goods);

        /// <summary>
        /// Always converts to decimal, so callers that need a goods id cast the result back to int.
        /// </summary>
        internal static decimal Cell(GridView view, int row, string column) => Ui.Run(() => Convert.ToDecimal(view.GetRowCellValue(row, column)));

        /// <summary>
        /// The points rate is written to both fjifenval and fsrjifenval, and the starting points to
        /// both fzxjf and fljjf. With rate 0.5, a sale of 234 adds 117 points, as the cash-sale
        /// test checks.
        /// </summary>
        internal static int Member(string card, decimal discount = 1, decimal pointsRate = 1, decimal points = 0)
        {
            int id = Data.NextId("t_huiyuan");
            // The phone is "13" followed by the card, and the redemption test looks for exactly
            // that string on the saved bill. A discount of 0.9 gives the 10% off that the
            // cash-sale total assumes.
            SqlDb.Execute("insert into t_huiyuan (fid,fkh,fname,fsjh,fdjzk,fjifenval,fsrjifenval,fzxjf,fljjf,fsjz,fdetails,fzdr,fzdrq) values (@p0,@p1,@p2,@p3,@p4,@p5,@p5,@p6,@p6,1,1,1,now())",
                id, card, Data.Name("会员"), "13" + card, discount, pointsRate, points);
            return id;
        }

        /// <summary>
        /// Adds a unit row to the group that getfzzlid returns for 商品单位. The return and exchange
        /// tests give their goods this unit through fjbdw before the return form is used.
        /// </summary>
        static int Unit()
        {
            int id = Data.NextId("t_fzzl");
            SqlDb.Execute("insert into t_fzzl (fid,fname,fsjz,fdetails) values (@p0,@p1,@p2,1)", id, Data.Name("件"), md.all.sys.getfzzlid("商品单位"));
            return id;
        }

        /// <summary>
        /// Returns the newest ftype-3030 row by fid. A return from the till is also read through
        /// this, so the order of fid is what tells a sale from the return made after it. With no
        /// such rows at all, Rows[0] throws.
        /// </summary>
        static DataRow LastSale() => SqlDb.GetTable("select * from t_iostock where ftype=3030 order by fid desc limit 1").Rows[0];

        /// <summary>
        /// Holds the task of the most recent Modal call, so CloseModal can wait for it. Because it
        /// is one static field, only one Modal window can be in flight at a time.
        /// </summary>
        static Task pending;

        /// <summary>Runs code that opens a modal window of type T and gives back the window while it stays open.</summary>
        static T Modal<T>(Action open) where T : Form
        {
            // The earlier handler is captured so the new one can defer to it. The chained handler
            // stays installed after Modal returns, until the test resets Ui.OnDialog.
            Func<Form, bool> before = Ui.OnDialog;
            // Returns true for a T window without touching it, so earlier handlers never see it
            // and the window stays open for the test to drive.
            Ui.OnDialog = f => f is T || before(f);
            // Opening a modal form blocks its caller until the form closes, so the opening call
            // runs on a pool task while this thread polls for the window.
            pending = Task.Run(open);
            // Polls up to 100 times with 100 ms between tries, about 10 seconds in all, before
            // giving up.
            for (int i = 0; i < 100; i++)
            {
                // The form must be both modal and visible, so a T that is created but not yet
                // shown is not returned early.
                T f = Ui.Run(() => Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Modal && x.Visible));
                if (f != null) return f;
                // If the opening call has already finished, no window is coming, either because it
                // never opened or because it closed at once.
                if (pending.IsCompleted) break;
                Thread.Sleep(100);
            }
            // Waiting here rethrows any exception from the opening call (wrapped in
            // AggregateException), so the test fails with that cause instead of a null form.
            pending.Wait();
            return null;
        }

        /// <summary>
        /// Closes the form, then waits until the blocked opening call returns, so the next step
        /// does not overlap with that call's remaining work.
        /// </summary>
        static void CloseModal(Form f)
        {
            Ui.Run(() => f.Close());
            pending.Wait();
        }

        /// <summary>
        /// Collects trace output so the receipt test can see which report was printed. Each access
        /// to Lines is locked because writes may come from another thread.
        /// </summary>
        class TraceLines : TraceListener
        {
            public readonly System.Collections.Generic.List<string> Lines = new System.Collections.Generic.List<string>();
            public override void Write(string m) { lock (Lines) Lines.Add(m); }
            public override void WriteLine(string m) { lock (Lines) Lines.Add(m); }
            /// <summary>
            /// This is a substring match, so a longer message that contains the text also counts.
            /// </summary>
            public bool Has(string text) { lock (Lines) return Lines.Any(l => l.Contains(text)); }
        }

        // ---- POS收银 ----

        [Fact]
        public void PosOpensOnlyOnceThisMachineIsBoundThroughSetPos()
        {
            // The names come from Data.Name, so the warehouse and staff rows are new to this test.
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            // Removes any binding for this MAC so that the first OpenPos meets an unbound machine.
            SqlDb.Execute("delete from t_fzzl where fsjz=104 and fstr1=@p0", Mac);
            try
            {
                Ui.ClearMessages();
                b_possy refused = OpenPos();   // setPos is cancelled
                // Accepts either a null result or a disposed form, since the refusal may come
                // before or after the form is created. Only the message that follows decides the
                // check.
                Assert.True(refused == null || refused.IsDisposed);
                Assert.True(Ui.Said("未设置POS基础信息无法打开POS界面！"), string.Join("|", Ui.Messages));

                string name = Data.Name("收款机");
                // This handler fills in setPos (name, warehouse and default salesperson) and
                // presses its set button, so the next OpenPos binds the machine and opens.
                Ui.OnDialog = f =>
                {
                    if (!(f is setPos)) return false;
                    Ui.Field<TextEdit>(f, "fname").Text = name;
                    Ui.Field<SearchLookUpEdit>(f, "fckc").EditValue = wh;
                    Ui.Field<SearchLookUpEdit>(f, "fmrxsy").EditValue = staff;
                    f.GetType().GetMethod("btnset_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                    return true;
                };
                Ui.ClearMessages();
                b_possy pos = OpenPos();
                Assert.False(pos.IsDisposed);
                Assert.True(Ui.Said("设置成功了！"));
                // The receipt printer check only warns; the till opens all the same.
                Assert.True(Ui.Said("请设置小票打印机名称为：syxpj"));
                // Exactly one row must exist, with the name in fname, the warehouse in fint1 and
                // the staff in fint2, which matches the column layout Terminal writes.
                Assert.Equal(1m, Data.Dec("select count(*) from t_fzzl where fsjz=104 and fstr1=@p0 and fname=@p1 and fint1=@p2 and fint2=@p3", Mac, name, wh, staff));
                Assert.Equal("收款机：" + name, Ui.Run(() => Ui.Field<LabelControl>(pos, "lblskjname").Text));
                // The till's salesperson box starts at the terminal's default staff.
                Assert.Equal(staff, Ui.Run(() => Convert.ToInt32(Ui.Field<SearchLookUpEdit>(pos, "fjbr").EditValue)));
            }
            finally
            {
                // Resetting the handler stops it from filling in a setPos dialog in a later test.
                Ui.OnDialog = f => false;
                Ui.CloseAll();
            }
        }

        [Fact]
        public void PosSettingsFromTheMenuShowThisMachinesTerminal()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            // Auto-print "是" and 1 rounding digit are chosen so that the dialog has non-default
            // values to show.
            Terminal(wh, staff, "是", 1);
            // The name is read back from the database because Terminal makes it with Data.Name and
            // does not return it.
            string name = (string)Data.Scalar("select fname from t_fzzl where fsjz=104 and fstr1=@p0", Mac);
            object[] shown = null;
            Ui.OnDialog = f =>
            {
                if (!(f is setPos)) return false;
                shown = new object[] { Ui.Field<TextEdit>(f, "fname").Text, Ui.Field<SearchLookUpEdit>(f, "fckc").EditValue,
                    Ui.Field<SearchLookUpEdit>(f, "fmrxsy").EditValue, Ui.Field<SpinEdit>(f, "fmolingbit").EditValue, Ui.Field<ComboBoxEdit>(f, "fsaveToPrint").EditValue };
                // Cancel leaves the stored terminal row as it was.
                f.DialogResult = DialogResult.Cancel;
                return true;
            };
            try { Data.Menu<setPos>("系统设置", "POS设置"); }
            finally { Ui.OnDialog = f => false; Ui.CloseAll(); }
            // Values are compared as strings because the editors' EditValue types differ: the
            // lookups give id strings that must equal wh and staff. If the dialog never appeared,
            // shown stays null and Select throws, so a missing dialog also fails the test.
            Assert.Equal(new object[] { name, wh.ToString(), staff.ToString(), "1", "是" }, shown.Select(Convert.ToString).ToArray());
        }

        [Fact]
        public void CashSaleIsSavedApprovedAndCountsForTheMember()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            int seller = Data.Staff(Data.Name("导购"));
            // From the test's own sums, the last number is the price charged at the till: the
            // shirt is 100 and the pants are 80.
            int shirt = Data.Goods(Data.Name("衬衫"), 50, 60, 100);
            int pants = Data.Goods(Data.Name("裤子"), 30, 40, 80);
            string card = Data.Name("K");
            int member = Member(card, 0.9m, 0.5m);
            Terminal(wh, staff);
            Pay("现金");
            try
            {
                b_possy pos = OpenPos();
                Scan(pos, Barcode(shirt));
                Scan(pos, Barcode(pants));
                // Right adds one to the focused line, which is the pants line just scanned, so
                // there are now 2 pants.
                Key(pos, Keys.Right);                         // 2 pants
                Scan(pos, card);                              // member: 10% off
                // The seller's id is padded to three digits (7 becomes "007") and scanned as a
                // salesperson number.
                Scan(pos, seller.ToString("D3"));             // salesperson by number
                // 100 + 2 × 80 = 260, and 260 × 0.9 = 234.
                Assert.Equal(234m, (decimal)pos.ssje);         // (100 + 160) × 0.9

                // An empty scan means checkout, and Pay("现金") answers the payment dialog.
                Scan(pos, "");
                DataRow sale = LastSale();
                Assert.Equal("现金", sale["fzffs"]);
                Assert.Equal(seller, Convert.ToInt32(sale["fjbr"]));
                Assert.Equal(member, Convert.ToInt32(sale["fhyid"]));
                Assert.Equal(234m, Convert.ToDecimal(sale["fssje"]));
                // A non-zero fshr shows the sale was approved on saving.
                Assert.True(Convert.ToInt32(sale["fshr"]) > 0);
                // The goods start with no stock, so selling 2 pants leaves -2 and selling 1 shirt
                // leaves -1.
                Assert.Equal(-2m, Data.Stock(pants, wh));
                Assert.Equal(-1m, Data.Stock(shirt, wh));
                // fljxf gathers the member's spending: 234.
                Assert.Equal(234m, Data.Dec("select fljxf from t_huiyuan where fid=@p0", member));
                // The member starts at 0 points with a rate of 0.5, so 234 × 0.5 = 117.
                Assert.Equal(117m, Data.Dec("select fzxjf from t_huiyuan where fid=@p0", member));
                // After checkout the grid is cleared, and the salesperson goes back to the
                // terminal's default staff instead of the seller.
                Assert.Equal(0, Ui.Run(() => pos.view1.DataRowCount));
                Assert.Equal(staff, Ui.Run(() => Convert.ToInt32(Ui.Field<SearchLookUpEdit>(pos, "fjbr").EditValue)));
            }
            finally
            {
                Ui.OnDialog = f => false;
                Ui.CloseAll();
            }
        }

        [Fact]
        public void BarcodeOfSeveralGoodsAsksWhichOne()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            // Both goods get this same barcode, so scanning it matches two goods.
            string barcode = Data.Name("88");
            int red = Data.Goods(Data.Name("红杯"), 5, 6, 9, barcode);
            int blue = Data.Goods(Data.Name("蓝杯"), 5, 6, 11, barcode);
            Terminal(wh, staff);
            Ui.OnDialog = f =>
            {
                if (!(f is selOneSpFromMore)) return false;
                // Finds the row whose first column holds blue's id and makes it the active row
                // before OK, so blue is the one chosen.
                var sheet = Ui.Field<FarPoint.Win.Spread.FpSpread>(f, "s1").Sheets[0];
                for (int r = 0; r < sheet.RowCount; r++)
                    if (sheet.Cells[r, 0].Text == blue.ToString()) sheet.SetActiveCell(r, 1);
                f.GetType().GetMethod("button2_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                return true;
            };
            try
            {
                b_possy pos = OpenPos();
                Scan(pos, barcode);
                Assert.Equal(1, Ui.Run(() => pos.view1.DataRowCount));
                Assert.Equal(blue, (int)Cell(pos.view1, 0, "商品内码"));
                // 11 is blue's price. Red would have given 9.
                Assert.Equal(11m, (decimal)pos.ssje);
            }
            finally
            {
                Ui.OnDialog = f => false;
                Ui.CloseAll();
            }
        }

        [Fact]
        public void InputBoxTakesCouponsAndRefusesUnknownCodes()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            int goods = Data.Goods(Data.Name("伞"), 20, 30, 50);
            Terminal(wh, staff);
            try
            {
                b_possy pos = OpenPos();
                Ui.ClearMessages();
                // Checking out with no lines is refused with a message, and nothing is saved.
                Scan(pos, "");
                Assert.True(Ui.Said("未发现商品，无法收款哦！"));
                Scan(pos, Barcode(goods));
                // An input that begins with "-" is taken as a coupon amount: 50 - 10 = 40, with
                // yhq holding 10.
                Scan(pos, "-10");
                Assert.Equal(40m, (decimal)pos.ssje);
                Assert.Equal(10m, (decimal)pos.yhq);
                // An unknown code is refused. The name keeps the code unique, so it matches no
                // member, goods or coupon.
                Scan(pos, "X" + Data.Name("无此码"));
                Assert.True(Ui.Said("没有发现信息！"));
                // "ZZZ" is looked up as a salesperson and not found.
                Scan(pos, "ZZZ");
                Assert.True(Ui.Said("未能获取销售人员信息！"));
                // Two rows remain: the goods line and the coupon line. The refused inputs added
                // nothing.
                Assert.Equal(2, Ui.Run(() => pos.view1.DataRowCount));
            }
            finally
            {
                Ui.CloseAll();
            }
        }

        [Fact]
        public void QuantityKeysAndDeleteChangeTheSale()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            // The prices are 3 for 笔 and 5 for 本.
            int a = Data.Goods(Data.Name("笔"), 1, 2, 3);
            int b = Data.Goods(Data.Name("本"), 2, 3, 5);
            Terminal(wh, staff);
            try
            {
                b_possy pos = OpenPos();
                Scan(pos, Barcode(a));
                Scan(pos, Barcode(b));
                Key(pos, Keys.Right);
                Key(pos, Keys.Right);                                   // 3 × 本
                // Right twice takes 本 from 1 to 3, and Left takes it back to 2.
                Key(pos, Keys.Left);                                    // 2 × 本
                Assert.Equal(2m, Cell(pos.view1, 1, "数量"));
                Key(pos, Keys.Up);
                // Up moves focus to 笔. Left at quantity 1 leaves it at 1, so a quantity does not
                // drop below 1 this way.
                Key(pos, Keys.Left);                                    // 笔 stays at 1
                Assert.Equal(1m, Cell(pos.view1, 0, "数量"));
                // 1 × 3 + 2 × 5 = 13.
                Assert.Equal(13m, (decimal)pos.ssje);
                // Delete removes the focused line, 笔, leaving 2 × 5 = 10.
                Key(pos, Keys.Delete);                                  // drops 笔
                Assert.Equal(1, Ui.Run(() => pos.view1.DataRowCount));
                Assert.Equal(10m, (decimal)pos.ssje);
            }
            finally
            {
                Ui.CloseAll();
            }
        }

        [Fact]
        public void TotalIsRoundedOffToTheTerminalsDecimals()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            int goods = Data.Goods(Data.Name("糖"), 5, 8, 12.34m);
            // With 1 rounding digit the total keeps one decimal place.
            Terminal(wh, staff, molingBits: 1);
            Pay("现金");
            try
            {
                b_possy pos = OpenPos();
                Scan(pos, Barcode(goods));
                // 2 × 12.34 = 24.68.
                Key(pos, Keys.Right);                                   // 24.68
                // The extra digit is cut off, not rounded: 24.68 becomes 24.6 (rounding would give
                // 24.7), and mlje records the 0.08 dropped.
                Assert.Equal(24.6m, (decimal)pos.ssje);
                Assert.Equal(0.08m, (decimal)pos.mlje);
                Scan(pos, "");
                // The saved sale holds the cut total, not 24.68.
                Assert.Equal(24.6m, Convert.ToDecimal(LastSale()["fssje"]));

                // The row is rewritten with 0 digits, and the till is opened again before the next
                // check.
                Terminal(wh, staff, molingBits: 0);
                Ui.CloseAll();
                pos = OpenPos();
                Scan(pos, Barcode(goods));
                // With 0 digits, 12.34 is cut to the whole 12.
                Assert.Equal(12m, (decimal)pos.ssje);
            }
            finally
            {
                Ui.OnDialog = f => false;
                Ui.CloseAll();
            }
        }

        [Fact]
        public void UnpaidWeChatPaymentLeavesTheSaleOpen()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            int goods = Data.Goods(Data.Name("表"), 100, 150, 199);
            Terminal(wh, staff);
            // Clears any existing WeChat binding row (group 103) and adds a test binding, so the
            // till takes the WeChat route at checkout.
            SqlDb.Execute("delete from t_fzzl where fsjz=103 and fname='绑定微信支付'");
            SqlDb.Execute("insert into t_fzzl (fid,fsjz,fname,fstr1,fstr2,fstr3,fstr4) values ((select max(fid)+1 from t_fzzl),103,'绑定微信支付','wx0001','1900000109','key0001','cert/apiclient_cert.p12')");
            Pay("微信", "134567890123456789");
            // The sale count is taken beforehand so the test can show that nothing was saved.
            int before = Convert.ToInt32(Data.Scalar("select count(*) from t_iostock where ftype=3030"));
            try
            {
                b_possy pos = OpenPos();
                Scan(pos, Barcode(goods));
                Ui.ClearMessages();
                Scan(pos, "");
                Assert.True(Ui.Said("支付失败，请重试！"), string.Join("|", Ui.Messages));
                // A failed payment writes no sale, keeps the line on the till, keeps the total and
                // leaves stock unchanged.
                Assert.Equal(before, Convert.ToInt32(Data.Scalar("select count(*) from t_iostock where ftype=3030")));
                Assert.Equal(1, Ui.Run(() => pos.view1.DataRowCount));
                Assert.Equal(199m, (decimal)pos.ssje);
                Assert.Equal(0m, Data.Stock(goods, wh));
            }
            finally
            {
                SqlDb.Execute("delete from t_fzzl where fsjz=103 and fname='绑定微信支付'");
                // The binding row is removed and wxzfPort is set back to false after the test.
                md.all.sys.wxzfPort = false;
                Ui.OnDialog = f => false;
                Ui.CloseAll();
            }
        }

        [Fact]
        public void ReceiptIsPrintedAfterCheckoutAndAgainWithF2()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            int goods = Data.Goods(Data.Name("伞"), 20, 30, 40);
            // Auto-print "是" makes checkout print without a key press.
            Terminal(wh, staff, autoPrint: "是");
            string template = Data.Name("银联小票");
            int tid = Data.NextId("t_iprint");
            // Adds a published template for item 3030 with fbz 银联, whose file content is a bare
            // report element.
            SqlDb.Execute("insert into t_iprint (fid,fname,fitemid,ffabu,fbz,ffile) values (@p0,@p1,3030,'已发布','银联',@p2)", tid, template, System.Text.Encoding.UTF8.GetBytes("<Report/>"));
            Pay("银联");
            // The payment handler set just before is kept and called for every window that is not
            // the report list.
            Func<Form, bool> pay = Ui.OnDialog;
            Ui.OnDialog = f =>
            {
                // Other published 银联 templates may exist, so the list dialog is answered with this
                // test's template id and name.
                if (!(f is showrptlist)) return pay(f);   // other published 银联 receipts: choose ours
                ((showrptlist)f).pTempName = template;
                ((showrptlist)f).pTempID = tid.ToString();
                f.DialogResult = DialogResult.OK;
                return true;
            };
            var trace = new TraceLines();
            Trace.Listeners.Add(trace);
            try
            {
                b_possy pos = OpenPos();
                Scan(pos, Barcode(goods));
                Scan(pos, "");
                Assert.Equal("银联", LastSale()["fdyfs"]);
                // The trace line names the template's .frx file and a table of one row for a
                // one-line sale.
                Assert.True(trace.Has("FastReport.Report.Print: " + template + ".frx; Table: 1 行"), string.Join("|", trace.Lines));

                // The trace is cleared so the next check only counts a print caused by the
                // reprint.
                trace.Lines.Clear();
                // F3 loads the newest saved sale, which is the one just made, and F2 prints it
                // again.
                Key(pos, Keys.F3);                                      // the sale just made
                Key(pos, Keys.F2);
                Assert.True(trace.Has("FastReport.Report.Print: " + template + ".frx"));
            }
            finally
            {
                Trace.Listeners.Remove(trace);
                SqlDb.Execute("delete from t_iprint where fid=@p0", tid);
                // The printing checked above is traced under the name template + ".frx" in the
                // startup folder, and that file is deleted here.
                System.IO.File.Delete(System.IO.Path.Combine(Application.StartupPath, template + ".frx"));
                Ui.OnDialog = f => false;
                Ui.CloseAll();
            }
        }

        [Fact]
        public void SavedSalesArePagedWithF3F4AndTheScreenClosesOnEsc()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            // Two single-line sales are made so that there are two saved sales to page through.
            int a = Data.Goods(Data.Name("碗"), 1, 2, 7);
            int b = Data.Goods(Data.Name("碟"), 1, 2, 9);
            Terminal(wh, staff);
            Pay("现金");
            try
            {
                b_possy pos = OpenPos();
                Scan(pos, Barcode(a));
                Scan(pos, "");
                Scan(pos, Barcode(b));
                Scan(pos, "");

                // F3 switches to browsing saved sales (djzt "查单") and shows the newest one, with
                // b.
                Key(pos, Keys.F3);
                Assert.Equal("查单", pos.djzt);
                Assert.Equal(b, (int)Cell(pos.view1, 0, "商品内码"));
                // A second F3 steps back to the older sale, with a. F4 then steps forward again to
                // b.
                Key(pos, Keys.F3);
                Assert.Equal(a, (int)Cell(pos.view1, 0, "商品内码"));
                Key(pos, Keys.F4);
                Assert.Equal(b, (int)Cell(pos.view1, 0, "商品内码"));
                Ui.ClearMessages();
                // While browsing, scanning is refused because the till is not in the new-sale
                // state.
                Scan(pos, Barcode(a));
                Assert.True(Ui.Said("当前状态不是开单状态！"));

                // F5 returns to the new-sale state "开单" with an empty grid.
                Key(pos, Keys.F5);
                Assert.Equal("开单", pos.djzt);
                Assert.Equal(0, Ui.Run(() => pos.view1.DataRowCount));

                // Ui.Answer is set to No, so the close question is declined and the form stays
                // open. With Yes the form is disposed.
                Ui.Answer = DialogResult.No;
                // Escape goes through ftxm_KeyDown, unlike the other keys, which go through KeyUp.
                Call(pos, "ftxm_KeyDown", null, new KeyEventArgs(Keys.Escape));
                Assert.False(pos.IsDisposed);
                Ui.Answer = DialogResult.Yes;
                Call(pos, "ftxm_KeyDown", null, new KeyEventArgs(Keys.Escape));
                Assert.True(Ui.Said("是否关闭前台POS销售界面？"));
                Assert.True(pos.IsDisposed);
            }
            finally
            {
                // Ui.Answer is put back to Yes so later tests are not given this test's answer.
                Ui.Answer = DialogResult.Yes;
                Ui.OnDialog = f => false;
                Ui.CloseAll();
            }
        }

        // ---- 换货退货 (b_posTuiHuo, from the till) ----

        [Fact]
        public void ReturnAndExchangeOfAPosSale()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            int unit = Unit();
            int shirt = Data.Goods(Data.Name("衬衫"), 50, 60, 100);
            int pants = Data.Goods(Data.Name("裤子"), 30, 40, 80);
            int socks = Data.Goods(Data.Name("袜子"), 3, 4, 8);
            // All three goods are given the unit made by Unit in fjbdw.
            SqlDb.Execute("update t_wl set fjbdw=@p0 where fid in (@p1,@p2,@p3)", unit, shirt, pants, socks);
            string card = Data.Name("K");
            // With the default rates the member earns 1 point per unit of spending: 100 + 80 =
            // 180.
            int member = Member(card);
            Terminal(wh, staff);
            Pay("现金");
            try
            {
                b_possy pos = OpenPos();
                Scan(pos, card);
                Scan(pos, Barcode(shirt));
                Scan(pos, Barcode(pants));
                Scan(pos, "");
                string billno = (string)LastSale()["fbillno"];
                Assert.Equal(180m, Data.Dec("select fzxjf from t_huiyuan where fid=@p0", member));

                // The third button of ftxm opens the return form modally, so it is opened through
                // Modal and driven while it stays open.
                var th = Modal<b_posTuiHuo>(() => Call(pos, "ftxm_ButtonClick", null,
                    new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(Ui.Field<ButtonEdit>(pos, "ftxm").Properties.Buttons[2])));
                Ui.ClearMessages();
                // A bill number that does not exist is refused with a message before any lines are
                // loaded.
                Ui.Run(() => Ui.Field<TextEdit>(th, "fsrcno").EditValue = Data.Name("无此单"));
                Ui.Click(th, "btnsearch_Click");
                Assert.True(Ui.Said("没有发现POS销售记录！"));

                Ui.Run(() => Ui.Field<TextEdit>(th, "fsrcno").EditValue = billno);
                Ui.Click(th, "btnsearch_Click");
                var lines = Ui.Field<GridView>(th, "view1");
                Assert.Equal(2, Ui.Run(() => lines.DataRowCount));
                string shirtName = (string)Data.Scalar("select fname from t_wl where fid=@p0", shirt);
                // The shirt's row is found by name because the order of the two sale lines is not
                // fixed.
                int shirtRow = Ui.Run(() => Enumerable.Range(0, 2).First(i => Convert.ToString(lines.GetRowCellValue(i, "品名")) == shirtName));
                Ui.Run(() => lines.SetRowCellValue(shirtRow, "选择", true));     // the shirt back
                // Selecting the shirt sets the refund amount to its 100.
                Assert.Equal(100m, Ui.Run(() => Convert.ToDecimal(Ui.Field<TextEdit>(th, "fthje").EditValue)));
                Ui.Click(th, "btnTH_Click");
                Assert.True(Ui.Said("退货成功了！"), string.Join("|", Ui.Messages));
                DataRow ret = LastSale();
                // The return is saved as a ftype-3030 row with a negative total and the sold
                // bill's number in fsrcno.
                Assert.Equal(-100m, Convert.ToDecimal(ret["fssje"]));
                Assert.Equal(billno, ret["fsrcno"]);
                Assert.Equal(0m, Data.Stock(shirt, wh));
                // Returning the shirt takes 100 points back: 180 - 100 = 80.
                Assert.Equal(80m, Data.Dec("select fzxjf from t_huiyuan where fid=@p0", member));

                // With two rows, 1 - shirtRow is the other row. The shirt is cleared so that only
                // the pants go into the exchange.
                Ui.Run(() => { lines.SetRowCellValue(shirtRow, "选择", false); lines.SetRowCellValue(1 - shirtRow, "选择", true); });   // the pants for socks
                var swap = Ui.Field<GridView>(th, "view2");
                // The new goods are entered into the exchange grid by id through the 品名/条形码
                // column.
                Ui.Run(() => { swap.AddNewRow(); swap.SetRowCellValue(swap.FocusedRowHandle, "品名/条形码", socks.ToString()); });
                Ui.Click(th, "btnHH_Click");
                Assert.True(Ui.Said("换货成功了！"), string.Join("|", Ui.Messages));
                // The pants go back to 0 in stock and the socks go out: -1.
                Assert.Equal(0m, Data.Stock(pants, wh));
                Assert.Equal(-1m, Data.Stock(socks, wh));
                CloseModal(th);
            }
            finally
            {
                Ui.OnDialog = f => false;
                Ui.CloseAll();
            }
        }

        [Fact]
        public void ExchangeMayGiveMoreGoodsThanWereSoldAndAClearedLineDropsItsGoods()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            int unit = Unit();
            int shirt = Data.Goods(Data.Name("衬衫"), 50, 60, 100);
            int socks = Data.Goods(Data.Name("袜子"), 3, 4, 8);
            int tie = Data.Goods(Data.Name("领带"), 10, 20, 30);
            SqlDb.Execute("update t_wl set fjbdw=@p0 where fid in (@p1,@p2,@p3)", unit, shirt, socks, tie);
            Terminal(wh, staff);
            Pay("现金");
            try
            {
                b_possy pos = OpenPos();
                Scan(pos, Barcode(shirt));
                Scan(pos, "");
                string billno = (string)LastSale()["fbillno"];
                var th = Modal<b_posTuiHuo>(() => Call(pos, "ftxm_ButtonClick", null,
                    new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(Ui.Field<ButtonEdit>(pos, "ftxm").Properties.Buttons[2])));
                Ui.Run(() => Ui.Field<TextEdit>(th, "fsrcno").EditValue = billno);
                Ui.Click(th, "btnsearch_Click");
                var lines = Ui.Field<GridView>(th, "view1");
                Ui.Run(() => lines.SetRowCellValue(0, "选择", true));
                var swap = Ui.Field<GridView>(th, "view2");
                Ui.Run(() => { swap.AddNewRow(); swap.SetRowCellValue(swap.FocusedRowHandle, "品名/条形码", socks.ToString()); });
                // Clearing the goods cell also resets 商品内码 to "0", so the replaced socks do not
                // remain on that line.
                Ui.Run(() => swap.SetRowCellValue(swap.FocusedRowHandle, "品名/条形码", null));
                Assert.Equal("0", Ui.Run(() => Convert.ToString(swap.GetRowCellValue(swap.FocusedRowHandle, "商品内码"))));
                // The cleared line now takes the tie, and a second line is added for the socks, so
                // one shirt is exchanged for two goods.
                Ui.Run(() => swap.SetRowCellValue(swap.FocusedRowHandle, "品名/条形码", tie.ToString()));
                Ui.Run(() => { swap.AddNewRow(); swap.SetRowCellValue(swap.FocusedRowHandle, "品名/条形码", socks.ToString()); });
                Ui.ClearMessages();
                Ui.Click(th, "btnHH_Click");
                Assert.True(Ui.Said("换货成功了！"), string.Join("|", Ui.Messages));
                // Only tie and socks leave stock. The socks are not counted twice, which shows the
                // cleared entry dropped them.
                Assert.Equal(0m, Data.Stock(shirt, wh));
                Assert.Equal(-1m, Data.Stock(tie, wh));
                Assert.Equal(-1m, Data.Stock(socks, wh));
                CloseModal(th);
            }
            finally
            {
                Ui.OnDialog = f => false;
                Ui.CloseAll();
            }
        }

        // ---- POS销售记录 ----

        [Fact]
        public void PosSalesListShowsTheSalesOfASalespersonWithTheirTotals()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("收银员"));
            // The prices are 12.5 and 30. The first sale has both goods and the second has b with
            // a coupon of 5.
            int a = Data.Goods(Data.Name("杯"), 1, 2, 12.5m);
            int b = Data.Goods(Data.Name("壶"), 1, 2, 30);
            Terminal(wh, staff);
            Pay("现金");
            try
            {
                b_possy pos = OpenPos();
                Scan(pos, Barcode(a));
                Scan(pos, Barcode(b));
                Scan(pos, "");
                Scan(pos, Barcode(b));
                Scan(pos, "-5");
                Scan(pos, "");

                list_possy list = Data.Menu<list_possy>("零售管理", "POS销售记录");
                Ui.Run(() =>
                {
                    // Filters by the terminal's default staff and by cash payment, which matches
                    // both sales.
                    Ui.Field<SearchLookUpEdit>(list, "fjbr").EditValue = staff;
                    Ui.Field<ComboBoxEdit>(list, "fzffs").EditValue = "现金";
                });
                Ui.Click(list, "btnsmlsearch_Click");
                // 2 goods lines from the first sale, plus 1 goods line and the coupon line from
                // the second.
                Assert.Equal(4, Ui.Run(() => list.view1.DataRowCount));   // 2 + 1 goods lines and the coupon
                Ui.Click(list, "btnResetSum_Click");
                // Gross total: 12.5 + 30 + 30 = 72.5.
                Assert.Equal(72.5m, Ui.Run(() => Convert.ToDecimal(Ui.Field<TextEdit>(list, "fjehj").EditValue)));
                Assert.Equal(5m, Ui.Run(() => Convert.ToDecimal(Ui.Field<TextEdit>(list, "fyhq").EditValue)));
                // The terminal has 0 rounding digits, so the first sale's 42.5 was cut to 42, and
                // the second is 30 - 5 = 25.
                Assert.Equal(67m, Ui.Run(() => Convert.ToDecimal(Ui.Field<TextEdit>(list, "fssje").EditValue)));   // 42 (42.5 rounded off) + 25
            }
            finally
            {
                Ui.OnDialog = f => false;
                Ui.CloseAll();
            }
        }

        // ---- 会员管理 ----

        [Fact]
        public void MemberIsSavedAndASecondCardWithItsNumberIsRefused()
        {
            string card = Data.Name("VIP");
            list_huiyuan list = Data.Menu<list_huiyuan>("零售管理", "会员管理");
            Ui.Click(list, "toolAdd_Click");
            b_huiyuan form = Ui.Open<b_huiyuan>();
            try
            {
                Ui.ClearMessages();
                Ui.Run(() =>
                {
                    Ui.Field<TextEdit>(form, "fkh").Text = card;
                    Ui.Field<TextEdit>(form, "fname").Text = "张三";
                    Ui.Field<TextEdit>(form, "fsjh").Text = "139" + card;
                    // frq is set but fsr, the birthday, is left empty, so the first save is
                    // refused.
                    Ui.Field<DateEdit>(form, "frq").Text = "2024-01-02";
                });
                Ui.Click(form, "toolSave_Click");
                Assert.True(Ui.Said("会员生日不能为空！"), string.Join("|", Ui.Messages));
                Ui.Run(() => Ui.Field<DateEdit>(form, "fsr").Text = "1990-05-06");
                Ui.Click(form, "toolSave_Click");
                // After the birthday is filled in, exactly one row is saved with that card, name
                // and birthday.
                Assert.Equal(1m, Data.Dec("select count(*) from t_huiyuan where fkh=@p0 and fname='张三' and fsr='1990-05-06'", card));

                // The same form, after add, is used to try a second member with the same card. It
                // is refused and the count stays at 1.
                Ui.Click(form, "toolAdd_Click");
                Ui.Run(() =>
                {
                    Ui.Field<TextEdit>(form, "fkh").Text = card;
                    Ui.Field<TextEdit>(form, "fname").Text = "李四";
                    Ui.Field<TextEdit>(form, "fsjh").Text = "138" + card;
                    Ui.Field<DateEdit>(form, "frq").Text = "2024-01-02";
                    Ui.Field<DateEdit>(form, "fsr").Text = "1991-07-08";
                });
                Ui.Click(form, "toolSave_Click");
                Assert.True(Ui.Said("已存在相同的卡号！"));
                Assert.Equal(1m, Data.Dec("select count(*) from t_huiyuan where fkh=@p0", card));

                // After refresh, the list must show the saved member under its card and name.
                Ui.Click(list, "toolRefresh_Click");
                Assert.True(Ui.Run(() => Enumerable.Range(0, list.view1.DataRowCount)
                    .Any(i => Convert.ToString(list.view1.GetRowCellValue(i, "卡号")) == card && Convert.ToString(list.view1.GetRowCellValue(i, "会员姓名")) == "张三")));
            }
            finally
            {
                Ui.CloseAll();
            }
        }

        // ---- 兑换商品资料 / 积分兑换出库 ----

        [Fact]
        public void RedeemableGoodsRecordGivesTheGoodsItsPoints()
        {
            int goods = Data.Goods(Data.Name("水杯"), 5, 8, 10);
            list_fzzl_DHSP list = Data.Menu<list_fzzl_DHSP>("零售管理", "兑换商品资料");
            try
            {
                // The record form opens modally from the list's add button, so it is driven
                // through Modal.
                var form = Modal<b_fzzl_DHSP>(() => Ui.Click(list, "toolAdd_Click"));
                Ui.ClearMessages();
                // Zero points are refused with a message.
                Ui.Run(() => { Ui.Field<SearchLookUpEdit>(form, "fint1").EditValue = goods; Ui.Field<TextEdit>(form, "fint2").EditValue = 0; });
                Ui.Click(form, "toolSave_Click");
                Assert.True(Ui.Said("所需积分必须大于0！"));
                Ui.Run(() => Ui.Field<TextEdit>(form, "fint2").EditValue = 30);
                Ui.Click(form, "toolSave_Click");
                CloseModal(form);
                // The points saved on the record show up as 所需积分 for the goods in v_wl.
                Assert.Equal(30m, Data.Dec("select 所需积分 from v_wl where 内码=@p0", goods));
                string name = (string)Data.Scalar("select fname from t_wl where fid=@p0", goods);
                Assert.True(Ui.Run(() => Enumerable.Range(0, list.view1.DataRowCount)
                    .Any(i => Convert.ToString(list.view1.GetRowCellValue(i, "兑换商品名称")) == name && Convert.ToDecimal(list.view1.GetRowCellValue(i, "所需积分")) == 30)));
            }
            finally
            {
                Ui.OnDialog = f => false;
                Ui.CloseAll();
            }
        }

        [Fact]
        public void RedemptionChecksPointsAndItsApprovalTakesThemFromTheMember()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("经办人"));
            int goods = Data.Goods(Data.Name("水杯"), 5, 8, 10);
            // Adds a record in the 兑换商品资料 group that links the goods (fint1) with 30 points each
            // (fint2).
            SqlDb.Execute("insert into t_fzzl (fid,fname,fsjz,fdetails,fint1,fint2) values ((select max(fid)+1 from t_fzzl),@p0,@p1,1,@p2,30)",
                Data.Name("兑换"), md.all.sys.getfzzlid("兑换商品资料"), goods);
            string card = Data.Name("DH");
            // The member starts with 100 points.
            int member = Member(card, points: 100);
            Func<decimal> points = () => Data.Dec("select fzxjf from t_huiyuan where fid=@p0", member);
            list_dhck list = Data.Menu<list_dhck>("零售管理", "积分兑换出库");
            Ui.Click(list, "toolAdd_Click");
            b_dhck bill = Ui.Open<b_dhck>();
            try
            {
                Ui.ClearMessages();
                Ui.Run(() =>
                {
                    Ui.Field<TextEdit>(bill, "fkhtext").Text = card;
                    Ui.Field<SearchLookUpEdit>(bill, "fckc").EditValue = wh;
                    Ui.Field<SearchLookUpEdit>(bill, "frkc").EditValue = wh;
                    Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                    bill.view1.AddNewRow();
                    bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "品名/条形码", goods.ToString());
                    // The comment's 120 is the quantity times the 30 points per unit.
                    bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "数量", 4);       // 120 points
                });
                Ui.Click(bill, "toolSave_Click");
                // 120 is more than the member's 100, so saving is refused.
                Assert.True(Ui.Said("所需积分大于当前vip会员现有积分，无法兑换！"));
                Ui.Run(() => bill.view1.SetRowCellValue(0, "数量", 3));                        // 90 points
                Ui.Click(bill, "toolSave_Click");
                Assert.True(Ui.Said("保存成功！"), string.Join("|", Ui.Messages));
                // Saving at 3 × 30 = 90 does not yet take any points.
                Assert.Equal(100m, points());

                // Approval takes the points (100 - 90 = 10), records 90 in fdhjf and takes 3 cups
                // from stock.
                Ui.Click(bill, "toolCheck_Click");
                Assert.Equal(10m, points());
                Assert.Equal(90m, Data.Dec("select fdhjf from t_huiyuan where fid=@p0", member));
                Assert.Equal(-3m, Data.Stock(goods, wh));
                // Undoing approval gives back both the points and the stock.
                Ui.Click(bill, "toolUnCheck_Click");
                Assert.Equal(100m, points());
                Assert.Equal(0m, Data.Stock(goods, wh));

                // The same from the list, on the bill's row.
                string billno = Ui.Run(() => Ui.Field<TextEdit>(bill, "fbillno").Text);
                Ui.Click(list, "toolRefresh_Click");
                // The list row is found by the bill number's display text so that approval from
                // the list acts on this bill.
                Ui.Run(() => list.view1.FocusedRowHandle = Enumerable.Range(0, list.view1.DataRowCount).First(i => list.view1.GetRowCellDisplayText(i, "单号") == billno));
                Ui.Click(list, "toolCheck_Click");
                Assert.Equal(10m, points());
                Ui.Click(list, "toolUnCheck_Click");
                Assert.Equal(100m, points());

                // Viewing it again shows the member as saved.
                Ui.Click(list, "toolShow_Click");
                b_dhck shown = Ui.Open<b_dhck>();
                string memberName = (string)Data.Scalar("select fname from t_huiyuan where fid=@p0", member);
                Assert.Equal(memberName, Ui.Run(() => Ui.Field<TextEdit>(shown, "fvipname").Text));
                Assert.Equal("13" + card, Ui.Run(() => Ui.Field<TextEdit>(shown, "fvipsjh").Text));
            }
            finally
            {
                Ui.CloseAll();
            }
        }

        [Fact]
        public void RedemptionOfMoreThanTheStockIsRefusedWhileNegativeStockIsBarred()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int staff = Data.Staff(Data.Name("经办人"));
            int goods = Data.Goods(Data.Name("水杯"), 5, 8, 10);
            SqlDb.Execute("insert into t_fzzl (fid,fname,fsjz,fdetails,fint1,fint2) values ((select max(fid)+1 from t_fzzl),@p0,@p1,1,@p2,30)",
                Data.Name("兑换"), md.all.sys.getfzzlid("兑换商品资料"), goods);
            // Adds stock with kcmxb_add. By the test's own comment this leaves 2 cups in stock.
            SqlDb.Execute("select kcmxb_add(@p0,@p1,0,0,2)", wh, goods);
            string card = Data.Name("DH");
            Member(card, points: 100);
            // Saves the first matching setting value so that the finally block can write it back.
            object setting = Data.Scalar("select fstr1 from t_fzzl where fsjz=99 and fdetails=1 and fint1=0 order by fid");
            // Sets fstr1 to '1' on the group-99 setting rows. getsysObj is called after this
            // change and again after the value is restored.
            SqlDb.Execute("update t_fzzl set fstr1='1' where fsjz=99 and fdetails=1 and fint1=0");
            md.all.sys.getsysObj();
            try
            {
                list_dhck list = Data.Menu<list_dhck>("零售管理", "积分兑换出库");
                Ui.Click(list, "toolAdd_Click");
                b_dhck bill = Ui.Open<b_dhck>();
                Ui.ClearMessages();
                Ui.Run(() =>
                {
                    Ui.Field<TextEdit>(bill, "fkhtext").Text = card;
                    Ui.Field<SearchLookUpEdit>(bill, "fckc").EditValue = wh;
                    Ui.Field<SearchLookUpEdit>(bill, "frkc").EditValue = wh;
                    Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                    bill.view1.AddNewRow();
                    bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "品名/条形码", goods.ToString());
                    bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "数量", 3);       // 2 in stock
                });
                Ui.Click(bill, "toolSave_Click");
                // 3 cups against 2 in stock are refused with the negative-stock message.
                Assert.True(Ui.Said("系统不让负库存出库"), string.Join("|", Ui.Messages));
                Ui.Run(() => bill.view1.SetRowCellValue(0, "数量", 2));
                // Asking for exactly the 2 in stock saves.
                Ui.Click(bill, "toolSave_Click");
                Assert.True(Ui.Said("保存成功！"), string.Join("|", Ui.Messages));
            }
            finally
            {
                // Writes the saved value back to every matching row and calls getsysObj again, so
                // later tests run with the earlier setting.
                SqlDb.Execute("update t_fzzl set fstr1=@p0 where fsjz=99 and fdetails=1 and fint1=0", setting);
                md.all.sys.getsysObj();
                Ui.CloseAll();
            }
        }
    }
}
