/*
 * Runs the stock-take grid. The toolbar buttons open a product picker, a scan-entry form or
 * product maintenance, or they add many rows at once. Picking, scanning and bulk-loading all stop
 * with an alert until fckc has text. When a row's 品名/条形码 cell changes, view1_CellValueChanged
 * looks the product up in v_wl, fills the row, and calls getjskc to get 即时库存. It copies that value
 * into 账面数量 and 盘点数量, and every later change to 盘点数量 recomputes 盈亏.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace renritia
{
    public partial class b_pdfa : Form
    {
        /// <summary>
        /// Member lookups on the parents are dynamic, so they resolve at runtime. The outer catch
        /// ignores any failure, so Close still runs when the parents are not tab controls.
        /// </summary>
        public void toolexit_Click(object sender, EventArgs e)
        {
            try
            {
                dynamic tab = this.Parent;
                dynamic form = this.Parent.Parent;
                int tabix = form.SelectedTabPageIndex;
                form.TabPages.Remove(tab);
                // The index is set to the page before the removed one, and any failure here is
                // ignored.
                try { form.SelectedTabPageIndex = tabix - 1; }
                catch { }
            }
            catch
            {
            }
            Close();
        }
        private void toolsetprint_Click(object sender, EventArgs e)
        {
           setprint setfm = new setprint(b);
           setfm.StartPosition = FormStartPosition.CenterScreen;
           setfm.ShowDialog();
        }
        private void toolAddZL_Click(object sender, EventArgs e)
        {
            // Returns without opening anything when getRight gives 0 for editing 商品资料.
            if (md.all.sys.getRight(md.all.sys.getRightID("商品资料"), md.all.sys.qxtile.edit, 0, true) == 0) return;
            md.all.startxc();
            md.all.bill wlbill = new md.all.bill();
            wlbill.loadbill(2002); wlbill.fid = 0; wlbill.fsjz = 0;
            b_wl fm = new b_wl(wlbill); md.all.endxc(); fm.ShowDialog();
            // The editor is rebuilt after the dialog closes, so the product column's search list
            // reflects what the dialog saved.
            view1.Columns["品名/条形码"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品_颜色尺码明细", true);
        }

        private void btnselsp_Click(object sender, EventArgs e)
        {
            if (fckc.Text == "") { md.all.alert("先填写盘点仓库！", 4); fckc.Focus(); return; }
            selsp fm = new selsp(); fm.dyform = this;
            fm.StartPosition = FormStartPosition.CenterScreen;
            fm.ShowDialog();
        }

        private void btnsm_Click(object sender, EventArgs e)
        {
            if (fckc.Text == "") { md.all.alert("先填写盘点仓库！", 4); fckc.Focus(); return; }
            insert_saoma fm = new insert_saoma(); fm.dyform = this;
            fm.StartPosition = FormStartPosition.Manual;
            fm.ShowDialog();
        }

        private void btnGetPDSP_Click(object sender, EventArgs e)
        {
            if (fckc.Text == "") { md.all.alert("先填写盘点仓库！", 4); fckc.Focus(); return; }
            // Gets the ids of products found in stock-movement lines matching fckc or frkc, skips
            // ids 100 and 101, and orders them by flsh, newest first.
            DataTable dt = md.all.sql.getProcDt("select t1.fid from t_wl t1 inner join (select distinct t2.fwl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t2.fckc=" + fckc.EditValue + (Convert.ToString(frkc.EditValue) == "" ? "" : " or t2.frkc=" + frkc.EditValue) + ") t2 on t1.fid=t2.fwl and t1.fid not in (100,101) order by t1.flsh desc");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                view1.AddNewRow();
                view1.FocusedColumn = view1.Columns["品名/条形码"];
                view1.FocusedRowHandle = view1.RowCount - 2;
                view1.FocusedRowHandle = view1.RowCount - 2;
                // Setting the product cell fires view1_CellValueChanged, which fills the rest of
                // the new row.
                view1.SetRowCellValue(view1.RowCount - 2, "品名/条形码", dt.Rows[i]["fid"]);
            }
        }
        private void btnClearPDSL_Click(object sender, EventArgs e)
        {
            // Each set fires view1_CellValueChanged. When its guards pass, 盈亏 becomes minus the
            // book quantity, so book 5 gives −5.
            for (int i = 0; i < view1.DataRowCount; i++) { view1.SetRowCellValue(i, "盘点数量", 0); }
        }
        private void vdelLink_Click(object sender, EventArgs e)
        {
            view1.DeleteSelectedRows();
        }

        public void view1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // While b.showdataing is 1, values written to the grid trigger no lookups or
            // recalculation.
            if (b.showdataing == 1) return;
            if (view1.GetRowCellValue(e.RowHandle, "品名/条形码") == DBNull.Value && (e.Column.FieldName != "品名/条形码" || fckc.Text == "")) return;
            // With no warehouse, the edited cell is put back to null, so no row is kept without a
            // warehouse.
            if (fckc.Text == "") { md.all.alert("先填写盘点库仓！", 4); view1.SetRowCellValue(e.RowHandle, e.Column, null); fckc.Focus(); return; }
            if (e.Column.FieldName == "品名/条形码")
            {
                // Clearing the product empties the descriptive fields and sets the id and both
                // quantities to 0.
                if (view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码") == null || view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码") == DBNull.Value) { view1.SetRowCellValue(view1.FocusedRowHandle, "商品内码", 0); view1.SetRowCellValue(view1.FocusedRowHandle, "品牌", null); view1.SetRowCellValue(view1.FocusedRowHandle, "品名", null); view1.SetRowCellValue(view1.FocusedRowHandle, "商品编号", null); view1.SetRowCellValue(view1.FocusedRowHandle, "单位", null); view1.SetRowCellValue(view1.FocusedRowHandle, "账面数量", 0); view1.SetRowCellValue(view1.FocusedRowHandle, "盘点数量", 0); return; }
                // Single quotes are doubled so the value stays inside the SQL literal, and colour
                // and size ids come back as constant 0.
                dt = md.all.sql.getProcDt("select 内码,条形码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,0 颜色内码,0 尺码内码,单位内码,进货价 from v_wl where 内码='" + Convert.ToString(view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码")).Replace("'", "''") + "'");
                if(dt.Rows.Count>0)
                {
                    view1.SetRowCellValue(view1.FocusedRowHandle, "商品内码", dt.Rows[0]["内码"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "品牌", dt.Rows[0]["品牌"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "品名", dt.Rows[0]["品名"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "商品编号", dt.Rows[0]["商品编号"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "单位", dt.Rows[0]["单位内码"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "盘点数量", 0);
                    // Setting 盘点数量 twice fires the handler each time. With book 8, 盈亏 goes to 0 −
                    // 8, then to 8 − 8 = 0.
                    getjskc(fckc.EditValue, dt.Rows[0]["内码"], dt.Rows[0]["颜色内码"], dt.Rows[0]["尺码内码"], view1.FocusedRowHandle);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "账面数量", view1.GetRowCellValue(view1.FocusedRowHandle, "即时库存"));
                    view1.SetRowCellValue(view1.FocusedRowHandle, "盘点数量", view1.GetRowCellValue(view1.FocusedRowHandle, "账面数量"));
                }
            }
            
            if (e.Column.FieldName == "盘点数量")
            {
                try
                {
                    view1.SetRowCellValue(e.RowHandle, "盈亏", Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "盘点数量")) - Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "账面数量")));
                }
                catch { }
            }
        }

        private void view1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
        }

        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Handle 0 shows "1". Negative handles, such as the new-item row, are left as they
                // are.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
