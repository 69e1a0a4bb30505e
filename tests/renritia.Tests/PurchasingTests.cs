/*
 * Jobs of the purchasing menu: purchase receipts (采购入库), purchase payments, the supplier
 * ledger and purchase statistics, each opened from the main window as a user opens it.
 */
using System;
using DevExpress.XtraEditors;
using Xunit;

namespace renritia.Tests
{
    public class PurchasingTests
    {
        [Fact]
        public void PurchaseReceiptIsSavedAndItsApprovalRaisesStock()
        {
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
                Ui.Field<SearchLookUpEdit>(bill, "frkc").EditValue = 2;
                Ui.Field<SearchLookUpEdit>(bill, "fjbr").EditValue = staff;
                bill.view1.AddNewRow();
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "品名/条形码", goods);
                bill.view1.SetRowCellValue(bill.view1.FocusedRowHandle, "数量", 4);
            });
            Ui.Click(bill, "toolSave_Click");
            Assert.True(Ui.Said("保存成功"), string.Join("|", Ui.Messages));
            Assert.Equal(50m, Data.Dec("select sum(fje) from t_iostockentry where fwl=@p0 and ftype=3010", goods));
            Assert.Equal(0m, Data.Stock(goods, 2));

            Ui.Click(bill, "toolCheck_Click");
            Assert.True(Ui.Said("审核成功"), string.Join("|", Ui.Messages));
            Assert.Equal(4m, Data.Stock(goods, 2));
            Ui.CloseAll();
        }
    }
}
