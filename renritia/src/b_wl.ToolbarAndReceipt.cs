/*
 * Toolbar actions of the goods record form b_wl that work on a stored record, plus generating a
 * purchase receipt for it. Editing rewrites the header and replaces the record's t_wlyscm rows in
 * one batch. The two print handlers first rebuild t_fzzl label rows from each grid row's 打印张数,
 * then pass b to mydm for preview or printing. Check and uncheck set or clear fshr/fshrq and
 * switch the form read-only or editable. The navigation handlers move fid_index within fids and
 * call loadbill. btnAutoSaveCGRK_Click writes a t_iostock header with one t_iostockentry line and
 * then reruns getZKC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace renritia
{
    public partial class b_wl : Form
    {
        /// <summary>
        /// Uses the same guards as saving, plus the edit right for the record's creator (fzdr).
        /// bcq(b.fid) leaves this record out of the duplicate test. The update does not touch fzdr,
        /// fzdrq or the audit fields.
        /// </summary>
        public void toolEdit_Click(object sender, EventArgs e)
        {
            if (md.all.chkdogrs("t_iostock", "t_iocw"))
            {
                return;
            }
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            if (!md.all.bill.checkmust(this)) return;
            if (!bcq(b.fid)) return;

            sqlaction = " update " + b.ftbl + " set fname='" + sqlstr(fname.Text.Trim()) + "',fbz='" + sqlstr(fbz.Text) + "',fsjz='" + sqlstr(fsjz.EditValue) + "',fzjm='" + sqlstr(fzjm.Text.Trim()) + "',fpp='" + sqlstr(fpp.EditValue) + "',flsh='" + sqlstr(flsh.Text.Trim()) + "',fhpnf='" + sqlstr(fhpnf.Text.Trim()) + "',fjbtm='" + sqlstr(fjbtm.Text.Trim()) + "',fsyxb='" + sqlstr(fsyxb.EditValue) + "',fsyjj='" + sqlstr(fsyjj.EditValue) + "',fjbdw='" + sqlstr(fjbdw.EditValue) + "',fcd='" + sqlstr(fcd.EditValue) + "',fgys='" + sqlstr(fgys.EditValue) + "',fhpdl='" + sqlstr(fhpdl.EditValue) + "',fhpxl='" + sqlstr(fhpxl.EditValue) + "',fks='" + sqlstr(fks.EditValue) + "',fys='" + sqlstr(fys.EditValue) + "',fcm='" + sqlstr(fcm.EditValue) + "',fmlcf='" + sqlstr(fmlcf.EditValue) + "',fjhj='" + sqlstr(fjhj.Text) + "',fpfj='" + sqlstr(fpfj.Text) + "',flsj='" + sqlstr(flsj.Text) + "' where fid=" + b.fid;
            // The grid rows are replaced as a whole: all t_wlyscm rows of this record are deleted
            // and the current grid rows reinserted in the same batch. A row no longer in view1
            // therefore disappears from the table.
            sqlaction += " delete from t_wlyscm where fwl=" + b.fid;


            for (int i = 0; i < view1.DataRowCount; i++)
            {
                sqlaction += " insert into t_wlyscm(fwl,fhpys,fhpcm,fjbtm,ftxm) values(" + b.fid + "," + view1.GetRowCellDisplayText(i, "fysid") + "," + view1.GetRowCellDisplayText(i, "fcmid") + ",'" + sqlstr(fjbtm.Text.Trim()) + "','"
                    + sqlstr(view1.GetRowCellDisplayText(i, "标签条形码")) + "')";
            }
            md.all.sql.procUpdate(sqlaction);
            if (b.fmsgedit == 1) md.all.alert("修改成功！", 1);
            b.settoolenable("修改");


            // Automatic audit after editing is controlled by b.fedittoautosh.
            if (b.fedittoautosh == 1) toolCheck_Click(null, null);
        }
        /// <summary>
        /// Rebuilds this record's label rows in t_fzzl, then opens a preview through
        /// mydm.printviewbill; toolPrint_Click does the same but calls printbill. The record must
        /// be saved (b.fid not 0), and at least one grid row must have 打印张数 above 0.
        /// </summary>
        public void toolPrintView_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.打印, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            if (b.fid == 0)
            {
                md.all.alert("商品资料未保存，请保存后再打印标签！", 4);
                return;
            }

            bool anyToPrint = false;
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                // A cell that does not convert to int is skipped by the empty catch instead of
                // ending the scan.
                try
                {
                    if (Convert.ToInt32(view1.GetRowCellValue(i, "打印张数")) > 0)
                    {
                        anyToPrint = true;
                        break;
                    }
                }
                catch { }
            }

            if (!anyToPrint)
            {
                md.all.alert("没有发现有打印张数大于0的数据！", 4);
                return;
            }

            // Label rows from an earlier run (fint1 = b.fid, fsjz 102) are deleted first, so they
            // are not printed again alongside this run's rows.
            md.all.sql.procUpdate("delete from t_fzzl where fint1=" + b.fid + " and fsjz=102");
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                try
                {
                    if (Convert.ToInt32(view1.GetRowCellValue(i, "打印张数")) > 0)
                    {
                        // One t_fzzl row is inserted per copy, each in its own procUpdate call
                        // with its own getMaxID id. Example: a row with 打印张数 3 gives three inserts
                        // with the same fint1, fint2 and fint3.
                        for (int j = 0; j <= Convert.ToInt32(view1.GetRowCellValue(i, "打印张数")) - 1; j++)
                        {
                            try
                            {
                                md.all.sql.procUpdate("insert into t_fzzl (fint1,fint2,fint3,fsjz,fid) values(" + b.fid + "," + view1.GetRowCellValue(i, "fysid") + "," + view1.GetRowCellValue(i, "fcmid") + ",102," + md.all.bill.getMaxID(1, "t_fzzl") + ")");
                            }
                            catch (Exception ex)
                            {
                                // A failed insert alerts and returns without printing. Rows
                                // already inserted in this run stay in t_fzzl until the next run
                                // deletes them.
                                md.all.alert("标签数据生成失败：" + ex.Message, 4);
                                return;
                            }
                        }
                    }
                }
                catch { }
            }

            mydm.printviewbill(b);
        }
        /// <summary>
        /// Same label-row rebuild as toolPrintView_Click, ending in mydm.printbill. toolSave_Click
        /// calls it when b.fsavetoautoprint is 1.
        /// </summary>
        public void toolPrint_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.打印, Convert.ToInt32(fzdr.EditValue), true) == 0) return;

            if (b.fid == 0)
            {
                md.all.alert("商品资料未保存，请保存后再打印标签！", 4);
                return;
            }

            bool anyToPrint = false;
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                try
                {
                    if (Convert.ToInt32(view1.GetRowCellValue(i, "打印张数")) > 0)
                    {
                        anyToPrint = true;
                        break;
                    }
                }
                catch { }
            }

            if (!anyToPrint)
            {
                md.all.alert("没有发现有打印张数大于0的数据！", 4);
                return;
            }

            md.all.sql.procUpdate("delete from t_fzzl where fint1=" + b.fid + " and fsjz=102");
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                try
                {
                    if (Convert.ToInt32(view1.GetRowCellValue(i, "打印张数")) > 0)
                    {
                        for (int j = 0; j <= Convert.ToInt32(view1.GetRowCellValue(i, "打印张数")) - 1; j++)
                        {
                            try
                            {
                                md.all.sql.procUpdate("insert into t_fzzl (fint1,fint2,fint3,fsjz,fid) values(" + b.fid + "," + view1.GetRowCellValue(i, "fysid") + "," + view1.GetRowCellValue(i, "fcmid") + ",102," + md.all.bill.getMaxID(1, "t_fzzl") + ")");
                            }
                            catch (Exception ex)
                            {
                                md.all.alert("标签数据生成失败：" + ex.Message, 4);
                                return;
                            }
                        }
                    }
                }
                catch { }
            }

            mydm.printbill(b);
        }


        /// <summary>
        /// Stores the current user and server time getdate() as auditor. The time shown on screen
        /// comes from a separate getSqlLongDate read. The form then turns read-only with picsh
        /// shown. Save and edit also call this for automatic audit.
        /// </summary>
        public void toolCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.审核, Convert.ToInt32(fzdr.EditValue), true) == 0) return;

            sqlaction = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
            md.all.sql.procUpdate(sqlaction);
            fshr.EditValue = md.all.sys.userid;
            fshrq.Text = md.all.sql.getSqlLongDate();

            if (b.fmsgsh == 1) md.all.alert("审核成功！", 1);

            md.all.bill.seteditreadonly(this, true);
            picsh.Visible = true;
            b.settoolenable("审核");
        }
        /// <summary>
        /// Stores fshr 0 and a null fshrq and clears both on screen. An empty 审核人 text is what
        /// loadbill treats as not audited, so the form becomes editable again.
        /// </summary>
        public void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.反审, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            sqlaction = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
            md.all.sql.procUpdate(sqlaction);
            fshr.EditValue = null;
            fshrq.Text = null;
            if (b.fmsgfs == 1) md.all.alert("反审成功！", 1);

            md.all.bill.seteditreadonly(this, false);
            picsh.Visible = false;
            b.settoolenable("反审");
        }
        /// <summary>
        /// Loads fids[0]. Nothing lies before it, so 首单 and 前单 are disabled and 后单 and 尾单 enabled.
        /// </summary>
        public void toolFirst_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }
            fid_index = 0;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = false;
            toolPreview.Enabled = false;
            toolNext.Enabled = true;
            toolEnd.Enabled = true;
        }

        /// <summary>
        /// Steps back one, or reloads the first record when already at index 0. When fid_index
        /// equals fids.Count(), as get_fids leaves it, the first press loads the last id.
        /// </summary>
        public void toolPreview_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }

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

        /// <summary>
        /// Steps forward unless already on the last index, and turns 后单/尾单 off once the last id is
        /// shown. Example with 3 ids: index 1 becomes 2, and both buttons are disabled.
        /// </summary>
        public void toolNext_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }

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
        /// <summary>
        /// Jumps to fids.Count() - 1, so only 首单 and 前单 stay enabled.
        /// </summary>
        public void toolEnd_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }

            fid_index = fids.Count() - 1;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = true;
            toolPreview.Enabled = true;
            toolNext.Enabled = false;
            toolEnd.Enabled = false;
        }
        /// <summary>
        /// When the form sits in a tab page of a tab control, both are reached through dynamic. The
        /// previous index is read before the page is removed and selected afterwards. Every failure
        /// is swallowed, so a form hosted some other way still reaches Close.
        /// </summary>
        public void toolexit_Click(object sender, EventArgs e)
        {
            try
            {
                dynamic tabPage = this.Parent;
                dynamic tabControl = this.Parent.Parent;
                int prevIndex = tabControl.SelectedTabPageIndex - 1;
                tabControl.TabPages.Remove(tabPage);
                try
                {
                    tabControl.SelectedTabPageIndex = prevIndex;
                }
                catch { }
            }
            catch { }

            Close();  //一定要写最后，不然会出错。
        }

        /// <summary>
        /// Opens the setprint dialog for b modally, centred on screen; btnsetprintbiaoqian_Click
        /// does the same.
        /// </summary>
        private void toolsetprint_Click(object sender, EventArgs e)
        {
            setprint f = new setprint(b);
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            f.ShowDialog();
        }

        private void btnprintbiaoqian_Click(object sender, EventArgs e)
        {
        }
        private void btnsetprintbiaoqian_Click(object sender, EventArgs e)
        {
            setprint f = new setprint(b);
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            f.ShowDialog();
        }

        /// <summary>
        /// Builds a purchase receipt for this goods record from the 入库 fields. The record must be
        /// saved, and date, warehouse, supplier, handler and a positive quantity are required; each
        /// failure focuses its field. A null quantity converts to 0 and is refused. A zero 进货价 only
        /// asks for confirmation.
        /// </summary>
        private void btnAutoSaveCGRK_Click(object sender, EventArgs e)
        {
            if (b.fid == 0)
            {
                md.all.alert("商品资料未保存无法获取资料信息，请保存后再生成采购入库数据！", 4);
                return;
            }

            if (frkrq.Text == "")
            {
                md.all.alert("没有填写入库日期！", 4);
                frkrq.Focus();
                return;
            }

            if (frkc.Text == "")
            {
                md.all.alert("没有填写入库仓！", 4);
                frkc.Focus();
                return;
            }

            if (frkgys.Text == "")
            {
                md.all.alert("没有填写入库供应商！", 4);
                frkgys.Focus();
                return;
            }

            if (frkjbr.Text == "")
            {
                md.all.alert("没有填写入库经办人！", 4);
                frkjbr.Focus();
                return;
            }

            if (Convert.ToDouble(frksl.EditValue) <= 0)
            {
                md.all.alert("没有填写入库数量！", 4);
                frksl.Focus();
                return;
            }

            if (Convert.ToDouble(fjhj.EditValue) == 0)
            {
                DialogResult result = MessageBox.Show("发现商品进货价是0，是否继续？", md.all.sys.msg, MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    fjhj.Focus();
                    return;
                }
            }

            // The header gets a new t_iostock id, number getno(1, 3010), type 3010, the supplier
            // and the handler. fshr is set to the creator and fshrq to getdate(), so the receipt
            // is stored already audited.
            int fid = md.all.bill.getMaxID(1, "t_iostock");
            sqlaction = " insert into t_iostock (fid,fbillno,ftype,frq,fbz,fzdr,fzdrq,fwldw,fjbr,fshr,fshrq) values(" + fid + ",'" + md.all.bill.getno(1, 3010)
                + "',3010,'" + sqlstr(frkrq.Text) + "','" + sqlstr(fbz.Text) + "'," + fzdr.EditValue + ",getdate()," + frkgys.EditValue + "," + frkjbr.EditValue + "," + fzdr.EditValue + ",getdate())";

            // One entry line carries the quantity, the price and fje = quantity × price, with fys
            // and fcm 0 rather than any grid row's ids. Example: quantity 10 at 25.5 gives fje
            // 255. The header and the line go in one procUpdate call.
            sqlaction = sqlaction + " insert into t_iostockentry (fid,fwl,fdw,fys,fcm,fsl,fdj,fje,frkc,fms,fio,frq,fshzt,ftype,fwldw) values("
                + fid + ","
                + b.fid + ","
                + fjbdw.EditValue + ","
                + 0 + ","
                + 0 + ","
                + Convert.ToDouble(frksl.EditValue) + ","
                + Convert.ToDouble(fjhj.EditValue) + ","
                + Convert.ToDouble(frksl.EditValue) * Convert.ToDouble(fjhj.EditValue) + ","
                + frkc.EditValue + ",'商品资料界面生成的入库',1,'" + sqlstr(frkrq.Text) + "',1,"
                + "3010" + "," + frkgys.EditValue
                + ") ";
            md.all.sql.procUpdate(sqlaction);
            md.all.alert("生成入库单成功了！", 1);
            // The stock totals in 总库存 are reread once the receipt is stored.
            getZKC();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// String overload of the quote doubler: null gives an empty string, and each ' becomes ''.
        /// String arguments such as fname.Text.Trim() bind here; object arguments bind to
        /// sqlstr(object).
        /// </summary>
        private static string sqlstr(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
