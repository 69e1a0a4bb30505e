/*
 * Runs the toolbar actions of the points-redemption bill form: saving a new bill, saving edits,
 * printing, approving, reversing approval and moving through the browse list fids. Save and edit
 * first check the member's points against the 所需积分 footer total, then the stock rule, the busy
 * check, required fields, the date and the first line. Only after that do they build one SQL batch
 * in this.action, made of a header insert or update plus one line insert per filled row, and send
 * it in a single procUpdate call. Approval adds the points total to the member's fdhjf and takes
 * it from fzxjf, and reversal undoes this. Both then refresh each row's stock and toggle read-only
 * mode. The shared object b supplies the bill id, table names and follow-up flags, and navigation
 * keeps fid_index inside fids before calling loadbill.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using md;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Linq;
 
namespace renritia
{
    public partial class b_dhck : Form
    {
        /// <summary>
        /// Saves an unsaved bill (b.fid of 0, as toolAdd and toolCopy leave it) as a new header row
        /// and new line rows. Every check runs before any SQL is built, so a failed check leaves
        /// the database untouched.
        /// </summary>
        public void toolSave_Click(Object sender, EventArgs e)
        {
            //保存单据
            if (System.Convert.ToInt16(md.all.sys.sysobj[0]) == 1)
            {
                // When sysobj[0] converts to 1, any data row whose quantity exceeds its 即时库存
                // blocks the save. The empty catch skips rows whose cells do not convert, such as
                // a blank line.
                for (int i = 0; i < (view1.DataRowCount); i++)
                {
                    try
                    {
                        // For example, a quantity of 5 against a stock of 3 stops the save. A
                        // quantity of 0 or less never triggers the check.
                        if (System.Convert.ToDouble(view1.GetRowCellValue(i, "数量")) > 0 && System.Convert.ToDouble(view1.GetRowCellValue(i, "即时库存")) < System.Convert.ToDouble(view1.GetRowCellValue(i, "数量")))  //不能负数出库
                        {
                            md.all.alert("发现有负库存商品要出库，系统不让负库存出库的！");
                            return;
                        }
                    }
                    catch { }
                }
            }


           
            // fkhtext_Validated is re-run before fdqjf is read, so the comparison below uses
            // whatever that handler leaves in the form.
            fkhtext_Validated(null, null);
            // The summary is refreshed so that the footer total read next counts the current cell
            // values.
            view1.Columns["所需积分"].Summary.View.RefreshData();
            double jf = System.Convert.ToDouble( view1.Columns["所需积分"].SummaryItem.SummaryValue);
            if (System.Convert.ToDouble(fdqjf.Text) < jf)
            {
                md.all.alert("所需积分大于当前vip会员现有积分，无法兑换！");
                return;
            }


            // When chkdogrs reports t_iostock and t_iocw as busy, the save stops here without an
            // alert of its own.
            if (md.all.chkdogrs("t_iostock", "t_iocw") == true)
            {
                return; //有单据在操作
            }

            //结束编辑
            view1.FocusedRowHandle = (view1.RowCount - 2); //最后一行是合计行
            // checkmust false ends the save, and any message comes from checkmust itself.
            if (md.all.bill.checkmust(this) == false)
            {
                return;
            }
            // Dates before 1990-01-01 are refused. Text in frq that cannot be parsed makes
            // Convert.ToDateTime throw instead.
            if (System.Convert.ToDateTime(frq.Text) < System.Convert.ToDateTime("1990-01-01"))
            {
                md.all.alert("日期不能小于1990-01-01，这样会影响产品库存！");
                frq.Focus();
                return;
            }

            // Only row 0 is checked. A bill whose first line is empty is refused even if later
            // rows are filled.
            if (view1.GetRowCellValue(0, "品名/条形码") == null || (view1.GetRowCellValue(0, "品名/条形码") == System.DBNull.Value)) //没有分录行
            {
                md.all.alert("未填写分录行数据！", 1);
                grid1.Focus();
                return;
            }
            //品名和条形码列必填


            //插入主表
            b.fid = md.all.bill.getMaxID(1, b.ftbl);
            // The number shown since toolAdd or toolCopy is replaced here by getno with mode 1.
            // Those methods use mode 0.
            fbillno.Text = md.all.bill.getno(1, b.id);
            fzdrq.Text = md.all.sql.getSqlLongDate();
            // Text fields are quote-doubled. Lookup EditValues are concatenated as they are.
            // fvipid must parse as Int64, or the save throws before any SQL runs.
            this.action = " insert into " + b.ftbl + " (fid,fbillno,ftype,frq,fbz,fzdr,fzdrq,fwldw,fjbr,fhyid) values(" +b.fid + ",'"+ fbillno.Text.Replace("'", "''") + "'," + b.id+",'" +
                frq.Text.Replace("'", "''") + "','" + fbz.Text.Replace("'", "''") + "'," + fzdr.EditValue +",'" + fzdrq.Text.Replace("'", "''") + "'," + fwldw.EditValue + "," + fjbr.EditValue + "," + System.Convert.ToInt64(fvipid.Text) + ")";
           
            //插入分录
            for (int i = 0;  i <(view1.DataRowCount); i++)
            {
                // Rows without an item are skipped, so empty rows between lines produce no insert.
                if (view1.GetRowCellValue(i, "品名/条形码") == null || (view1.GetRowCellValue(i, "品名/条形码") == System.DBNull.Value))
                {
                    continue;
                }
                if (view1.GetRowCellValue(i, "品名/条形码") == System.DBNull.Value)
                {
                        vwl = "0";
                    }
                    else
                    {
                        vwl = Convert.ToInt32(view1.GetRowCellValue(i,"商品内码"));
                    }
                    // Each empty cell becomes the literal 0 in the SQL and each filled cell is
                    // converted. For example, a line with no unit writes fdw as 0, and unit text
                    // that is not numeric makes Convert.ToInt32 throw.
                    if (view1.GetRowCellValue(i, "单位") == System.DBNull.Value)
                    {
                        vdw = "0";
                    }
                    else
                    {
                        vdw = Convert.ToInt32(view1.GetRowCellValue(i, "单位"));
                    }
                    if (view1.GetRowCellValue(i, "数量") == System.DBNull.Value)
                    {
                        vsl = "0";
                    }
                    else
                    {
                        vsl = Convert.ToDouble(view1.GetRowCellValue(i, "数量"));
                    }
                    if (view1.GetRowCellValue(i, "单价") == System.DBNull.Value)
                    {
                        vdj = "0";
                    }
                    else
                    {
                        vdj = Convert.ToDouble(view1.GetRowCellValue(i, "单价"));
                    }
                    if (view1.GetRowCellValue(i, "金额") == System.DBNull.Value)
                    {
                        vje = "0";
                    }
                    else
                    {
                        vje = Convert.ToDouble(view1.GetRowCellValue(i, "金额"));
                    }
                    // jf, which held the footer total, is reused here for the current line's
                    // points. After the loop it holds the last line's value.
                    if (view1.GetRowCellValue(i, "所需积分") == System.DBNull.Value)
                    {
                        jf = 0;
                    }
                    else
                    {
                        jf = Convert.ToDouble(view1.GetRowCellValue(i, "所需积分"));
                    }
                    if (view1.GetRowCellValue(i, "出库仓") == System.DBNull.Value)
                    {
                        vckc = "0";
                    }
                    else
                    {
                        vckc = Convert.ToInt32(view1.GetRowCellValue(i, "出库仓"));
                    }
                    if (view1.GetRowCellValue(i, "入库仓") == System.DBNull.Value)
                    {
                        vrkc = "0";
                    }
                    else
                    {
                        vrkc = Convert.ToInt32(view1.GetRowCellValue(i, "入库仓"));
                    }
                    // The warehouse values just read from the row are replaced by the header's
                    // fckc and frkc, so every line stores the header warehouses.
                    vckc = fckc.EditValue;
                    vrkc = frkc.EditValue;
                    // The description is taken from the cell's display text with quotes doubled.
                    // An empty cell writes an empty string.
                    if (view1.GetRowCellValue(i, "描述") == System.DBNull.Value)
                    {
                        vms = "";
                    }
                    else
                    {
                        vms = view1.GetRowCellDisplayText(i, "描述").Replace("'", "''");
                    }

                    // Each line gets the bill type b.id and the header fid, the form fields vys 0,
                    // vcm 0 and vzk 1, fio of -1, fshow of 1, and the header date and fwldw again.
                    this.action = this.action + " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fshow,fwldw,fsxjf) values(" +
                        b.id + "," + b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + "," + vje + "," + vzk + "," + vckc + "," + vrkc + ",'" + vms + "',-1,'"+frq.Text.Replace("'", "''")+"',1,'"+Convert.ToString(fwldw.EditValue).Replace("'", "''")+"',"+jf+")  ";

            }

            // The header and all line inserts go to the database in this one call.
            md.all.sql.procUpdate(this.action);
            if (b.fmsgsave == 1)
            {
                md.all.alert("保存成功！", 1);
            }
            // The toolbar switches to its saved state before any follow-up action runs.
            b.settoolenable("保存");
        

            //保存自动审核
            if (b.fshbz == "自动审核")
            {
                // Automatic approval goes through toolCheck_Click, which repeats the points check
                // and also checks the audit right.
                toolCheck_Click(null, null);
            }
            //保存自动打印
            if (b.fsavetoautoprint == 1)
            {
                toolPrint_Click(null, null);
            }
          

            // After a save the form either starts a new bill or rebuilds the browse list. The list
            // rebuild also puts fid_index one past the last id and disables Next and End.
            if (b.fsavetoautonew == 1) //保存后自动新增一单
            {
                toolAdd_Click(null, null);
            }
            else
            {
                get_fids();  //获取查询找单界面的所有满足条件的单据fid数组
            }
        }

        /// <summary>
        /// Saves changes to a bill that already has an id. It runs the same checks as
        /// toolSave_Click, plus the modify right for bills made by fzdr. It rewrites the header's
        /// date, handler, remarks and member, but not the bill number or the maker.
        /// </summary>
        public void toolEdit_Click(Object sender, EventArgs e)
        {
            //修改单据

            fkhtext_Validated(null, null);
            view1.Columns["所需积分"].Summary.View.RefreshData();
            double jf = System.Convert.ToDouble(view1.Columns["所需积分"].SummaryItem.SummaryValue);
            if (System.Convert.ToDouble(fdqjf.Text) < jf)
            {
                md.all.alert("所需积分大于当前vip会员现有积分，无法兑换！");
                return;
            }

     

            // The busy check comes before the rights check here, while save has no rights check at
            // all.
            if (md.all.chkdogrs("t_iostock", "t_iocw") == true)
            {
                return; //有单据在操作
            }

            //权限检测
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_edit, Convert.ToInt32(fzdr.EditValue),true) == 0)
            {
                return;
            }


            //结束编辑
            view1.FocusedRowHandle = (view1.RowCount - 2);  //最后一行是合计行
            if (md.all.bill.checkmust(this) == false)
            {
                return;
            }
            if (System.Convert.ToDateTime(frq.Text) < System.Convert.ToDateTime("1990-01-01"))
            {
                md.all.alert("日期不能小于1990-01-01，这样会影响产品库存！");
                frq.Focus();
                return;
            }

            if (view1.GetRowCellValue(0, "品名/条形码") == null || (view1.GetRowCellValue(0, "品名/条形码") == System.DBNull.Value)) //没有分录行
            {
                md.all.alert("未填写分录行数据！", 1);
                grid1.Focus();
                return;
            }

            //修改主表
            this.action = " update " + b.ftbl + " set frq='" + frq.Text.Replace("'", "''") + "',fjbr=" + fjbr.EditValue + ",fbz='" + Convert.ToString(fbz.EditValue).Replace("'", "''") + "',fhyid=" + System.Convert.ToInt64(fvipid.Text) + " where fid=" + b.fid;

            //merge 分录
            //删除分录
            this.action = this.action + " delete from " + b.ftbl1 + " where fid=" + b.fid;
            //插入分录
            for (int i = 0; i < (view1.DataRowCount); i++)
            {
                // Lines are rebuilt from the grid, not matched one by one. The batch deletes every
                // old line of b.fid and reinserts the filled rows, using the same per-cell rules
                // as save.
                if (view1.GetRowCellValue(i, "品名/条形码") == null || (view1.GetRowCellValue(i, "品名/条形码") == System.DBNull.Value))
                {
                    continue;
                }
                if (view1.GetRowCellValue(i, "品名/条形码") == System.DBNull.Value)
                {
                    vwl = "0";
                }
                else
                {
                    vwl = Convert.ToInt32(view1.GetRowCellValue(i, "商品内码"));
                }
                if (view1.GetRowCellValue(i, "单位") == System.DBNull.Value)
                {
                    vdw = "0";
                }
                else
                {
                    vdw = Convert.ToInt32(view1.GetRowCellValue(i, "单位"));
                }
                if (view1.GetRowCellValue(i, "数量") == System.DBNull.Value)
                {
                    vsl = "0";
                }
                else
                {
                    vsl = Convert.ToDouble(view1.GetRowCellValue(i, "数量"));
                }
                if (view1.GetRowCellValue(i, "单价") == System.DBNull.Value)
                {
                    vdj = "0";
                }
                else
                {
                    vdj = Convert.ToDouble(view1.GetRowCellValue(i, "单价"));
                }
                if (view1.GetRowCellValue(i, "金额") == System.DBNull.Value)
                {
                    vje = "0";
                }
                else
                {
                    vje = Convert.ToDouble(view1.GetRowCellValue(i, "金额"));
                }
                if (view1.GetRowCellValue(i, "所需积分") == System.DBNull.Value)
                {
                    jf = 0;
                }
                else
                {
                    jf = Convert.ToDouble(view1.GetRowCellValue(i, "所需积分"));
                }
                if (view1.GetRowCellValue(i, "出库仓") == System.DBNull.Value)
                {
                    vckc = "0";
                }
                else
                {
                    vckc = Convert.ToInt32(view1.GetRowCellValue(i, "出库仓"));
                }
                if (view1.GetRowCellValue(i, "入库仓") == System.DBNull.Value)
                {
                    vrkc = "0";
                }
                else
                {
                    vrkc = Convert.ToInt32(view1.GetRowCellValue(i, "入库仓"));
                }
                vckc = fckc.EditValue;
                vrkc = frkc.EditValue;
                if (view1.GetRowCellValue(i, "描述") == System.DBNull.Value)
                {
                    vms = "";
                }
                else
                {
                    vms = view1.GetRowCellDisplayText(i, "描述").Replace("'", "''");
                }

                this.action = this.action + " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fshow,fwldw,fsxjf) values(" +
                    b.id + "," + b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + "," + vje + "," + vzk + "," + vckc + "," + vrkc + ",'" + vms + "',-1,'" + frq.Text.Replace("'", "''") + "',1,'" + Convert.ToString(fwldw.EditValue).Replace("'", "''") + "'," + jf + ")  ";


            }

            // The update, the delete and the reinserts run in one batch, so after saving the
            // stored lines match the grid's filled rows.
            md.all.sql.procUpdate(this.action);
             if (b.fmsgedit == 1)
            {
                md.all.alert("修改成功！", 1);
            }
            b.settoolenable("修改");
            // When fedittoautosh is 1, a successful edit goes straight on to approval.
            if (b.fedittoautosh == 1)
            {
                toolCheck_Click(null, null);
            }
        }

        /// <summary>
        /// Print preview needs the print right for bills made by fzdr and then hands the whole bill
        /// object to printviewbill.
        /// </summary>
        public void toolPrintView_Click(Object sender, EventArgs e)
        {
            //权限检测
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_print, Convert.ToInt32(fzdr.EditValue),true) == 0)
            {
                return;
            }
            mydm.printviewbill(b);
        }

        /// <summary>
        /// Direct printing uses the same print right check. toolSave_Click also calls this handler
        /// when fsavetoautoprint is 1.
        /// </summary>
        public void toolPrint_Click(Object sender, EventArgs e)
        {
            //权限检测
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_print, Convert.ToInt32(fzdr.EditValue),true) == 0)
            {
                return;
            }
           
             mydm.printbill(b);
        }

        /// <summary>
        /// Approves the current bill. The member must still have enough points, because approval is
        /// the step that moves the points total on t_huiyuan.
        /// </summary>
        public void toolCheck_Click(Object sender, EventArgs e)
        {
            //审核单据
            fkhtext_Validated(null, null);
            view1.Columns["所需积分"].Summary.View.RefreshData();
            double jf = System.Convert.ToDouble(view1.Columns["所需积分"].SummaryItem.SummaryValue);
            if (System.Convert.ToDouble(fdqjf.Text) < jf)
            {
                md.all.alert("所需积分大于当前vip会员现有积分，无法兑换！");
                return;
            }
            //权限检测
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_audit, Convert.ToInt32(fzdr.EditValue), true) == 0)
            {
                return;
            }

            // When chkshenhe returns false, the bill is reloaded so the form shows its stored
            // state, and nothing is written.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, fbillno.Text) == false)
            {
                loadbill();
                return;
            }

            // The approver is the current user, and the approval date comes from the database's
            // getdate(). Every line row of b.fid gets fshzt 1.
            this.action = " update " + b.ftbl + " set fshr=" +md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
            this.action = this.action + " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid;

            view1.Columns["所需积分"].Summary.View.RefreshData();

            // jf is still the footer total from above. For example, 120 points add 120 to fdhjf
            // and take 120 from fzxjf for the member whose fid is in fvipid.
            this.action = this.action + " update t_huiyuan set fdhjf=fdhjf+" + jf + ",fzxjf=fzxjf-" +jf + " where fid=" +System.Convert.ToInt64(fvipid.Text) + " ";
       

            md.all.sql.procUpdate( this.action);

            //在界面上增加审核人，审核日期
            fshr.EditValue = md.all.sys.userid;
            // The displayed date is a fresh getSqlLongDate value, read separately from the
            // getdate() written above.
            fshrq.Text = md.all.sql.getSqlLongDate();
            if (b.fmsgsh == 1)
            {
                md.all.alert("审核成功！", 1);
            }
            fkhtext_Validated(null, null);
            //实时更新每一项的库存
            for (int i = 0; i < (view1.DataRowCount); i++)
            {
                // Each row's stock is re-read from t_kcmxb for the header's fckc, with fys and fcm
                // of 0. A row with no item id gets its stock cell cleared.
                getjskc( fckc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0,i);
            }
            // The form locks and shows the stamp picture, matching what loadbill does for a bill
            // with an auditor.
            md.all.bill.seteditreadonly(this, true);
            this.picsh.Visible = true;
            b.settoolenable("审核");
        }
        
        /// <summary>
        /// Reverses approval. Unlike approval, it does not compare the member's points first.
        /// </summary>
        public void toolUnCheck_Click(Object sender, EventArgs e)
        {
            //反审单据

            //权限检测
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_uncheck, Convert.ToInt32(fzdr.EditValue),true) == 0)
            {
                return;
            }


            //反审之前检测是否被别人审核状态更改过，且库存是否允许反审
            if (md.all.bill.chkfanshenhe(b.fid, b.ftbl, fbillno.Text) == true)
            {
                loadbill();
                return; //单据审核状态已被别人改过了
            }




            // The approver is reset to 0 and the date to null, and every line row goes back to
            // fshzt 0.
            this.action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
            this.action = this.action + " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid;

            // The footer total is read without a RefreshData call, then reverses the approval
            // transfer. For example, 120 points come off fdhjf and go back onto fzxjf.
            double jf = System.Convert.ToDouble( view1.Columns["所需积分"].SummaryItem.SummaryValue);
            this.action = this.action + " update t_huiyuan set fdhjf=fdhjf-" + jf + ",fzxjf=fzxjf+" + jf + " where fid=" + System.Convert.ToInt64(fvipid.Text) + " ";
            md.all.sql.procUpdate(this.action);
            //在界面上去掉审核人，审核日期
            fshr.EditValue = null;
            fshrq.Text = null;
            if (b.fmsgfs == 1)
            {
                md.all.alert("反审成功！", 1);
            }
            // The stock cells are refreshed and the form unlocked in the same order as in
            // approval.
            fkhtext_Validated(null, null);
            //实时更新每一项的库存
            for (int i = 0; i < (view1.DataRowCount); i++)
            {
                getjskc(fckc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0, i);
            }
             md.all.bill.seteditreadonly(this, false);
            this.picsh.Visible = false;
            b.settoolenable("反审");
        }
        
        /// <summary>
        /// With no list the button does nothing, and an empty list gives an alert. Otherwise the
        /// first id loads, and First and Previous are disabled.
        /// </summary>
        public void toolFirst_Click(Object sender, EventArgs e)
        {
            if (fids == null)
            {
                return;
            }
            if (fids.Count() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }

            fid_index = 0;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = false;
            toolPreview.Enabled=false;
            toolNext.Enabled=true;
            toolEnd.Enabled=true;
        }

        /// <summary>
        /// Steps back one bill. After a new bill fid_index is one past the end, so the first press
        /// loads the last saved bill.
        /// </summary>
        public void toolPreview_Click(Object sender, EventArgs e)
        {
            if (fids == null)
            {
                return;
            }
            if (fids.Count() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }
            // The index never drops below 0, so pressing Previous on the first bill reloads that
            // same bill.
            if (fid_index > 0)
            {
                fid_index--;
            }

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
        /// Steps forward one bill. The index stops at the last position, and the buttons are then
        /// set for the end of the list.
        /// </summary>
        public void toolNext_Click(Object sender, EventArgs e)
        {
            if (fids == null)
            {
                return;
            }
            if (fids.Count() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }
            if (fid_index < (fids.Count() - 1))
            {
                fid_index++;
            }
            b.fid = fids[fid_index];
            loadbill();
            if (fid_index == (fids.Count() - 1))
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
        /// Jumps to the last id in fids and disables Next and End.
        /// </summary>
        public void toolEnd_Click(Object sender, EventArgs e)
        {
            if (fids == null)
            {
                return;
            }
            if (fids.Count() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }
            fid_index = (fids.Count()-1);
            b.fid = fids[fid_index];
            loadbill();
          
            toolFirst.Enabled = true;
            toolPreview.Enabled = true;
            toolNext.Enabled = false;
            toolEnd.Enabled = false;

        }

        /// <summary>
        /// The stock button has an empty handler, so clicking it does nothing.
        /// </summary>
        public void toolKC_Click(Object sender, System.EventArgs e)
        {
        }

    }
}
