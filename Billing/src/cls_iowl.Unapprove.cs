/*
 * Handles the un-approve button for a bill, after a rights check. For a 盘点方案 bill it deletes the
 * 盘盈入库 and 盘亏出库 stock documents whose source number is this bill's number. It then clears the
 * bill's approver and approval date and reloads both views. For any bill the toolbar is then reset
 * for editing and approving again.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Billing
{
    public partial class cls_iowl
    {
        void btnUnCheckBill_Click(object sender, EventArgs e)
        {
            /*反审核*/
            if (!BillingData.getUserRight(CurrentBill.rightUnCheck, true)) return;

            string sql;
            if (CurrentBill.billID == Convert.ToInt32(BillingData.allBills.盘点方案))
            {
                //关键：删除与本盘点方案有关系的所有盘点单据，删除相应的库存记录！！！
                string billNo = Convert.ToString(CurrentBill.thisBill.fbillno.EditValue).Replace("'", "''");
                sql = "";
                // Entry rows must be deleted before headers, because their fid subquery reads
                // t_iostock and would match nothing afterwards.
                sql = sql + " delete from t_iostockentry" +
                " where fid in (select fid from t_iostock where fsrcno='" + billNo + 
                "') and ftype in (" + Convert.ToInt32(BillingData.allBills.盘盈入库) + "," + Convert.ToInt32(BillingData.allBills.盘亏出库) + ")";

                sql = sql + " delete from t_iostock where fsrcno='" + billNo + 
                "' and ftype in ("+Convert.ToInt32(BillingData.allBills.盘盈入库) + "," + Convert.ToInt32(BillingData.allBills.盘亏出库) + ")";
                
                //更新单据状态
                BillingData.SqlHelper.procUpdate(sql + " update " + CurrentBill.billTable1 + " set fshr=0,fshrq=null where fid=" + CurrentBill.billFID);
                BillingData.alert("反审成功，已经删除了审核时自动生成的那张盘盈单和那张盘亏单了！\n\r    库存恢复原来未盘点的状态了！", 1);
                loadData();
                CurrentBill.thisBill.loadData();
            }
            // checkHasBtn guards each line because a bill form may lack any of these buttons.
            if (CurrentBill.checkHasBtn("btnCopyBill")) CurrentBill.thisBill.btnCopyBill.Enabled = true;
            if (CurrentBill.checkHasBtn("btnSaveBill")) CurrentBill.thisBill.btnSaveBill.Enabled=false;
            if (CurrentBill.checkHasBtn("btnEditBill")) CurrentBill.thisBill.btnEditBill.Enabled = true;
            if (CurrentBill.checkHasBtn("btnDelBill")) CurrentBill.thisBill.btnDelBill.Enabled = true;
            if (CurrentBill.checkHasBtn("btnPrintBill")) CurrentBill.thisBill.btnPrintBill.Enabled = true;
            if (CurrentBill.checkHasBtn("btnPrintViewBill")) CurrentBill.thisBill.btnPrintViewBill.Enabled = true;
            if (CurrentBill.checkHasBtn("btnCheckBill")) CurrentBill.thisBill.btnCheckBill.Enabled = true;
            /*执行反审操作*/
            if (CurrentBill.checkHasBtn("btnUnCheckBill")) CurrentBill.thisBill.btnUnCheckBill.Enabled = false;
        }
    }
}
