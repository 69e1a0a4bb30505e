/*
 * Reverses the approval of the current bill when its toolbar button is clicked. After a rights
 * check, a bill whose billID matches 盘点方案 has its generated 盘盈入库 and 盘亏出库 stock documents deleted
 * and its approval fields cleared in one SQL batch, and then both data loads are refreshed. Every
 * bill type that passes the rights check then gets its toolbar buttons reset.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using Billing.workflow;
using Billing.devexpress;


using o = DevExpress.XtraEditors;
using c = DevExpress.XtraTreeList.Columns;
using n = DevExpress.XtraTreeList.Nodes;
using gc = DevExpress.XtraGrid.Columns;
using dc = System.Data.DataColumn;
using dr = System.Data.DataRow;
using nd = DevExpress.XtraTreeList.Nodes.TreeListNode;
using no = DevExpress.XtraTreeList.Nodes.TreeListNodes;
using cc = DevExpress.XtraTreeList.Columns.TreeListColumn;
using lk = DevExpress.XtraEditors.LookUpEdit;
using se = DevExpress.XtraEditors.TextEdit;
using mk = DevExpress.XtraEditors.MemoEdit;
using cke = DevExpress.XtraEditors.CheckEdit;
using dte = DevExpress.XtraEditors.DateEdit;
using rp = DevExpress.XtraEditors.Repository;
using p = DevExpress.XtraPrinting;
using g = DevExpress.XtraGrid;
using tl = DevExpress.XtraTreeList;
using deptN = DevExpress.XtraEditors.Controls;
using gb = DevExpress.XtraEditors.GroupControl;
using pc = DevExpress.XtraEditors.PanelControl;
using tbp = DevExpress.XtraTab.XtraTabPage;
using iof = Billing.BillForm;
using tc = DevExpress.XtraTab.XtraTabControl;

using AForge.Video;
using AForge.Video.DirectShow;
using AForge.Controls;
using DevExpress.XtraEditors.Controls;

namespace Billing
{
    public partial class BillForm
    {
        #region 盘点方案及盘点差异表 相关

        private void btnUnCheckBill_Click(object sender, EventArgs e)
        {
            // If the user lacks the rightUnCheck right, the handler returns at once, so neither
            // the data nor the button states change.
            if (!BillingData.getUserRight(Document.rightUnCheck, true)) return;

            // Other bill types skip all database work and only get the button reset below.
            if (Document.billID == Convert.ToInt32(BillingData.allBills.盘点方案))
            {
                #region 处理 盘盈入库 和 盘亏出库 两张对应单据

                // Single quotes are doubled so the bill number fits inside the quoted SQL literals
                // below, e.g. A'1 becomes A''1.
                string billNo = Convert.ToString((object)Document.thisBill.fbillno.EditValue).Replace("'", "''");

                string sSQL = "";
                // Entry rows are deleted before their headers because the subquery finds them
                // through t_iostock.fsrcno; deleting the headers first would leave the entries
                // unmatched.
                sSQL += (" delete from t_iostockentry where fid in (select fid from t_iostock where fsrcno='" + billNo + "') and ftype in (" + Convert.ToInt32(BillingData.allBills.盘盈入库) + "," + Convert.ToInt32(BillingData.allBills.盘亏出库) + ")");
                sSQL += (" delete from t_iostock where fsrcno='" + billNo + "' and ftype in (" + Convert.ToInt32(BillingData.allBills.盘盈入库) + "," + Convert.ToInt32(BillingData.allBills.盘亏出库) + ")");

                // fshr is set to 0 and fshrq to null on this bill's own header row only, selected
                // by billFID.
                sSQL += (" update " + Document.billTable1 + " set fshr=0,fshrq=null where fid=" + Document.billFID);

                // The three statements each start with a space, so they join into one batch sent
                // in a single call.
                BillingData.SqlHelper.procUpdate(sSQL);

                BillingData.alert("反审成功，已经删除了审核时自动生成的那张盘盈单和那张盘亏单了！\n\r    库存恢复原来未盘点的状态了！", 1);

                this.loadData();
                Document.thisBill.loadData();

                #endregion
            }

            #region 按钮权限设置，有效性

            // Each button is touched only if checkHasBtn reports it; Save and UnCheck are
            // disabled, and the others, including Check, are enabled.
            if (Document.checkHasBtn("btnCopyBill")) Document.thisBill.btnCopyBill.Enabled = true;
            if (Document.checkHasBtn("btnSaveBill")) Document.thisBill.btnSaveBill.Enabled = false;
            if (Document.checkHasBtn("btnEditBill")) Document.thisBill.btnEditBill.Enabled = true;
            if (Document.checkHasBtn("btnDelBill")) Document.thisBill.btnDelBill.Enabled = true;
            if (Document.checkHasBtn("btnPrintBill")) Document.thisBill.btnPrintBill.Enabled = true;
            if (Document.checkHasBtn("btnPrintViewBill")) Document.thisBill.btnPrintViewBill.Enabled = true;

            if (Document.checkHasBtn("btnCheckBill")) Document.thisBill.btnCheckBill.Enabled = true;
            if (Document.checkHasBtn("btnUnCheckBill")) Document.thisBill.btnUnCheckBill.Enabled = false;


            #endregion
        }



        #endregion

    }
}
