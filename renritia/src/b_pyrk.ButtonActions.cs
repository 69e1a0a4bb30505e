/*
 * Handles the toolbar and button clicks of the stock-receipt form. These cover saving and editing
 * a bill, auditing and un-auditing it, printing, paging through bills, closing, and opening helper
 * dialogs. Save and edit check the header and the first grid row, then build one SQL batch holding
 * the header statement for b.ftbl and one insert into b.ftbl1 per grid row that has an item, and
 * send it through a single all.sql.procUpdate call. Settings on b then decide which follow-up
 * steps run after a save or edit. The paging handlers move fid_index through fids, set b.fid and
 * reload with loadbill.
 */
using System;
using System.Windows.Forms;
using md;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using FarPoint.Win.Spread;
using System.Linq;
using FastReport;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace renritia
{
    public partial class b_pyrk : System.Windows.Forms.Form
    {
        #region 事件处理

        #region 按钮事件
        //保存单据
        //出现主键重复，多半是读取 max值时，当时有人在保存单据。只要点击【撤销按钮】，重新读取一个ID即可。
        public void toolSave_Click(object sender, System.EventArgs e)
        {

            
            // A true result from chkdogrs on these two tables ends the save before any check or
            // write.
            if (all.chkdogrs("t_iostock", "t_iocw")) return;

            view1.FocusedRowHandle = view1.RowCount - 2;  //激活底行，如果只有一行，将会出错，是否只在这里加上 一行就可以了

            if (!all.bill.checkmust(this)) return;

            // Bills dated before 1990-01-01 are refused; text that Convert.ToDateTime cannot parse
            // throws here instead of alerting.
            if (Convert.ToDateTime(frq.Text) < Convert.ToDateTime ("1990-01-01"))
            {
                all.alert("日期不能小于1990-01-01，这样会影响产品库存！", 4);
                frq.Focus();
                return;
            }

            

            // Only row 0 is tested here; later rows with no item are skipped inside the loop
            // below.
            if (view1.GetRowCellValue(0, "品名/条形码") == null || view1.GetRowCellValue(0, "品名/条形码") == DBNull.Value)
            {
                all.alert("未填写分录行数据！", 1);
                grid1.Focus();
                return;
            }

            

            
            //重新读取ID
            b.fid = all.bill.getMaxID(1, b.ftbl);

            // The number comes from getno for bill type b.id and is shown in fbillno, which the
            // header insert reads back.
            fbillno.Text = all.bill.getno(1, b.id);

            // The server's date goes into fzdrq, and the insert below writes that same text as the
            // header's creation date.
            fzdrq.Text = all.sql.getSqlLongDate();

            // fzdr, fwldw and fjbr are written unquoted, as numeric ids, while the remark has its
            // single quotes doubled.
            action = " insert into " + b.ftbl + " (fid,fbillno,ftype,frq,fbz,fzdr,fzdrq,fwldw,fjbr) values(" +b.fid +",'"+ fbillno.Text + "'," + b.id + ",'" + frq.Text + "','" + (fbz.Text ?? "").Replace("'", "''") + "'," + fzdr.EditValue + ",'" + fzdrq.Text + "'," + fwldw.EditValue + "," + fjbr.EditValue + ")";

            // For example, with three grid rows where row 1 has no item, the batch gets the header
            // insert plus two line inserts.
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellValue(i, "品名/条形码") == null || view1.GetRowCellValue(i, "品名/条形码") == DBNull.Value)
                {
                    continue;
                }
                // The v fields hold either the string "0" or a converted number; both print the
                // same way once concatenated into the SQL text.
                if (view1.GetRowCellValue(i, "品名/条形码") == DBNull.Value) vwl = "0"; else vwl = Convert.ToInt32(view1.GetRowCellValue(i, "商品内码"));
                if (view1.GetRowCellValue(i, "单位") == DBNull.Value) vdw = "0"; else vdw = Convert.ToInt32(view1.GetRowCellValue(i, "单位"));
                if (view1.GetRowCellValue(i, "数量") == DBNull.Value) vsl = "0"; else vsl = Convert.ToDouble(view1.GetRowCellValue(i, "数量"));
                if (view1.GetRowCellValue(i, "单价") == DBNull.Value) vdj = "0"; else vdj = Convert.ToDouble(view1.GetRowCellValue(i, "单价"));
                if (view1.GetRowCellValue(i, "金额") == DBNull.Value) vje = "0"; else vje = Convert.ToDouble(view1.GetRowCellValue(i, "金额"));
                if (view1.GetRowCellValue(i, "出库仓") == DBNull.Value) vckc = "0"; else vckc = Convert.ToInt32(view1.GetRowCellValue(i, "出库仓"));
                if (view1.GetRowCellValue(i, "入库仓") == DBNull.Value) vrkc = "0"; else vrkc = Convert.ToInt32(view1.GetRowCellValue(i, "入库仓"));
                // Every line is written with the header's warehouses from fckc and frkc, whatever
                // the grid's 出库仓 and 入库仓 cells hold.
                vckc = fckc.EditValue; vrkc = frkc.EditValue;
                // The description uses the cell's display text, with single quotes doubled.
                if (view1.GetRowCellValue(i, "描述") == DBNull.Value) vms = ""; else vms = (view1.GetRowCellDisplayText(i, "描述") ?? "").Replace("'", "''");

                // vys, vcm and vzk are not assigned in this loop, so each line gets whatever those
                // fields already hold; fio and fshow are written as 1, and the line repeats the
                // header date and supplier.
                action = action + " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fshow,fwldw) values(" +b.id + "," +b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + "," + vje + "," + vzk+ "," + vckc + "," + vrkc + ",'" + vms + "',1,'"+frq.Text+ "',1,'" + fwldw.EditValue + "') ";
            }

            // Header and lines go to the database in one procUpdate call.
            all.sql.procUpdate(action);


            if (b.fmsgsave == 1) all.alert("保存成功！", 1);
            b.settoolenable("保存");
            // Auto audit passes null as sender, and toolCheck_Click still runs its own right check
            // and audit check.
            if (b.fshbz == "自动审核")  toolCheck_Click(null, null);
            if (b.fsavetoautoprint == 1) toolPrint_Click(null, null);
            // Without auto-new, get_fids refreshes the list that the paging buttons walk.
            if (b.fsavetoautonew == 1) toolAdd_Click(null, null);
            else get_fids();

        }
        //修改单据
        public void toolEdit_Click(object sender, System.EventArgs e)
        {
            if (all.chkdogrs("t_iostock", "t_iocw")) return;

            // The right is checked against the bill's maker in fzdr; a result of 0 ends the edit
            // with no message here.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), md.all.sys.qxtile.dcaozuo, Convert.ToInt32(fzdr.EditValue), true) == 0) return;

            

            view1.FocusedRowHandle = view1.RowCount - 2;  //激活底行，如果只有一行，将会出错，是否只在这里加上 一行就可以了

            
            if (!all.bill.checkmust(this)) return;

            if (Convert.ToDateTime(frq.Text) < Convert.ToDateTime("1990-01-01"))
            {
                all.alert("日期不能小于1990-01-01，这样会影响产品库存！", 4);
                frq.Focus();
                return;
            }

            if (view1.GetRowCellValue(0, "品名/条形码") == null || view1.GetRowCellValue(0, "品名/条形码") == DBNull.Value)
            {
                all.alert("未填写分录行数据！", 1);
                grid1.Focus();
                return;
            }



            // Only the date, staff and remark are changed on the header; Convert.ToString turns a
            // null remark into an empty string.
            action = " update " + b.ftbl + " set frq='" + frq.Text + "',fjbr=" + fjbr.EditValue + ",fbz='" + Convert.ToString(fbz.EditValue).Replace("'", "''") + "' where fid=" + b.fid;

            // All lines of the bill are deleted and the loop below inserts the grid's rows again,
            // in the same batch as the header update.
            action = action + " delete from " + b.ftbl1 + " where fid=" + b.fid;

            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellValue(i, "品名/条形码") == null || view1.GetRowCellValue(i, "品名/条形码") == DBNull.Value)
                {
                    continue;
                }
                if (view1.GetRowCellValue(i, "品名/条形码") == DBNull.Value) vwl = "0"; else vwl = Convert.ToInt32(view1.GetRowCellValue(i, "商品内码"));
                if (view1.GetRowCellValue(i, "单位") == DBNull.Value) vdw = "0"; else vdw = Convert.ToInt32(view1.GetRowCellValue(i, "单位"));
                if (view1.GetRowCellValue(i, "数量") == DBNull.Value) vsl = "0"; else vsl = Convert.ToDouble(view1.GetRowCellValue(i, "数量"));
                if (view1.GetRowCellValue(i, "单价") == DBNull.Value) vdj = "0"; else vdj = Convert.ToDouble(view1.GetRowCellValue(i, "单价"));
                if (view1.GetRowCellValue(i, "金额") == DBNull.Value) vje = "0"; else vje = Convert.ToDouble(view1.GetRowCellValue(i, "金额"));
                if (view1.GetRowCellValue(i, "出库仓") == DBNull.Value) vckc = "0"; else vckc = Convert.ToInt32(view1.GetRowCellValue(i, "出库仓"));
                if (view1.GetRowCellValue(i, "入库仓") == DBNull.Value) vrkc = "0"; else vrkc = Convert.ToInt32(view1.GetRowCellValue(i, "入库仓"));
                vckc = fckc.EditValue; vrkc = frkc.EditValue;
                if (view1.GetRowCellValue(i, "描述") == DBNull.Value) vms = ""; else vms = (view1.GetRowCellDisplayText(i, "描述") ?? "").Replace("'", "''");

                
                // Each line is built the same way as in toolSave_Click, with the existing b.fid
                // kept.
                action = action + " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fshow,fwldw) values(" 
                    + b.id + "," + b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + "," 
                    + vje + "," + vzk + "," + vckc + "," + vrkc + ",'" + vms + "',1,'" + frq.Text + "',1,'" + fwldw.EditValue + "') ";


            }
            all.sql.procUpdate(action);

            if (b.fmsgedit == 1) all.alert("修改成功！", 1);
             
            b.settoolenable("修改");
            // When b.fedittoautosh is 1, an audit follows the edit.
            if (b.fedittoautosh == 1) toolCheck_Click(null, null);


        }

        //打印预览
        public void toolPrintView_Click(object sender, System.EventArgs e)
        {
            // Preview needs the print right for this bill's maker; mydm builds the output from b.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), md.all.sys.qxtile.dprint, Convert.ToInt32(fzdr.EditValue), true) == 0) return;

            mydm.printviewbill(b);


        }

        //直接打印
        public void toolPrint_Click(object sender, System.EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), md.all.sys.qxtile.dprint, Convert.ToInt32(fzdr.EditValue), true) == 0) return;

            mydm.printbill(b);

        }

       


        //审核单据
        public void toolCheck_Click(object sender, System.EventArgs e)
        {
            // Audit needs the dshenhe right, judged against the bill's maker.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), md.all.sys.qxtile.dshenhe, Convert.ToInt32(fzdr.EditValue), true) == 0) return;

            // When chkshenhe returns false, the bill is reloaded so the screen shows the stored
            // state, and nothing is written.
            if (!all.bill.chkshenhe(b.fid, b.ftbl, fbillno.Text))
            {
                loadbill();
                return;
            }
            // The header records the current user and the server time, and every line of the bill
            // gets fshzt=1.
            action = " update " + b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
            action = action + " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid;

            all.sql.procUpdate(action);

            // The screen fields are set directly instead of reloading the bill.
            fshr.EditValue = all.sys.userid;
            fshrq.Text = all.sql.getSqlLongDate();
            if (b.fmsgsh == 1) all.alert("审核成功！", 1);
            //设置库存
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                // Stock is refreshed per row with the header's in-warehouse and zero colour and
                // size ids, as view1_CellValueChanged does through v_wl's constant zero columns.
                getjskc(frkc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0,i);
            }


            // An audited bill is locked for editing and shows the audit picture.
            all.bill.seteditreadonly(this, true);
            picsh.Visible = true;
            b.settoolenable("审核");
            
        }
        //反审单据
        public void toolUnCheck_Click(object sender, System.EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), md.all.sys.qxtile.dfanshen, Convert.ToInt32(fzdr.EditValue), true) == 0) return;

            // chkfanshenhe stops the un-audit when it returns true, the opposite sense of
            // chkshenhe above.
            if (all.bill.chkfanshenhe(b.fid, b.ftbl, fbillno.Text))
            {
                loadbill();
                return;
            }

            // Un-audit clears the auditor to 0 and the date to null, and every line goes back to
            // fshzt=0.
            action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
            action = action + " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid;

            all.sql.procUpdate(action);
            fshr.EditValue = null;
            fshrq.Text = null;

            if (b.fmsgfs == 1) all.alert("反审成功！", 1);
            //设置库存
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                // Stock is recalculated the same way as after an audit.
                getjskc(frkc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0,i);

            }
            

            all.bill.seteditreadonly(this, false);
            picsh.Visible = false;
            b.settoolenable("反审");

        }

        //第一张，是按当前的列表得到
        //定位到 按钮
        public void toolFirst_Click(object sender, System.EventArgs e)
        {
            // A null fids does nothing; an empty list alerts.
            if (fids == null) return;
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); return; }
            fid_index = 0;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = false;
            toolPreview.Enabled = false;
            toolNext.Enabled = true;
            toolEnd.Enabled = true;
        }
        //上一张，是按当前的列表得到
        public void toolPreview_Click(object sender, System.EventArgs e)
        {

            if (fids == null) return;
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); return; }
            // At index 0 the index stays put, and the first bill is reloaded.
            if (fid_index > 0) fid_index = fid_index - 1;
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
        //下一张，是按当前的列表得到
        public void toolNext_Click(object sender, System.EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); return; }
            // For example, with three fids at index 1 this moves to 2, and the branch below
            // disables Next and End.
            if (fid_index < fids.Count() - 1) fid_index = fid_index + 1;
            b.fid = fids[fid_index];
            loadbill();
            // The last index disables Next and End and leaves First and Previous on.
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
        //最后一张，是按当前的列表得到
        public void toolEnd_Click(object sender, System.EventArgs e)
        {
            
            if (fids == null) return;
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); return; }
            fid_index = fids.Count() - 1;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = true;
            toolPreview.Enabled = true;
            toolNext.Enabled = false;
            toolEnd.Enabled = false;
           
        }
       
        //库存
        public void toolKC_Click(object sender, System.EventArgs e)
        {
        }
        public void toolexit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The form is treated as sitting in a tab page whose parent is a tab control;
                // dynamic resolves these members at run time.
                dynamic p = this.Parent;
                dynamic gp = this.Parent.Parent;
                int tabIndex = gp.SelectedTabPageIndex;
                gp.TabPages.Remove(p);
                try
                {
                    // Selects the tab to the left; any exception from this, such as on index -1,
                    // is ignored.
                    gp.SelectedTabPageIndex = tabIndex - 1;
                }
                catch { }
            }
            catch { }
            // Close runs even when removing the tab failed, since both blocks swallow exceptions.
            this.Close();
        }
        #endregion
        #endregion

        //设置打印
        private void toolsetprint_Click(object sender, EventArgs e)
        {
            // The print settings dialog works on this form's bill object b.
            setprint frm = new setprint(b);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();

        }

        //增加商品资料
        private void toolAddZL_Click(object sender, EventArgs e)
        {
            // Adding items needs the dcharu right on 商品资料, checked with maker id 0.
            if (md.all.sys.getRight(md.all.sys.getRightID("商品资料"), md.all.sys.qxtile.dcharu, 0, true) == 0) return;

            md.all.startxc();
            md.all.bill entbill = new md.all.bill();
            // Bill 2002 is loaded, and fid 0 with fsjz 0 opens the item form with no existing
            // record.
            entbill.loadbill(2002);
            entbill.fid = 0;
            entbill.fsjz = 0;
            var frm = new b_wl(entbill);

            md.all.endxc();
            frm.ShowDialog();
            // The item editor is rebuilt after the dialog closes, so items added there can be
            // picked.
            view1.Columns["品名/条形码"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品_颜色尺码明细", true);
        }

        private void btnselsp_Click(object sender, EventArgs e)
        {
            // Picking items needs the in-warehouse first, the same rule view1_CellValueChanged
            // keeps.
            if (frkc.Text == "")
            {
                all.alert("先填写入库仓！", 4);
                frkc.Focus();
                return;
            }
            selsp frm = new selsp();
            // The picker gets this form through dyform.
            frm.dyform = this;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();

        }

        private void btnsm_Click(object sender, EventArgs e)
        {
            // Scanning needs the in-warehouse as well.
            if (frkc.Text == "")
            {
                all.alert("先填写入库仓！", 4);
                frkc.Focus();
                return;
            }
            insert_saoma frm = new insert_saoma();
            frm.dyform = this;
            // Manual placement means the scan window keeps the position it was given, not a
            // centred one.
            frm.StartPosition = FormStartPosition.Manual;
            frm.ShowDialog();
        }

        private void vdelLink_Click(object sender, System.EventArgs e)
        {
            // Removing rows changes only the grid; the database changes on the next save or edit.
            view1.DeleteSelectedRows();
        }

    }
	 
}
