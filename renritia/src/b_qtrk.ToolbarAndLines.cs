/*
 * Handles the toolbar and grid events of a stock-entry bill form. Edits are saved by building the
 * header update, a delete of all lines and one insert per grid row into one SQL batch. Auditing
 * and reversing an audit update the bill and its lines. Navigation moves through the ids in fids,
 * loads the chosen bill with loadbill and sets the four navigation buttons. When a goods value is
 * picked in the grid, the goods data and price are looked up and 金额 is kept equal to 数量 times 单价.
 * Most handlers first call all.sys.getRight with the maker in fzdr and stop when it returns 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using md;
using DevExpress.XtraGrid.Views.Grid;

namespace renritia
{
    public partial class b_qtrk : Form
    {
        #region 工具栏操作
        /// <summary>
        /// 修改单据
        /// </summary>
        public void toolEdit_Click(object sender, EventArgs e)
        {
            // Returns at once when all.chkdogrs reports true for these two table names, before any
            // rights check.
            if (all.chkdogrs("t_iostock", "t_iocw")) return;
            // The maker id comes from fzdr.EditValue; Convert.ToInt32 turns a null value into 0.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            // Moving focus to row handle RowCount - 2 ends editing of the current row, so its
            // pending cell value is posted before the rows are read; with 5 rows, focus goes to
            // handle 3.
            view1.FocusedRowHandle = view1.RowCount - 2;
            if (!all.bill.checkmust(this)) return;
            // checkmust runs first; a date before 1990-01-01 is refused, and focus goes back to
            // frq.
            if(Convert.ToDateTime(frq.Text)<Convert.ToDateTime("1990-01-01"))
            {
                all.alert("日期不能小于1990-01-01，这样会影响产品库存！", 4);
                frq.Focus();
                return;
            }
            // Only the first row is checked, so a bill whose row 0 is empty is refused even if
            // later rows have data.
            if (view1.GetRowCellValue(0, "品名/条形码") == null || view1.GetRowCellValue(0, "品名/条形码") == DBNull.Value)
            {
                all.alert("未填写分录行数据！");
                grid1.Focus();
                return;
            }
            // Text values have single quotes doubled, so O'Neil is written as O''Neil inside the
            // literal; lookup values are concatenated as they are.
            action = " update " + b.ftbl + " set frq='" + frq.Text.Replace("'", "''") + "',fwldw=" + fwldw.EditValue + ",fjbr=" + fjbr.EditValue + ",fbz='" + Convert.ToString(fbz.EditValue).Replace("'", "''") + "' where fid=" + b.fid;
            // All stored lines are deleted and then re-inserted from the grid, so rows removed in
            // the grid are gone from the table once the batch runs.
            action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
            for (int i=0;i<view1.DataRowCount;i++)
            {
                // Rows without a goods value are skipped and produce no insert.
                if (view1.GetRowCellValue(i, "品名/条形码") == null || view1.GetRowCellValue(i, "品名/条形码") == DBNull.Value) continue;
                // vwl is taken from 商品内码, not from the goods column itself.
                if (view1.GetRowCellValue(i, "品名/条形码") == DBNull.Value) vwl = "0";
                else vwl = Convert.ToInt32(view1.GetRowCellValue(i, "商品内码"));
                // A DBNull cell becomes the string "0", which is concatenated as a literal 0; any
                // other value is converted to int or double and concatenated as its ToString.
                if (view1.GetRowCellValue(i, "单位") == DBNull.Value) vdw = "0";
                else vdw = Convert.ToInt32(view1.GetRowCellValue(i, "单位"));
                if (view1.GetRowCellValue(i, "数量") == DBNull.Value) vsl = "0";
                else vsl = Convert.ToDouble(view1.GetRowCellValue(i, "数量"));
                if (view1.GetRowCellValue(i, "单价") == DBNull.Value) vdj = "0";
                else vdj = Convert.ToDouble(view1.GetRowCellValue(i, "单价"));
                if (view1.GetRowCellValue(i, "金额") == DBNull.Value) vje = "0";
                else vje = Convert.ToDouble(view1.GetRowCellValue(i, "金额"));
                if (view1.GetRowCellValue(i, "出库仓") == DBNull.Value) vckc = "0";
                else vckc = Convert.ToInt32(view1.GetRowCellValue(i, "出库仓"));
                if (view1.GetRowCellValue(i, "入库仓") == DBNull.Value) vrkc = "0";
                else vrkc = Convert.ToInt32(view1.GetRowCellValue(i, "入库仓"));
                // The warehouses read from the row are replaced by the header's fckc and frkc, so
                // every inserted line gets the header warehouses.
                vckc = fckc.EditValue;vrkc = frkc.EditValue;
                // 描述 is taken as display text, not as the raw cell value.
                if (view1.GetRowCellValue(i, "描述") == DBNull.Value) vms = "";
                else vms = view1.GetRowCellDisplayText(i, "描述");

                // Each line gets ftype from b.id and fio as 1, and repeats the header date and the
                // fwldw text.
                action += " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fwldw) values("
                       + b.id + "," + b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + ","
                       + vje + "," + vzk + "," + vckc + "," + vrkc + ",'" + Convert.ToString(vms).Replace("'", "''") + "',1,'" + frq.Text.Replace("'", "''") + "','" + Convert.ToString(fwldw.EditValue).Replace("'", "''") + "') ";
            }
            // The header update, the delete and every insert are sent in one procUpdate call.
            all.sql.procUpdate(action);
            if (b.fmsgedit == 1) all.alert("修改成功！");
            b.settoolenable("修改");
            // When b.fedittoautosh is 1, the audit handler runs right after saving, with null
            // sender and args.
            if(b.fedittoautosh==1)toolCheck_Click(null,null);
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        public void toolPrintView_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.打印, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            mydm.printviewbill(b);
        }
        /// <summary>
        /// 打印
        /// </summary>
        public void toolPrint_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.打印, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            mydm.printbill(b);
        }
        /// <summary>
        /// 审核单据
        /// </summary>
        public void toolCheck_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.审核, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            // When chkshenhe returns false, the bill is reloaded and auditing stops, so the form
            // shows the stored state.
            if (!all.bill.chkshenhe(b.fid, b.ftbl, fbillno.Text)) { loadbill(); return; }
            // The auditor is set to the current user and the audit date to the server's getdate();
            // every line gets fshzt=1.
            action = " update " + b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
            action += " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid;
            all.sql.procUpdate(action);
            // The date shown comes from a separate server call, getSqlLongDate, not from the
            // stored row.
            fshr.EditValue = all.sys.userid; fshrq.Text = all.sql.getSqlLongDate();
            if (b.fmsgsh == 1) all.alert("审核成功！");
            // Stock is recalculated for each row with the entry warehouse and colour and size 0.
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                getjskc(frkc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0, i);
            }
            all.bill.seteditreadonly(this, true);
            picsh.Visible = true;
            b.settoolenable("审核");
        }
        /// <summary>
        /// 反审核单据
        /// </summary>
        public void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.反审, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            // Unlike the audit check, a true result here reloads the bill and stops.
            if (all.bill.chkfanshenhe(b.fid, b.ftbl, fbillno.Text)) { loadbill(); return; }
            // Reversal sets the auditor to 0, the audit date to null and every line's fshzt to 0.
            action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
            action += " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid;
            all.sql.procUpdate(action);
            fshr.EditValue = null; fshrq.Text = null;
            if (b.fmsgfs == 1) all.alert("反审成功！");
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                getjskc(frkc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0, i);
            }
            all.bill.seteditreadonly(this, false);
            picsh.Visible = false;
            b.settoolenable("反审");
        }
        /// <summary>
        /// 第一张
        /// </summary>
        public void toolFirst_Click(object sender, EventArgs e)
        {
            // A null fids returns silently; an empty one shows a message.
            if (fids == null) return;
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4);return; }
            fid_index = 0;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = false;
            toolPreview.Enabled = false;
            toolNext.Enabled = true;
            toolEnd.Enabled = true;
        }
        /// <summary>
        /// 前一张
        /// </summary>
        public void toolPreview_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); return; }
            // At index 0 the index stays 0, and the same bill is loaded again.
            if (fid_index > 0) fid_index -= 1;
            b.fid = fids[fid_index];
            loadbill();
            if (fid_index == 0) { toolFirst.Enabled = false; toolPreview.Enabled = false; toolNext.Enabled = true; toolEnd.Enabled = true; }
            else { toolFirst.Enabled = true; toolPreview.Enabled = true; toolNext.Enabled = true; toolEnd.Enabled = true; }
        }
        /// <summary>
        /// 后一张
        /// </summary>
        public void toolNext_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); return; }
            // With 3 ids and index 2, the index stays 2 and the last bill is reloaded.
            if (fid_index < fids.Count() - 1) fid_index += 1;
            b.fid = fids[fid_index];
            loadbill();
            if (fid_index == (fids.Count() - 1)) { toolFirst.Enabled = true; toolPreview.Enabled = true; toolNext.Enabled = false; toolEnd.Enabled = false; }
            else { toolFirst.Enabled = true; toolPreview.Enabled = true; toolNext.Enabled = true; toolEnd.Enabled = true; }
        }
        /// <summary>
        /// 最后一张
        /// </summary>
        public void toolEnd_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); return; }
            fid_index = fids.Count() - 1;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = true; toolPreview.Enabled = true; toolNext.Enabled = false; toolEnd.Enabled = false;
        }
        /// <summary>
        /// 库存查询
        /// </summary>
        public void toolKC_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 退出
        /// </summary>
        public void toolexit_Click(object sender, EventArgs e)
        {
            try
            {
                // dynamic resolves these members at run time: the form's parent is taken as a tab
                // page and its parent as the tab control, and any failure is swallowed by the
                // outer catch.
                dynamic tabPage = Parent;
                dynamic tabControl = Parent.Parent;
                // The previous index is read before removal; closing the tab at index 3 selects
                // index 2.
                int prevIndex = tabControl.SelectedTabPageIndex - 1;
                tabControl.TabPages.Remove(tabPage);
                // Whatever the setter does with -1 when the first tab closes, an exception there
                // is caught so the rest still runs.
                try
                {
                    tabControl.SelectedTabPageIndex = prevIndex;
                }
                catch { }
            }
            catch { }
            // Close runs even if removing the tab failed.
            this.Close();
        }
        private void toolsetprint_Click(object sender, EventArgs e)
        {
            setprint sp = new renritia.setprint(b);
            sp.StartPosition = FormStartPosition.CenterScreen;
            sp.ShowDialog();
        }
        private void toolAddZL_Click(object sender, EventArgs e)
        {
            // This right is checked for 商品资料 with 0 instead of the maker id.
            if (all.sys.getRight(all.sys.getRightID("商品资料"), all.sys.qxtile.增加, 0) == 0) return;
            all.startxc();
            all.bill goodsBill = new all.bill();
            // Template 2002 is loaded, then fid and fsjz are set to 0 before the goods form is
            // built from it.
            goodsBill.loadbill(2002);
            goodsBill.fid = 0;
            goodsBill.fsjz = 0;
            b_wl goodsForm = new b_wl(goodsBill);
            all.endxc();
            goodsForm.ShowDialog();
            // After the dialog closes, the goods column's editor is rebuilt, so goods added in it
            // can be picked.
            view1.Columns["品名/条形码"].ColumnEdit = all.view.getSearchLookUpCellEdit("商品_颜色尺码明细");
        }
        private void btnselsp_Click(object sender, EventArgs e)
        {
            // Both picking and scanning require the entry warehouse first; dyform gives the dialog
            // a reference back to this form.
            if (frkc.Text == "")
            {
                all.alert("先填写入库仓！", 4);
                frkc.Focus();
                return;
            }
            selsp sel = new renritia.selsp();
            sel.dyform = this;
            sel.StartPosition = FormStartPosition.CenterScreen;
            sel.ShowDialog();
        }
        private void btnsm_Click(object sender, EventArgs e)
        {
            if (frkc.Text == "")
            {
                all.alert("先填写入库仓！", 4);
                frkc.Focus();
                return;
            }
            renritia.insert_saoma sma = new renritia.insert_saoma();
            sma.dyform = this;
            // Manual leaves placement to the dialog's Location instead of centring it.
            sma.StartPosition = FormStartPosition.Manual;
            sma.ShowDialog();
        }
        private void vdelLink_Click(object sender, EventArgs e)
        {
            // Only the grid changes here; the table follows on the next save, because all lines
            // are rebuilt then.
            view1.DeleteSelectedRows();
        }
        public void view1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Skipped while b.showdataing is 1, so filling the grid with a loaded bill triggers no
            // lookups or pricing.
            if (b.showdataing == 1) return;
            // With no goods on the focused row, the handler ends unless the goods column itself
            // changed and frkc has text; so editing 数量 on an empty row does nothing.
            if (view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码") == DBNull.Value && (e.Column.FieldName != "品名/条形码" || frkc.Text == "")) return;
            if(frkc.Text=="")
            {
                all.alert("先填写入库仓！", 4);
                // The changed cell is cleared so no line is kept without an entry warehouse.
                view1.SetRowCellValue(e.RowHandle, e.Column, null);
                frkc.Focus();
                return;
            }
            if (e.Column.FieldName == "品名/条形码")
            {
                // Clearing the goods value resets the row: numbers to 0, text and warehouse cells
                // to null.
                if (view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码") == null || view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码") == DBNull.Value)
                {
                    view1.SetRowCellValue(view1.FocusedRowHandle, "商品内码", 0);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "品牌", null);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "品名", null);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "商品编号", null);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "单位", null);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "数量", 0);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "单价", 0);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "金额", 0);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "出库仓", null);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "入库仓", null);
                    return;
                }
                // Goods are looked up in v_wl by 内码 equal to the picked value, with colour and
                // size ids fixed at 0.
                dt = all.sql.getProcDt("select 内码,条形码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,0 颜色内码,0 尺码内码,单位内码,进货价 from v_wl where 内码='" + Convert.ToString(view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码")).Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    view1.SetRowCellValue(view1.FocusedRowHandle, "商品内码", dt.Rows[0]["内码"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "品牌", dt.Rows[0]["品牌"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "品名", dt.Rows[0]["品名"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "商品编号", dt.Rows[0]["商品编号"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "单位", dt.Rows[0]["单位内码"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "数量", 1);
                    // The price comes from the latest audited (fshr > 0) price-adjustment entry,
                    // highest fid first; otherwise the goods' 进货价 is used.
                    dtjg = all.sql.getProcDt("select top 1 t2.fxjhj from t_jgtz t1 inner join t_jgtzentry t2 on t1.fid=t2.fid where t1.fshr>0 and t2.fwl='"+dt.Rows[0]["内码"]+"' order by t1.fid desc");
                    if (dtjg.Rows.Count > 0)
                    {
                        view1.SetRowCellValue(view1.FocusedRowHandle, "单价", dtjg.Rows[0]["fxjhj"]);
                    }
                    else
                    {
                        view1.SetRowCellValue(view1.FocusedRowHandle, "单价", dt.Rows[0]["进货价"]);
                    }
                    // 金额 is set from the price's display text, which with quantity 1 equals the
                    // price.
                    view1.SetRowCellValue(view1.FocusedRowHandle, "金额", view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单价"));
                    getjskc(frkc.EditValue, dt.Rows[0]["内码"], dt.Rows[0]["颜色内码"], dt.Rows[0]["尺码内码"], view1.FocusedRowHandle);
                }
            }
            if (e.Column.FieldName == "数量" || e.Column.FieldName == "单价")
            {
                try
                {
                    // For example, 单价 12.5 and 数量 4 give 50; any conversion failure, such as a
                    // DBNull cell, sets 金额 to 0.
                    view1.SetRowCellValue(e.RowHandle, "金额", Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "单价")) * Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "数量")));
                }
                catch
                { view1.SetRowCellValue(e.RowHandle, "金额", 0); }
            }
        }
        private void view1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
        }
        #endregion
    }
}
