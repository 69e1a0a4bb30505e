/*
 * Reverses a bill's approval after a rights check. For the 盘点方案 bill type it deletes the stock
 * documents whose fsrcno equals this bill's number and whose ftype is 盘盈入库 or 盘亏出库, clears the
 * approval fields, and reloads. For every bill type it then resets the toolbar so save and
 * unapprove are off and the other actions are on.
 */
using Billing;
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Billing
{
    public partial class PromotionForm
    {
        void btnUnCheckBill_Click(object sender, EventArgs e)
        {
            // Stops here when getUserRight returns false for the unapprove right.
            if (!BillingData.getUserRight(Bills.rightUnCheck, true)) return;
            //一个盘点方案反审核，需要将审核时自动生成的盘盈单和盘亏单，
            //以及它们在库存表里的数全部清除
            if (Bills.billID == Convert.ToInt32(BillingData.allBills.盘点方案))
            {
                //首先生成如下几条sql
                string billNo = Convert.ToString(Bills.thisBill.fbillno.EditValue).Replace("'", "''");
                string sql = "";
                // Entry rows are deleted before their headers because their subquery finds them
                // through t_iostock rows that the next statement removes.
                sql += " delete from t_iostockentry where fid in (select fid from t_iostock where fsrcno='" + billNo + "') and ftype in (";
                sql += Convert.ToInt32(BillingData.allBills.盘盈入库) + ",";
                sql += Convert.ToInt32(BillingData.allBills.盘亏出库) + ")";
                sql += " delete from t_iostock where fsrcno='" + billNo + "' and ftype in (";
                sql += Convert.ToInt32(BillingData.allBills.盘盈入库) + ",";
                sql += Convert.ToInt32(BillingData.allBills.盘亏出库) + ")";
                // The three statements run as one batch; fshr=0 and fshrq=null clear approval on
                // the header row matching billFID.
                BillingData.SqlHelper.procUpdate(sql + " update " + Bills.billTable1 + " set fshr=0,fshrq=null where fid=" + Bills.billFID);
                BillingData.alert("反审成功，已经删除了审核时自动生成的那张盘盈单和那张盘亏单了！\n\r    库存恢复原来未盘点的状态了！", 1);

                //这样库存也就恢复了未盘点前的状态
                this.loadData();
                Bills.thisBill.loadData();
            }

            // checkHasBtn guards each button, since a bill may lack some of them.
            if (Bills.checkHasBtn("btnCopyBill")) Bills.thisBill.btnCopyBill.Enabled = true;
            if (Bills.checkHasBtn("btnSaveBill")) Bills.thisBill.btnSaveBill.Enabled = false;
            if (Bills.checkHasBtn("btnEditBill")) Bills.thisBill.btnEditBill.Enabled = true;
            if (Bills.checkHasBtn("btnDelBill")) Bills.thisBill.btnDelBill.Enabled = true;
            if (Bills.checkHasBtn("btnPrintBill")) Bills.thisBill.btnPrintBill.Enabled = true;
            if (Bills.checkHasBtn("btnPrintViewBill")) Bills.thisBill.btnPrintViewBill.Enabled = true;
            if (Bills.checkHasBtn("btnCheckBill")) Bills.thisBill.btnCheckBill.Enabled = true;
            if (Bills.checkHasBtn("btnUnCheckBill")) Bills.thisBill.btnUnCheckBill.Enabled = false;
        }//btnUnCheckBill
    }
}
