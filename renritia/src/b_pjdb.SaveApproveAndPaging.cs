/*
 * Handles the toolbar actions of a transfer-slip form: saving a new slip, rewriting an existing
 * one, printing, approving, unapproving and stepping through the slip ids held in fids. Save and
 * edit read the grid view1 row by row and build up every SQL statement in the shared action field,
 * which is then sent in a single all.sql.procUpdate call. Each grid row becomes two rows in
 * b.ftbl1, one with fio -1 and fshow 1 and one with fio 1 and fshow 0. Approve and unapprove write
 * the status to both b.ftbl and b.ftbl1, then call getjskc_ckc for fckc and getjskc_rkc for frkc
 * on every row. All handlers share the form state b (fid, table names, option flags), and
 * navigation works by changing b.fid and calling loadbill.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using md;
using FarPoint.Win.Spread;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;

namespace renritia
{
    partial class b_pjdb
    {
        /// <summary>
        /// Doubles every single quote so a value can sit between quotes in the concatenated SQL,
        /// e.g. O'Neil becomes O''Neil; Convert.ToString turns null into an empty string, so a null
        /// field is written as ''.
        /// </summary>
        private static string quote(object v)
        {
            return Convert.ToString(v).Replace("'", "''");
        }

        /// <summary>
        /// Inserts a new slip: after the checks it takes a new fid and bill number, builds one
        /// header insert plus two detail inserts per grid row, sends the whole batch at once, then
        /// runs the follow-up actions chosen by b's option flags.
        /// </summary>
        public void toolSave_Click(object sender, System.EventArgs e)
        {
            int i;
            // A true result from chkdogrs (another connection is writing the tables) stops the save
            // before anything is read or written, with no message from this method.
            if (md.all.chkdogrs("t_iostock", "t_iocw"))
                return;
            // Changing the focused row makes the grid post a pending cell edit before cells are
            // read; with 5 rows the focus moves to handle 3.
            view1.FocusedRowHandle = view1.RowCount - 2;
            if (all.bill.checkmust(this) == false)
                return;
            if (Convert.ToDateTime(frq.Text) < Convert.ToDateTime("1990-01-01"))
            {
                all.alert("日期不能小于1990-01-01，这样会影响产品库存！",4);
                frq.Focus();
                return;
            }
            // Only row 0 is tested here, so a slip whose first row lacks a 品名/条形码 value is refused
            // even if later rows are filled.
            if (view1.GetRowCellValue(0, "品名/条形码") == null || (view1.GetRowCellValue(0, "品名/条形码") == System.DBNull.Value))
            {
                all.alert("未填写分录行数据！", 1);
                grid1.Focus();
                return;
            }

            // b.fid must be assigned before the SQL is built, because the header insert and every
            // detail insert embed it as fid; fbillno is filled from getno so the insert can read
            // it back from the text box.
            b.fid = all.bill.getMaxID(1, b.ftbl);
            fbillno.Text = all.bill.getno(1, b.id);
            // The creation time comes from the database server through getSqlLongDate, not from
            // the local clock.
            fzdrq.Text = all.sql.getSqlLongDate();


            // fzdr, fwldw and fjbr are concatenated without quotes, so their EditValues enter the
            // SQL as bare values; only text fields pass through quote.
            action = " insert into " + b.ftbl + " (fid,fbillno,ftype,frq,fbz,fzdr,fzdrq,fwldw,fjbr) values("
            + b.fid + ",'" + quote(fbillno.Text) + "'," + b.id + ",'" + quote(frq.Text) + "','" + quote(fbz.Text) + "'," + fzdr.EditValue + ",'" +
            quote(fzdrq.Text) + "'," + fwldw.EditValue + "," + fjbr.EditValue + ")";
            for (i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellValue(i, "品名/条形码") == null || (view1.GetRowCellValue(i, "品名/条形码") == System.DBNull.Value))
                    continue;
                // A DBNull cell becomes the string "0" and a filled cell a number, so each v field
                // always prints into the SQL as a literal; the item id itself is read from the
                // 商品内码 column.
                if (view1.GetRowCellValue(i, "品名/条形码") == System.DBNull.Value)
                    vwl = "0";
                else
                    vwl = Convert.ToInt32(view1.GetRowCellValue(i, "商品内码"));

                if (view1.GetRowCellValue(i, "单位") == System.DBNull.Value)
                    vdw = "0";
                else
                    vdw = Convert.ToInt32(view1.GetRowCellValue(i, "单位"));

                if (view1.GetRowCellValue(i, "数量") == System.DBNull.Value)
                    vsl = "0";
                else
                    vsl = Convert.ToDouble(view1.GetRowCellValue(i, "数量"));

                if (view1.GetRowCellValue(i, "单价") == System.DBNull.Value)
                    vdj = "0";
                else
                    vdj = Convert.ToDouble(view1.GetRowCellValue(i, "单价"));

                if (view1.GetRowCellValue(i, "金额") == System.DBNull.Value)
                    vje = "0";
                else
                    vje = Convert.ToDouble(view1.GetRowCellValue(i, "金额"));

                if (view1.GetRowCellValue(i, "出库仓") == System.DBNull.Value)
                    vckc = "0";
                else
                    vckc = Convert.ToInt32(view1.GetRowCellValue(i, "出库仓"));
                if (view1.GetRowCellValue(i, "入库仓") == System.DBNull.Value)
                    vrkc = "0";
                else
                    vrkc = Convert.ToInt32(view1.GetRowCellValue(i, "入库仓"));

                vckc = fckc.EditValue;
                vrkc = frkc.EditValue;


                // The description uses the cell's display text rather than its raw value and is
                // quoted when inserted.
                if (view1.GetRowCellValue(i, "描述") == System.DBNull.Value)
                    vms = "";
                else
                    vms = view1.GetRowCellDisplayText(i, "描述");

                // Two detail rows are written per grid row, identical except for fio and fshow;
                // e.g. 3 grid rows give 1 header insert plus 6 detail inserts, 7 statements in
                // action.
                action = action + " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fshow,fwldw) values(" + b.id + "," + b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + "," + vje + "," + vzk + "," + vckc + "," + vrkc + ",'" + quote(vms) + "',-1,'" + quote(frq.Text) +"',1,'" + quote(fwldw.EditValue) + "') ";
     action = action + " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fshow,fwldw) values(" + b.id + "," + b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + "," + vje + "," + vzk + "," + vckc + "," + vrkc + ",'" + quote(vms) + "',1,'" + quote(frq.Text) +"',0,'" + quote(fwldw.EditValue) + "') ";
  

            }
            // Every statement built above reaches the database in this one call.
            all.sql.procUpdate(action);
            if (b.fmsgsave == 1)
                all.alert("保存成功！", 1);
            b.settoolenable("保存");
            // After the write, automatic approval, printing and either a new slip or get_fids run
            // in that order, each gated by its own b flag.
            if (b.fshbz == "自动审核")
                toolCheck_Click(null, null);
            if (b.fsavetoautoprint == 1)
                toolPrint_Click(null, null);
            if (b.fsavetoautonew == 1)
                toolAdd_Click(null, null);
            else
                get_fids();
        }

        
        /// <summary>
        /// Rewrites the current slip in place: it keeps b.fid and the bill number, updates the
        /// header fields frq, fjbr and fbz, and replaces all detail rows.
        /// </summary>
        public void toolEdit_Click(object sender, System.EventArgs e)
        {
            int i;
            if (md.all.chkdogrs("t_iostock", "t_iocw"))
                return;
            // Needs the xg right, checked against the slip's creator in fzdr; a result of 0 stops
            // the edit.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.xg, Convert.ToInt32(fzdr.EditValue), true) == 0)
                return;
            view1.FocusedRowHandle = view1.RowCount - 2;
            if (all.bill.checkmust(this) == false)
                return;
            if (Convert.ToDateTime(frq.Text) < Convert.ToDateTime("1990-01-01"))
            {
                all.alert("日期不能小于1990-01-01，这样会影响产品库存！",4);
                frq.Focus();
                return;
            }
            if (view1.GetRowCellValue(0, "品名/条形码") == null || (view1.GetRowCellValue(0, "品名/条形码") == System.DBNull.Value))
            {
                all.alert("未填写分录行数据！", 1);
                grid1.Focus();
                return;
            }
            //主表
            action = " update " + b.ftbl + " set frq='" + quote(frq.Text) + "',fjbr=" + fjbr.EditValue + ",fbz='" + quote(fbz.EditValue) + "' where fid=" + b.fid;
            //子表
            action = action + " delete from " + b.ftbl1 + " where fid=" + b.fid;
            // The header update and a delete of every b.ftbl1 row with this fid are already in
            // action, so this loop rebuilds all detail rows from the grid using the same two-row
            // pattern as save.
            for (i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellValue(i, "品名/条形码") == null || (view1.GetRowCellValue(i, "品名/条形码") == System.DBNull.Value))
                    continue;
                if (view1.GetRowCellValue(i, "品名/条形码") == System.DBNull.Value)
                    vwl = "0";
                else
                    vwl = Convert.ToInt32(view1.GetRowCellValue(i, "商品内码"));

                if (view1.GetRowCellValue(i, "单位") == System.DBNull.Value)
                    vdw = "0";
                else
                    vdw = Convert.ToInt32(view1.GetRowCellValue(i, "单位"));

                if (view1.GetRowCellValue(i, "数量") == System.DBNull.Value)
                    vsl = "0";
                else
                    vsl = Convert.ToDouble(view1.GetRowCellValue(i, "数量"));

                if (view1.GetRowCellValue(i, "单价") == System.DBNull.Value)
                    vdj = "0";
                else
                    vdj = Convert.ToDouble(view1.GetRowCellValue(i, "单价"));

                if (view1.GetRowCellValue(i, "金额") == System.DBNull.Value)
                    vje = "0";
                else
                    vje = Convert.ToDouble(view1.GetRowCellValue(i, "金额"));

                if (view1.GetRowCellValue(i, "出库仓") == System.DBNull.Value)
                    vckc = "0";
                else
                    vckc = Convert.ToInt32(view1.GetRowCellValue(i, "出库仓"));
                if (view1.GetRowCellValue(i, "入库仓") == System.DBNull.Value)
                    vrkc = "0";
                else
                    vrkc = Convert.ToInt32(view1.GetRowCellValue(i, "入库仓"));


                vckc = fckc.EditValue;
                vrkc = frkc.EditValue;

                if (view1.GetRowCellValue(i, "描述") == System.DBNull.Value)
                    vms = "";
                else
                    vms = view1.GetRowCellDisplayText(i, "描述");

                action = action + " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fshow,fwldw) values(" + b.id + "," + b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + "," + vje + "," + vzk + "," + vckc + "," + vrkc + ",'" + quote(vms) + "',-1,'" + quote(frq.Text) +"',1,'" + quote(fwldw.EditValue) + "') ";
 action = action + " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fshow,fwldw) values(" + b.id + "," + b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + "," + vje + "," + vzk + "," + vckc + "," + vrkc + ",'" + quote(vms) + "',1,'" + quote(frq.Text) +"',0,'" + quote(fwldw.EditValue) + "') ";
   
            }
            // The delete and the re-inserts are sent together, so the detail rows on the server
            // match the grid only after this call.
            all.sql.procUpdate(action);
            
            if (b.fmsgedit == 1)
                all.alert("修改成功！", 1);
            b.settoolenable("修改");
            // With fedittoautosh set to 1, an edit is followed straight away by approval.
            if (b.fedittoautosh == 1)
                toolCheck_Click(null, null);
        }


        /// <summary>
        /// Preview and print both require the yl right; the report work itself is passed to mydm
        /// with the form state b.
        /// </summary>
        public void toolPrintView_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.yl, Convert.ToInt32(fzdr.EditValue), true) == 0)
                return;
            mydm.printviewbill(b);
        }
        public void toolPrint_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.yl, Convert.ToInt32(fzdr.EditValue), true) == 0)
                return;

            mydm.printbill(b);

        }
        /// <summary>
        /// Approves the slip after the sh right check, records the approver, marks the detail rows,
        /// recalculates stock for each row and locks the form.
        /// </summary>
        public void toolCheck_Click(object sender, System.EventArgs e)
        {
            int i;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.sh, Convert.ToInt32(fzdr.EditValue), true) == 0)
                return;
            // When chkshenhe returns false the slip is reloaded from the database, so the form
            // shows its stored state, and nothing is written.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, fbillno.Text) == false)
            {
                loadbill();
                return;
            }
            // fshrq takes getdate(), the database server's time, while fshr takes the current user
            // id; the detail rows get fshzt=1.
            action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
action = action + " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid;
            md.all.sql.procUpdate(action);
            // The form fields are set directly instead of reloading the slip, so the grid rows
            // stay in place for the loops below.
            fshr.EditValue = md.all.sys.userid;
            fshrq.Text = all.sql.getSqlLongDate();

            if (b.fmsgsh == 1)
            {
                all.alert("审核成功！",1);
            }
            // Each grid row's 商品内码 is passed first with fckc, then in a second pass with frkc,
            // using row index i.
            for (i = 0; i < view1.DataRowCount; i++)
            {
                getjskc_ckc( fckc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0, i);
            }
            for (i = 0; i < view1.DataRowCount; i++)
            {
                getjskc_rkc( frkc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0, i);
            }
            // Locking the editors and showing picsh mark the slip as approved; settoolenable then
            // switches the toolbar state.
            md.all.bill.seteditreadonly(this, true);
            picsh.Visible = true;
            b.settoolenable("审核");
        }

        /// <summary>
        /// Reverses approval after the fs right check; note the reversed test: here a true result
        /// from chkfanshenhe reloads the slip and stops.
        /// </summary>
        public void toolUnCheck_Click(object sender, System.EventArgs e)
        {
              int i;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.fs, Convert.ToInt32(fzdr.EditValue), true) == 0)
                return;
            if (md.all.bill.chkfanshenhe(b.fid, b.ftbl, fbillno.Text) == true)
            {
                loadbill();
                return;
            }
            // fshr goes back to 0 and fshrq to null on the header, and fshzt to 0 on the detail
            // rows.
            action = " update " + b.ftbl  + " set fshr=0,fshrq=null where fid=" + b.fid;
action = action + " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid;
          
            md.all.sql.procUpdate(action);
            fshr.EditValue = null;
            fshrq.Text = null;

            if (b.fmsgfs == 1)
            {
                all.alert("反审成功！", 1);
            }
            // Stock is recalculated for fckc and then frkc, the same way as in approval but after
            // the status has been cleared.
            for (i = 0; i < view1.DataRowCount; i++)
            {
                getjskc_ckc( fckc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0, i);
                      
            }
            for (i = 0; i < view1.DataRowCount; i++)
            {
                getjskc_rkc( frkc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0, i);
 
            }

            md.all.bill.seteditreadonly(this, false);
              
            picsh.Visible = false;
            b.settoolenable("反审");
        }

        /// <summary>
        /// All four navigation handlers return silently when fids is null and alert when it is
        /// empty; each sets fid_index, copies the id into b.fid and calls loadbill.
        /// </summary>
        public void toolFirst_Click(object sender, System.EventArgs e)
        {
            if (fids == null)
                return;
            if (fids.Count() == 0)
            {
                all.alert("没有发现单据！",4);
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

        public void toolPreview_Click(object sender, System.EventArgs e)
        {
            if (fids == null)
                return;
            if (fids.Count() == 0)
            {
                all.alert("没有发现单据！",4);
                return;
            }
            // At index 0 the index does not move, so the same slip is reloaded; e.g. from index 2
            // the slip at index 1 loads and all four buttons stay enabled.
            if (fid_index > 0)
                fid_index--;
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

        public void toolNext_Click(object sender, System.EventArgs e)
        {
            if (fids == null)
                return;
            if (fids.Count() == 0)
            {
                all.alert("没有发现单据！",4);
                return;
            }
            // The index stops at the last entry; with 5 ids, Next from index 3 loads index 4 and
            // disables Next and End.
            if (fid_index < fids.Count()-1)
                fid_index++;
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

        public void toolEnd_Click(object sender, System.EventArgs e)
        {
            if (fids == null)
                return;
            if (fids.Count() == 0)
            {
                all.alert("没有发现单据！",4);
                return;
            }
            // Jumps to the last id, e.g. index 4 when fids holds 5 ids.
            fid_index = fids.Count() - 1;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = true;
            toolPreview.Enabled = true;
            toolNext.Enabled = false;
            toolEnd.Enabled = false;
        }



        public void toolKC_Click(object sender, System.EventArgs e)
        {

        }

    }
}
