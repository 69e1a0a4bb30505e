/*
 * Holds the save, edit, print, approve, reverse-approve, record-navigation and close handlers of
 * the goods-out voucher. Save and edit check the header and grid, then build one batch of SQL text
 * (a header statement followed by one detail insert per filled grid row) and send it in a single
 * procUpdate call. Approve and reverse write the approval fields on both tables, call getjskc for
 * every line and switch the form's read-only state. Navigation moves fid_index through the fids
 * array and reloads through loadbill. After a save, flags on b decide whether approval, printing
 * and a new voucher or a refreshed fids list follow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using md;
using System.Data.SqlTypes;
using DevExpress;
using DevExpress.Utils;
using System.Drawing.Printing;
using FastReport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraEditors;

namespace renritia
{
   public partial class b_qtck:System.Windows.Forms.Form
    {   
        #region 保存、修改、打印、审核按钮事件
        public void toolSave_Click(object sender, EventArgs e)
        {
            // When all.chkdogrs returns true for these two table names, the save stops before any
            // check or SQL is built.
            if (all.chkdogrs("t_iostock", "t_iocw"))//假设TBL进入此表　
            {
                return;
            }
            // Focus is moved to handle RowCount - 2 before the grid is read; for example, with 5
            // rows it goes to handle 3.
            view1.FocusedRowHandle = view1.RowCount - 2;
            // The stock check runs only when the first entry of all.sys.sysobj converts to 1.
            if (Convert.ToInt16(all.sys.sysobj[0]) == 1)
            {
                for (int i = 0; i < view1.DataRowCount; i++)
                {
                    try
                    {
                        // A line is refused when its quantity is positive and larger than 即时库存.
                        // Stock 3 with quantity 5 stops the save, while quantity 0 passes. A row
                        // whose values cannot be converted throws, and the empty catch skips it.
                        if (Convert.ToDouble(view1.GetRowCellValue(i, "即时库存")) < Convert.ToDouble(view1.GetRowCellValue(i,"数量")) && Convert.ToDouble(view1.GetRowCellValue(i,"数量")) > 0 )
                        {
                            all.alert("发现有负库存商品要出库，系统不让负库存出库的！", 4);
                            return;
                        }
                    }
                    catch
                    {

                    }
                }
            }

            // checkmust is given the whole form, and a false result ends the save with no message
            // from this method.
            if (!all.bill.checkmust(this))
            {
                return;
            }
            // Dates before 1990-01-01 are refused and focus returns to frq.
            if (Convert.ToDateTime(frq.Text) < Convert.ToDateTime("1990-01-01"))
            {
                all.alert("日期不能小于1990-01-01，这样会影响产品库存！", 4);
                frq.Focus();
                return;
            }
            // Only row 0 is tested, so a grid whose first row has no product is refused even if
            // later rows are filled.
            if (view1.GetRowCellValue(0, "品名/条形码") == null || view1.GetRowCellValue(0, "品名/条形码") == System.DBNull.Value)
            {
                all.alert("未填写分录行数据！", 1);
                grid1.Focus();
                return;
            }
            //获取单据内码
            b.fid = all.bill.getMaxID(1, b.ftbl);
            //获取单据流水号
            fbillno.Text = all.bill.getno(1, b.id);
            // The server time is written into fzdrq first because the header insert reads that
            // text.
            fzdrq.Text = all.sql.getSqlLongDate();
            // action collects every statement as one string: this header insert, then the detail
            // inserts appended in the loop. Of the header values, only fbz has its quotes doubled.
            action = " insert into " + b.ftbl + " (fid,fbillno,ftype,frq,fbz,fzdr,fzdrq,fwldw,fjbr) values(" + b.fid + ",'" + fbillno.Text + "'," + b.id + ",'" + frq.Text + "','" + fbz.Text.Replace("'", "''") + "'," + fzdr.EditValue + ",'" + fzdrq.Text + "'," + fwldw.EditValue + "," + fjbr.EditValue + ")";


            for (int i = 0; i < view1.DataRowCount; i++)
            {

                // Rows whose product cell is null or DBNull are skipped, so they produce no detail
                // insert.
                if (view1.GetRowCellValue(i, "品名/条形码") == null || view1.GetRowCellValue(i, "品名/条形码") == System.DBNull.Value)
                    continue;
                if (view1.GetRowCellValue(i, "品名/条形码") == System.DBNull.Value)
                    vwl = "0";
                else
                    vwl = System.Convert.ToInt32(view1.GetRowCellValue(i, "商品内码"));
                if (view1.GetRowCellValue(i, "单位") == System.DBNull.Value)
                    vdw = "0";
                else
                    vdw = System.Convert.ToInt32(view1.GetRowCellValue(i, "单位"));
                if (view1.GetRowCellValue(i, "数量") == System.DBNull.Value)
                    vsl = "0";
                else
                    vsl = System.Convert.ToDouble(view1.GetRowCellValue(i, "数量"));
                if (view1.GetRowCellValue(i, "单价") == System.DBNull.Value)
                    vdj = "0";
                else
                    vdj = System.Convert.ToDouble(view1.GetRowCellValue(i, "单价"));
                if (view1.GetRowCellValue(i, "金额") == System.DBNull.Value)
                    vje = "0";
                else
                    vje = System.Convert.ToDouble(view1.GetRowCellValue(i, "金额"));
                if (view1.GetRowCellValue(i, "出库仓") == System.DBNull.Value)
                    vckc = "0";
                else
                    vckc = System.Convert.ToInt32(view1.GetRowCellValue(i, "出库仓"));
                if (view1.GetRowCellValue(i, "入库仓") == System.DBNull.Value)
                    vrkc = "0";
                else
                    vrkc = System.Convert.ToInt32(view1.GetRowCellValue(i, "入库仓"));
                // The per-row warehouse values read just above are replaced here, so every detail
                // line takes the header's fckc and frkc.
                vckc = fckc.EditValue;
                vrkc = frkc.EditValue;

                // 描述 is taken as display text, and DBNull becomes an empty string.
                if (view1.GetRowCellValue(i, "描述") == System.DBNull.Value)
                    vms = "";
                else
                    vms = view1.GetRowCellDisplayText(i, "描述");
                // Each detail line is written with fio -1 and the header's frq and fwldw. vys, vcm
                // and vzk are not assigned in this loop, so they carry whatever those fields
                // already hold.
                action += " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fwldw) values(" + b.id + "," + b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + "," + vje + "," + vzk + "," + vckc + "," + vrkc + ",'" + Convert.ToString(vms).Replace("'", "''") + "',-1,'" + frq.Text + "','" + fwldw.EditValue + "') ";

            }
            // All statements reach the database in this one call, and the message and toolbar
            // update follow only after it returns.
            all.sql.procUpdate(action);
            if (b.fmsgsave == 1)
                all.alert("保存成功！", 1);
            b.settoolenable("保存");

            //单据保存成功后的动作
            if (b.fshbz == "自动审核")
                toolCheck_Click(null, null);
            if (b.fsavetoautoprint == 1)
                toolPrint_Click(null, null);
            // With auto-new set, toolAdd_Click starts another voucher; otherwise get_fids
            // refreshes the list used by the navigation buttons.
            if (b.fsavetoautonew == 1)
                toolAdd_Click(null, null);
            else
                get_fids();
        }
        public void toolEdit_Click(object sender, EventArgs e)
        {
            if (all.chkdogrs("t_iostock", "t_iocw"))//假设TBL进入此表　
            {
                return;
            }
            //检测权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.修改, System.Convert.ToInt32(fzdr.EditValue), true) == 0)
                return;
            // The same focus move as in save, taken before the required-field checks.
            view1.FocusedRowHandle = view1.RowCount - 2;
            if (!all.bill.checkmust(this))
            {
                return;
            }
            if (Convert.ToDateTime(frq.Text) < Convert.ToDateTime("1990-01-01"))
            {
                all.alert("日期不能小于1990-01-01，这样会影响产品库存！", 4);
                frq.Focus();
                return;
            }
            if (view1.GetRowCellValue(0, "品名/条形码") == null || view1.GetRowCellValue(0, "品名/条形码") == System.DBNull.Value)
            {
                all.alert("未填写分录行数据！", 1);
                grid1.Focus();
                return;
            }
            // Unlike save, edit keeps b.fid and fbillno and rewrites only frq, fwldw, fjbr and
            // fbz. Here fbz is read through EditValue.
            action = " update " + b.ftbl + " set frq='" + frq.Text + "',fwldw=" + fwldw.EditValue + ",fjbr=" + fjbr.EditValue + ",fbz='" + Convert.ToString(fbz.EditValue).Replace("'", "''") + "' where fid=" + b.fid;
            // The old detail lines are deleted and written again from the grid in the same batch,
            // so a line removed from the grid is gone from the table after the edit.
            action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
            for (int i = 0; i < view1.DataRowCount; i++)
            {

                if (view1.GetRowCellValue(i, "品名/条形码") == null || view1.GetRowCellValue(i, "品名/条形码") == System.DBNull.Value)
                    continue;
                if (view1.GetRowCellValue(i, "品名/条形码") == System.DBNull.Value)
                    vwl = "0";
                else
                    vwl = System.Convert.ToInt32(view1.GetRowCellValue(i, "商品内码"));
                if (view1.GetRowCellValue(i, "单位") == System.DBNull.Value)
                    vdw = "0";
                else
                    vdw = System.Convert.ToInt32(view1.GetRowCellValue(i, "单位"));
                if (view1.GetRowCellValue(i, "数量") == System.DBNull.Value)
                    vsl = "0";
                else
                    vsl = System.Convert.ToDouble(view1.GetRowCellValue(i, "数量"));
                if (view1.GetRowCellValue(i, "单价") == System.DBNull.Value)
                    vdj = "0";
                else
                    vdj = System.Convert.ToDouble(view1.GetRowCellValue(i, "单价"));
                if (view1.GetRowCellValue(i, "金额") == System.DBNull.Value)
                    vje = "0";
                else
                    vje = System.Convert.ToDouble(view1.GetRowCellValue(i, "金额"));
                if (view1.GetRowCellValue(i, "出库仓") == System.DBNull.Value)
                    vckc = "0";
                else
                    vckc = System.Convert.ToInt32(view1.GetRowCellValue(i, "出库仓"));
                if (view1.GetRowCellValue(i, "入库仓") == System.DBNull.Value)
                    vrkc = "0";
                else
                    vrkc = System.Convert.ToInt32(view1.GetRowCellValue(i, "入库仓"));
                vckc = fckc.EditValue;
                vrkc = frkc.EditValue;

                if (view1.GetRowCellValue(i, "描述") == System.DBNull.Value)
                    vms = "";
                else
                    vms = view1.GetRowCellDisplayText(i, "描述");
                action += " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fwldw) values(" + b.id + "," + b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + "," + vje + "," + vzk + "," + vckc + "," + vrkc + ",'" + Convert.ToString(vms).Replace("'", "''") + "',-1,'" + frq.Text + "','" + fwldw.EditValue + "') ";

            }
            // As in save, the update, the delete and the inserts are sent together in one call.
            all.sql.procUpdate(action);
            if (b.fmsgedit == 1)
                all.alert("修改成功！", 1);
            b.settoolenable("修改");
            //修改成功后自动审核，专门开发的
            if (b.fedittoautosh == 1)
                toolCheck_Click(null, null);
        }

        public void toolPrintView_Click(object sender, EventArgs e)
        {
            // Preview and print both need the 打印 right, checked against the creator held in fzdr.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.打印, System.Convert.ToInt32(fzdr.EditValue), true) == 0)
                return;
            mydm.printviewbill(b);
        }

        public void toolPrint_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.打印, System.Convert.ToInt32(fzdr.EditValue), true) == 0)
                return;
            mydm.printbill(b);

        }

        public void toolCheck_Click(object sender, EventArgs e)
        {
            //检测权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.审核, System.Convert.ToInt32(fzdr.EditValue), true) == 0)
                return;
             
            //检测是否可以审核
            if (!all.bill.chkshenhe(b.fid, b.ftbl, fbillno.Text))
            {
                // When chkshenhe returns false, the voucher is reloaded from the database instead
                // of being approved.
                loadbill();
                return;
            }

            // Approval records the current user and the server time on the header and sets fshzt
            // to 1 on every detail row with this fid.
            action = " update " + b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
            action += " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid;
            all.sql.procUpdate(action);
          
            fshr.EditValue = all.sys.userid;
            fshrq.Text = all.sql.getSqlLongDate();
            if (b.fmsgsh == 1)
                all.alert("审核成功！", 1);
            //所有凭证不用处理库存
            for (int i = 0; i < view1.DataRowCount; i++)
                getjskc(fckc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0, i);

            // Once approved, the editors are set read-only and the approval picture is shown.
            all.bill.seteditreadonly(this, true);
            picsh.Visible = true;
            b.settoolenable("审核");
        }
        public void toolUnCheck_Click(object sender, EventArgs e)
        {
            //检测权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.反审, System.Convert.ToInt32(fzdr.EditValue), true) == 0)
                return;
            //检测是否可以反审
            if (all.bill.chkfanshenhe(b.fid, b.ftbl, fbillno.Text))
            {
                // The test works the other way from approval: a true result from chkfanshenhe
                // blocks the reversal and reloads the voucher.
                loadbill();
                return;
            }
            

            // Reversal sets fshr to 0 and fshrq to null, and sets fshzt back to 0 on the detail
            // rows.
            action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
            action += " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid;
            all.sql.procUpdate(action);
            
            fshr.EditValue = null;
            fshrq.Text = null;
            if (b.fmsgfs == 1)
                all.alert("反审成功！", 1);
            //所有凭证不用处理库存
            for (int i = 0; i < view1.DataRowCount; i++)
                getjskc(fckc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0, i);

            // The editors become editable again and the approval picture is hidden.
            all.bill.seteditreadonly(this, false);
            picsh.Visible = false;
            b.settoolenable("反审");
        }
        #endregion
        public void toolFirst_Click(object sender, EventArgs e)
        {
            // fids stays null until a list has been loaded. An empty list raises an alert and
            // leaves the current voucher in place.
            if (fids == null) return;//此前没有浏览
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); }
            else
            {
                fid_index = 0;
                b.fid = fids[fid_index];
                loadbill();
                toolFirst.Enabled = false;
                toolPreview.Enabled = false;
                toolNext.Enabled = true;
                toolEnd.Enabled = true;
            }
        }

        public void toolPreview_Click(object sender, EventArgs e)
        {
            if (fids == null) return;//此前没有浏览
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); }
            else
            {
                // fid_index stops at 0, so pressing previous on the first voucher reloads that
                // same voucher.
                if (fid_index > 0) fid_index--;
                b.fid = fids[fid_index];
                loadbill();
                if (fid_index == 0)
                {
                    toolFirst.Enabled = false;
                    toolPreview.Enabled = false;
                    toolNext.Enabled = true;
                    toolEnd.Enabled = true;
                }
                else
                {
                    toolFirst.Enabled = true;
                    toolPreview.Enabled = true;
                    toolNext.Enabled = true;
                    toolEnd.Enabled = true;
                }
            }
        }

        public void toolNext_Click(object sender, EventArgs e)
        {
            if (fids == null) return;//此前没有浏览
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); }
            else
            {
                // fid_index stops at the last index. With 4 vouchers it stays at 3, and the same
                // voucher reloads.
                if (fid_index < fids.Count() - 1) fid_index++;
                b.fid = fids[fid_index];
                loadbill();
                if (fid_index == fids.Count() - 1)
                {
                    toolFirst.Enabled = true;
                    toolPreview.Enabled = true;
                    toolNext.Enabled = false;
                    toolEnd.Enabled = false;
                }
                else
                {
                    toolFirst.Enabled = true;
                    toolPreview.Enabled = true;
                    toolNext.Enabled = true;
                    toolEnd.Enabled = true;
                }
            }
        }

        public void toolEnd_Click(object sender, EventArgs e)
        {
            if (fids == null) return;//此前没有浏览
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); }
            else
            {
                // For example, with 4 vouchers the index becomes 3, and only the first and
                // previous buttons stay enabled.
                fid_index = fids.Count() - 1;
                b.fid = fids[fid_index];
                loadbill();
                toolFirst.Enabled = true;
                toolPreview.Enabled = true;
                toolNext.Enabled = false;
                toolEnd.Enabled = false;
            }
        }

        public void toolKC_Click(object sender, EventArgs e)
        {
        }


        public void toolexit_Click(object sender, EventArgs e)
        {
            try
            {
                // Parent and its Parent are read through dynamic as a tab page and its tab
                // control. If this lookup or the removal fails, the outer catch ignores it and the
                // form is still closed.
                dynamic tabPage = this.Parent;
                dynamic tabControl = this.Parent.Parent;
                int pageIndex = tabControl.SelectedTabPageIndex;
                tabControl.TabPages.Remove(tabPage);
                try
                {
                    // The page before the removed one is selected, and any exception from that
                    // assignment is swallowed.
                    tabControl.SelectedTabPageIndex = pageIndex - 1;
                }
                catch
                {
 
                }
            }
            catch
            {
              
            }
            // Close is reached whether or not the tab removal succeeded.
            this.Close();
        }
        private void toolsetprint_Click(object sender, EventArgs e)
        {
            // setprint is given the bill object b and is shown centred and modal.
            setprint sp = new setprint(b);
            sp.StartPosition = FormStartPosition.CenterScreen;
            sp.ShowDialog();
        }
    }
}
