/*
 * Handles the toolbar and grid events of a transfer slip. Closing removes the hosting tab page,
 * print setup and new product records open as dialogs, and item picking or scanning only starts
 * once both the out-store (fckc) and in-store (frkc) are filled. When a row's product cell
 * changes, view1_CellValueChanged looks the product up, fills the row, chooses a unit price and
 * calls getjskc_ckc and getjskc_rkc for each store. Quantity or price edits recompute the amount,
 * and the row indicator shows one-based row numbers. The handlers share the bill b, the result
 * tables dt and dtjg, and the grid view view1.
 */
using System;
using System.Windows;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using md;
using fastr=FastReport;


namespace renritia
{
    public partial class b_pjdb : Form 
    {
        public void toolexit_Click(object sender, EventArgs e)
        {
            try
            {
                // dynamic lets TabPages and SelectedTabPageIndex resolve at run time on whatever
                // control hosts this form's parent.
                dynamic page, tabs, pageindex;
                page = tabs = pageindex = null;
                page = this.Parent;
                tabs = this.Parent.Parent;
                // The index is taken before removal so the tab to the left gets focus afterwards,
                // e.g. closing tab 3 selects tab 2.
                pageindex = (int)tabs.SelectedTabPageIndex - 1;
                tabs.TabPages.Remove(page);
                // Closing the first tab gives an index of -1, and any failure while setting it is
                // ignored.
                try
                {
                    tabs.SelectedTabPageIndex = (int)pageindex;
                }
                catch { }
            }
            catch { }
            // This runs even when the form has no tab host and the lines above threw.
            Close();
        }

        private void toolsetprint_Click(object sender, EventArgs e)
        {
            // The print setup dialog gets this form's bill b.
            setprint f = new setprint(b);
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog();
        }

        private void toolAddZL_Click(object sender, EventArgs e)
        {
            // The handler returns silently when the user lacks the right for product data.
            if (all.sys.getRight(all.sys.getRightID("商品资料")) == 0) return;
            all.startxc();
            all.bill wlbill = new all.bill();
            // A bill of type 2002 is loaded, then fid and fsjz are zeroed before it goes to b_wl.
            wlbill.loadbill(2002);
            wlbill.fid = 0;
            wlbill.fsjz = 0;
            b_wl wl = new b_wl(wlbill);
            all.endxc();
            wl.ShowDialog();
            // After the dialog closes, the lookup editor is rebuilt so newly added products can be
            // chosen.
            view1.Columns["品名/条形码"].ColumnEdit = all.view.getSearchLookUpCellEdit("商品_颜色尺码明细", true);

        }

        private void btnselsp_Click(object sender, EventArgs e)
        {
            // Both stores must be set first, because later stock lookups for each row use fckc and
            // frkc.
            if (fckc.Text == "")
            {
                all.alert("先填写出库仓！");
                fckc.Focus();
                return;
            }
            if (frkc.Text == "")
            {
                all.alert("先填写入库仓！");
                frkc.Focus();
                return;
            }
            selsp f = new selsp();
            // dyform gives the picker a reference back to this form so it can add rows here.
            f.dyform = this;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog();
        }

        private void btnsm_Click(object sender, EventArgs e)
        {
            if (fckc.Text == "")
            {
                all.alert("先填写出库仓！");
                fckc.Focus();
                return;
            }
            if (frkc.Text == "")
            {
                all.alert("先填写入库仓！");
                frkc.Focus();
                return;
            }
            insert_saoma f = new insert_saoma();
            f.dyform = this;
            // Unlike the picker, the scan dialog keeps a manual start position instead of being
            // centred.
            f.StartPosition = FormStartPosition.Manual;
            f.ShowDialog();
        }

        private void vdelLink_Click(object sender, EventArgs e)
        {
            view1.DeleteSelectedRows();
        }

        public void view1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (b.showdataing == 1) return;//如果正在加载单据不执行此函数
            // Rows with no product value are ignored, unless the product cell itself was cleared
            // with both stores filled (the store checks below clear it again, which would loop).
            if (view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码") == DBNull.Value && (e.Column.FieldName != "品名/条形码" || fckc.Text == "" || frkc.Text == "")) return;//如果品名条形码为空则不执行此函数
            if (fckc.Text == "")
            {
                all.alert("先填写出库仓！");
                // The edited cell is cleared, so a value entered before choosing the stores is
                // undone.
                view1.SetRowCellValue(e.RowHandle,e.Column,null);
                fckc.Focus();
                return;
            }
            if (frkc.Text == "")
            {
                all.alert("先填写入库仓！");
                view1.SetRowCellValue(e.RowHandle, e.Column,null);
                frkc.Focus();
                return;
            }
            if (e.Column.FieldName == "品名/条形码")
            {
                //如果删除了条形码，清空数据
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
                    
                }
                else
                {
                    // Single quotes are doubled before the value is joined into the query, and
                    // colour and size ids come back as 0.
                    dt = all.sql.getProcDt("select 内码,条形码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,0 颜色内码,0 尺码内码,单位内码,进货价 from v_wl where 内码='" + Convert.ToString(view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码")).Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        view1.SetRowCellValue(view1.FocusedRowHandle, "商品内码", dt.Rows[0]["内码"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "品牌", dt.Rows[0]["品牌"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "品名", dt.Rows[0]["品名"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "商品编号", dt.Rows[0]["商品编号"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "单位", dt.Rows[0]["单位内码"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "数量", 1);

                        // The price comes from the newest entry, by highest t1.fid, among headers
                        // with fshr > 0. With no such entry, the product's purchase price is used.
                        dtjg = all.sql.getProcDt("select top 1 t2.fxjhj from t_jgtz t1 inner join t_jgtzentry t2 on t1.fid=t2.fid where t1.fshr>0 and t2.fwl='" + Convert.ToString(dt.Rows[0]["内码"]).Replace("'", "''") + "' order by t1.fid desc");
                        if (dtjg.Rows.Count > 0)
                        {
                            view1.SetRowCellValue(view1.FocusedRowHandle, "单价", dtjg.Rows[0]["fxjhj"]);
                        }
                        else
                        {
                            view1.SetRowCellValue(view1.FocusedRowHandle, "单价", dt.Rows[0]["进货价"]);
                        }
                        // Quantity was just set to 1, so the amount starts equal to the price's
                        // display text.
                        view1.SetRowCellValue(view1.FocusedRowHandle, "金额", view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单价"));
                        getjskc_ckc(fckc.EditValue, dt.Rows[0]["内码"], dt.Rows[0]["颜色内码"], dt.Rows[0]["尺码内码"], view1.FocusedRowHandle);
                        getjskc_rkc(frkc.EditValue, dt.Rows[0]["内码"], dt.Rows[0]["颜色内码"], dt.Rows[0]["尺码内码"], view1.FocusedRowHandle);
                    }
                }

            }
            // For example, price 25 and quantity 3 give an amount of 75. Values that do not
            // convert, such as a cleared cell, set the amount to 0.
            if (e.Column.FieldName == "数量" || e.Column.FieldName == "单价")
            {
                try
                {
                    view1.SetRowCellValue(e.RowHandle, "金额", Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "单价")) * Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "数量")));
                }
                catch { view1.SetRowCellValue(e.RowHandle, "金额", 0); }
            }
        }

        private void view1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            
        }

        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as the new-item row, get no number, and handle 0 shows "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {//自动编号
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
