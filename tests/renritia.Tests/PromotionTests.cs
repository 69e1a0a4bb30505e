/*
 * The promotions of the retail menu (限时打折, 捆绑销售, 满就减, 满就送, 特价商品) and the price
 * adjustment (价格调整): each is entered and approved through its editor, opened from its list as a
 * user opens it, and then changes what the POS till (b_possy) charges for its goods, or (满就送) is
 * listed, or (价格调整) gives a new bill its default price.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace renritia.Tests
{
    /// <summary>
    /// Every test here builds its own goods and warehouse under fresh Data.Name names, drives the
    /// forms through Ui, and calls Ui.CloseAll in finally, so a failed assertion leaves no window
    /// open for the next test.
    /// </summary>
    public class PromotionTests
    {
        /// <summary>Opens the promotion list of a menu item, adds a document in its editor and gives the editor back.</summary>
        static TEdit Add<TList, TEdit>(string item, string scheme, int warehouse = 0) where TList : Form where TEdit : Form
        {
            TList list = Data.Menu<TList>("零售管理", item);
            Ui.Click(list, "toolAdd_Click");
            TEdit f = Ui.Open<TEdit>();
            Ui.Run(() =>
            {
                Ui.Field<TextEdit>(f, "fname").Text = scheme;
                if (warehouse > 0) Ui.Field<SearchLookUpEdit>(f, "fckc").EditValue = warehouse;
            });
            return f;
        }

        /// <summary>
        /// columnsAndValues alternates a column caption and its value, as in "折扣", 0.8m. It needs
        /// an even length, because an odd one reads past its end at i + 1.
        /// </summary>
        static void Line(Form f, int row, params object[] columnsAndValues)
        {
            GridView v = Ui.Field<GridView>(f, "view1");
            Ui.Run(() =>
            {
                // A row index equal to DataRowCount appends a row, so callers fill rows 0, 1, … in
                // order. A larger index still adds only one row.
                if (row >= v.DataRowCount) v.AddNewRow();
                for (int i = 0; i < columnsAndValues.Length; i += 2) v.SetRowCellValue(row, (string)columnsAndValues[i], columnsAndValues[i + 1]);
            });
        }

        static void SaveAndApprove(Form f)
        {
            // Messages are cleared first so the assertion sees only what this save and approval
            // said. On failure it prints them joined with "|".
            Ui.ClearMessages();
            Ui.Click(f, "toolSave_Click");
            Ui.Click(f, "toolCheck_Click");
            // Both messages must appear, but their order is not checked.
            Assert.True(Ui.Said("保存成功！") && Ui.Said("审核成功！"), string.Join("|", Ui.Messages));
        }

        static b_possy Pos(int warehouse)
        {
            // Before the till opens, its terminal is bound to the given warehouse and to a newly
            // created cashier.
            RetailTests.Terminal(warehouse, Data.Staff(Data.Name("收银员")));
            return RetailTests.OpenPos();
        }

        [Fact]
        public void TimeLimitedDiscountIsChargedOnceApproved()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            // The third price, 200, is what the till charges with no promotion, as the first scan
            // shows. The discount line takes 0.8 of it.
            int coat = Data.Goods(Data.Name("外套"), 100, 150, 200);
            try
            {
                var f = Add<list_cx_xsdz, b_cx_xsdz>("限时打折", Data.Name("八折"), wh);
                // Goods are entered as their id text in 品名/条形码.
                Line(f, 0, "品名/条形码", coat.ToString(), "折扣", 0.8m);
                // The document is only saved here, not approved, so the scan below must still
                // charge the full price.
                Ui.Click(f, "toolSave_Click");
                b_possy pos = Pos(wh);
                RetailTests.Scan(pos, RetailTests.Barcode(coat));
                Assert.Equal(200m, (decimal)pos.ssje);                  // saved, not approved

                Ui.Click(f, "toolCheck_Click");
                // The coat is scanned again after approval. The first line keeps its 200, while
                // the new line at row 1 is cut to 160 and marked with the promotion type.
                RetailTests.Scan(pos, RetailTests.Barcode(coat));
                Assert.Equal("限时打折", Ui.Run(() => pos.view1.GetRowCellValue(1, "促销类型")));
                Assert.Equal(360m, (decimal)pos.ssje);                  // 200 + 160
            }
            finally
            {
                Ui.CloseAll();
            }
        }

        [Fact]
        public void BundleIsPricedByThePiecesBoughtTogether()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            int a = Data.Goods(Data.Name("袜A"), 5, 8, 10);
            int b = Data.Goods(Data.Name("袜B"), 5, 8, 12);
            try
            {
                var f = Add<list_cx_kunbang, b_cx_kunbang>("捆绑销售", Data.Name("袜子组合"));
                // fjg1 … fjg7 are the prices per piece for 1 … 7 pieces bought together, as the
                // checks trace: one sock alone costs 9, and three pieces cost 3 × 7 = 21.
                Ui.Run(() => { for (int i = 1; i <= 7; i++) Ui.Field<TextEdit>(f, "fjg" + i).EditValue = 10 - i; });   // 9, 8, 7 … 3
                Line(f, 0, "品名/条形码", a.ToString());
                Line(f, 1, "品名/条形码", b.ToString());
                SaveAndApprove(f);

                b_possy pos = Pos(wh);
                RetailTests.Scan(pos, RetailTests.Barcode(a));
                // Sock A alone is priced at the bundle's one-piece price of 9, not at its own
                // retail price of 10.
                Assert.Equal(9m, (decimal)pos.ssje);
                RetailTests.Scan(pos, RetailTests.Barcode(b));
                RetailTests.Key(pos, Keys.Right);                         // 3 pieces at 7
                Assert.Equal(21m, (decimal)pos.ssje);
                Assert.Equal("捆绑销售", Ui.Run(() => pos.view1.GetRowCellValue(1, "促销类型")));
            }
            finally
            {
                Ui.CloseAll();
            }
        }

        [Fact]
        public void SpendAndSaveTakesOffTheReductionOfTheTierReached()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            // Shoes retail at 160, so one pair stays under the 300 threshold and two pairs, 320,
            // fall in [300, 500).
            int shoes = Data.Goods(Data.Name("鞋"), 100, 150, 160);
            RetailTests.Pay("现金");
            try
            {
                var f = Add<list_cx_manjian, b_cx_manjian>("满就减", Data.Name("满300减50"), wh);
                // The tier runs from 300 inclusive to 500 exclusive and takes off 50.
                Line(f, 0, "金额大于等于", 300m, "金额小于", 500m, "满减金额", 50m);
                SaveAndApprove(f);

                b_possy pos = Pos(wh);
                RetailTests.Scan(pos, RetailTests.Barcode(shoes));
                Assert.Equal(160m, (decimal)pos.ssje);
                RetailTests.Key(pos, Keys.Right);                         // 320 reaches the tier
                // 320 − 50 = 270. The reduction is a row of its own, which the till focuses, hence
                // the Up key below.
                Assert.Equal(270m, (decimal)pos.ssje);
                RetailTests.Key(pos, Keys.Up);                            // from the reduction row to the shoes
                RetailTests.Key(pos, Keys.Left);                          // back below the tier
                Assert.Equal(160m, (decimal)pos.ssje);
                // Falling below the tier removes the reduction row, leaving only the shoes line.
                Assert.Equal(1, Ui.Run(() => pos.view1.DataRowCount));
                RetailTests.Key(pos, Keys.Right);
                // An empty code after going back to two pairs ends the sale. The newest type 3030
                // document then holds the reduction of 50 and the amount charged, 270.
                RetailTests.Scan(pos, "");
                Assert.Equal(50m, Data.Dec("select fmanjianjine from t_iostock where ftype=3030 order by fid desc limit 1"));
                Assert.Equal(270m, Data.Dec("select fssje from t_iostock where ftype=3030 order by fid desc limit 1"));
            }
            finally
            {
                // The dialog handler is set to return false before the windows are closed.
                Ui.OnDialog = f => false;
                Ui.CloseAll();
            }
        }

        [Fact]
        public void SpendAndGetIsApprovedAndListedWithItsGift()
        {
            int gift = Data.Goods(Data.Name("赠品"), 1, 1, 1);
            string scheme = Data.Name("满100送");
            try
            {
                var f = Add<list_cx_mansong, b_cx_mansong>("满就送", scheme);
                Line(f, 0, "金额大于等于", 100m, "金额小于", 1000m, "赠送商品", gift.ToString());
                SaveAndApprove(f);

                list_cx_mansong list = Ui.Open<list_cx_mansong>();
                Ui.Click(list, "toolRefresh_Click");
                GridView v = list.view1;
                // Rows are matched by scheme name because the list can hold other schemes. First
                // throws, and so fails the test, if the approved scheme is not listed.
                int row = Ui.Run(() => Enumerable.Range(0, v.DataRowCount).First(i => Convert.ToString(v.GetRowCellValue(i, "促销方案")) == scheme));
                Assert.Equal("已审", Ui.Run(() => v.GetRowCellValue(row, "审核状态")));
                Assert.Equal("进行", Ui.Run(() => v.GetRowCellValue(row, "促销状态")));
                // The gift column shows the goods name from t_wl, not its id.
                Assert.Equal(Data.Scalar("select fname from t_wl where fid=@p0", gift), Ui.Run(() => v.GetRowCellValue(row, "赠送商品")));
                Assert.Equal(100m, Ui.Run(() => Convert.ToDecimal(v.GetRowCellValue(row, "金额大于等于"))));
            }
            finally
            {
                Ui.CloseAll();
            }
        }

        [Fact]
        public void SpecialPriceReplacesTheRetailPriceOnlyWhileItsPromotionRuns()
        {
            int wh = Data.Warehouse(Data.Name("门店"));
            // Hat and scarf share the retail price of 50, so only the promotion dates tell their
            // charges apart.
            int hat = Data.Goods(Data.Name("帽子"), 20, 30, 50);
            int scarf = Data.Goods(Data.Name("围巾"), 20, 30, 50);
            try
            {
                var f = Add<list_cx_tjsp, b_cx_tjsp>("特价商品", Data.Name("特价"));
                Line(f, 0, "品名/条形码", hat.ToString(), "现零售价", 35m);
                SaveAndApprove(f);
                f = Add<list_cx_tjsp, b_cx_tjsp>("特价商品", Data.Name("上月特价"));
                Ui.Run(() =>
                {
                    // The second promotion ran from two months ago to one month ago, so it has
                    // ended before today.
                    Ui.Field<DateEdit>(f, "fqssj").EditValue = DateTime.Today.AddMonths(-2);
                    Ui.Field<DateEdit>(f, "fjzsj").EditValue = DateTime.Today.AddMonths(-1);
                });
                Line(f, 0, "品名/条形码", scarf.ToString(), "现零售价", 35m);
                SaveAndApprove(f);

                b_possy pos = Pos(wh);
                RetailTests.Scan(pos, RetailTests.Barcode(hat));
                Assert.Equal(35m, (decimal)pos.ssje);
                Assert.Equal("特价商品", Ui.Run(() => pos.view1.GetRowCellValue(0, "促销类型")));
                RetailTests.Scan(pos, RetailTests.Barcode(scarf));
                // The total is 35 for the hat plus 50 for the scarf at retail; the ended
                // promotion's 35 is not applied.
                Assert.Equal(85m, (decimal)pos.ssje);
            }
            finally
            {
                Ui.CloseAll();
            }
        }

        [Fact]
        public void ApprovedPriceAdjustmentIsTheDefaultPriceOfANewBill()
        {
            int towel = Data.Goods(Data.Name("毛巾"), 20, 30, 50);
            try
            {
                list_resetprice list = Data.Menu<list_resetprice>("零售管理", "价格调整");
                Ui.Click(list, "toolAdd_Click");
                b_resetprice f = Ui.Open<b_resetprice>();
                // Purchase, wholesale and retail prices are all changed. Only the purchase price
                // is checked below: a new receipt defaults to 18 rather than the towel's original
                // 20.
                Line(f, 0, "品名/条形码", towel.ToString(), "现进货价", 18m, "现批发价", 28m, "现零售价", 45m);
                SaveAndApprove(f);

                list_cgrk receipts = Data.Menu<list_cgrk>("采购管理", "采购入库");
                Ui.Click(receipts, "toolAdd_Click");
                b_cgrk bill = Ui.Open<b_cgrk>();
                Ui.Run(() =>
                {
                    Ui.Field<SearchLookUpEdit>(bill, "frkc").EditValue = 2;
                    bill.view1.AddNewRow();
                    bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "品名/条形码", towel);
                });
                Assert.Equal(18m, RetailTests.Cell(bill.view1, 0, "单价"));
            }
            finally
            {
                Ui.CloseAll();
            }
        }
    }
}
