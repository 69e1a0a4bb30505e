/*
 * Lists the lines of bills read from v_iowl, filtered by date range, audit state, outbound
 * warehouse and the bill id in b, and runs add, open, delete, audit, un-audit, print and export
 * against them. The constructor wires grid and editor handlers, then calls getlist and
 * setColSummary. getlist rebuilds the query into b.searchsqlstr, loads it into dt, binds the grid
 * and reapplies the saved per-user column settings. Each focus change runs resettool, which
 * enables toolbar buttons from the focused row's 内码 and 审核人内码. Write actions change rows by fid
 * and then reload the list through getlist or btnsmlsearch_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using md;

namespace renritia
{
    public partial class list_pkck : Form
    {
        /// <summary>
        /// Shared with every b_pkck window opened from this list; its fid is set just before each
        /// open, delete, audit or un-audit.
        /// </summary>
        public all.bill b;
        /// <summary>
        /// Holds the last list fetch, but toolDel_Click also replaces it with its one-row status
        /// query, so it need not match the grid until getlist runs again.
        /// </summary>
        private DataTable dt;

        public list_pkck(all.bill _b)
        {
            InitializeComponent();
            b = _b;
            setViewStyle();
            // qxtitle feeds getRightID in every permission check on this form, including the one
            // inside getlist, so it must be set before getlist runs below.
            qxtitle = b.ftitle;
            // Both date editors overwrite the designer's 1990-01-01 default with the same day, so
            // the first list covers exactly one day.
            fqsrq.Text = all.sql.getSqlShortDate();
            fjzrq.Text = fqsrq.Text;
            // Fills the warehouse picker; its EditValue becomes the 出库仓内码 filter in getlist.
            all.dev.bandSearchLookUpEdit("仓库", fckc);

            // Wide enough for the 1-based row numbers and the "筛选" label drawn by
            // view1_CustomDrawRowIndicator.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);

            // With "无需审核" the audit buttons and their separator are hidden, and toolDel_Click
            // skips its audit-state check.
            if (b.fshbz == "无需审核") { toolCheck.Visible = false; toolUnCheck.Visible = false; toolshi.Visible = false; }
            getlist();
            // Runs after getlist so the summed columns already exist in view1.
            setColSummary();
        }

        protected override CreateParams CreateParams
        {//demo重影解决
            get
            {
                CreateParams cp = base.CreateParams;
                // OR keeps the base extended styles and adds composited painting, where Windows
                // draws the form and all child controls off-screen before showing them.
                cp.ExStyle = cp.ExStyle | 0x02000000;    // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        // 变量定义
        string qxtitle = "";
        /// <summary>
        /// Holds the SQL batch built by the delete, audit and un-audit handlers before it goes to
        /// procUpdate.
        /// </summary>
        string action = "";

        // 窗体初始化
        private void list_resetprice_Load(object sender, EventArgs e)
        {
        }

        public void setColSummary()
        {
            // Called again after the decimal-places dialog so the footer totals pick up the new
            // number format.
            b.setColSummary(this.Name, view1, new string[] { "数量", "金额", "出库仓即时库存" }, new string[] { "数量", "金额", "出库仓即时库存" }, all.sys.userid);
        }

        private void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;//自动填满窗口（不开启，自动加宽）
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11);
            view1.Appearance.Row.Font = new Font("Tahoma", 11);
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }

        // 列表
        int vselRow = 0;

        /// <summary>
        /// Reloads the list: saves widths and focus, builds the filter, fetches and binds,
        /// reapplies saved formats, visibility and widths, then restores focus.
        /// </summary>
        private void getlist()
        {
            // Widths are saved only while rows exist, so setViewWidth at the end restores the
            // user's widths after the rebind.
            if (view1.DataRowCount > 0) all.view.saveViewWidth(this, view1, all.sys.userid);
            vselRow = view1.FocusedRowHandle;

            // 条件
            string _sql = "";
            // 已审 keeps rows with 审核人内码>0 and 未审 those equal to 0, matching the 审核状态 column the
            // query computes; 全部 adds nothing.
            if (fshzt.Text == "全部") _sql = ""; else if (fshzt.Text == "已审") _sql = " and 审核人内码>0 "; else if (fshzt.Text == "未审") _sql = " and 审核人内码=0 ";
            // An empty warehouse text adds no filter; otherwise the picked key is appended, e.g.
            // EditValue 3 gives " and 出库仓内码=3".
            if (fckc.Text == "") _sql = _sql ?? ""; else if (fckc.Text != "") _sql = _sql + " and 出库仓内码=" + fckc.EditValue;

            // When the 单据控管 right returns 1, the list is limited to bills whose 制单人内码 is the
            // current user.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.单据控管, 0, false) == 1) _sql = _sql + " and 制单人内码=" + all.sys.userid;
            // 列表
            b.searchsqlstr = "select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,出库仓,经办人,品牌,商品编号,品名,单位,数量,单价,金额,描述,备注,出库仓即时库存,制单人,制单日期,审核人,审核日期 from v_iowl where 日期>='" + fqsrq.EditValue + "' and 日期<='" + fjzrq.EditValue + "' " + _sql + " and 表单内码=" + b.id + " and 显示=1 order by 内码 desc,分录索引 asc";

            // The query orders by 内码 descending and then 分录索引, so the newest bill comes first and
            // each bill's lines stay together in entry order.
            dt = all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            all.view.saveColNumBit_Init(this, dt, view1.Name, all.sys.userid);
            all.view.setColNumBit(this, view1, all.sys.userid);
            // The first three selected columns, 内码, 制单人内码 and 审核人内码, are hidden by position, so
            // the select list order must not change.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;

            // Visibility is initialised, then applied, and widths are set last, once the visible
            // column set is final.
            all.view.saveColVisible_Init(this, view1, all.sys.userid);
            all.view.setColVisible(this, view1, all.sys.userid);
            all.view.setViewWidth(this, view1, all.sys.userid);

            // Only visible columns get checked-list filter popups and auto-filter cells.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }

            // Setting one handle below and then the saved one forces a focus change so
            // FocusedRowChanged runs resettool on the new data; e.g. saved 5 goes to 4 and then 5.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
        }

        /// <summary>
        /// Also used as the reload after a delete or a refused delete.
        /// </summary>
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            all.startxc();
            getlist();
            all.endxc();
        }

        private void resettool() 
        {
            // With no rows or an empty 内码 in the focused row, every row-bound button is disabled.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
            {
                toolShow.Enabled = false;
                toolDel.Enabled = false;
                toolCheck.Enabled = false;
                toolUnCheck.Enabled = false;
                toolDel.Enabled = false;
                toolPrint.Enabled = false;
            }
            else
            {
                toolShow.Enabled = true;
                toolDel.Enabled = true;
                toolCheck.Enabled = true;
                toolUnCheck.Enabled = true;
                toolDel.Enabled = true;
                toolPrint.Enabled = true;
                try
                {
                    // An audited row (审核人内码>0) allows only un-audit; an unaudited one allows audit
                    // and delete. If the value fails to convert, the catch leaves all buttons
                    // enabled.
                    if (Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "审核人内码")) > 0)
                    {
                        toolCheck.Enabled = false;
                        toolUnCheck.Enabled = true;
                        toolDel.Enabled = false;
                    }
                    else
                    {
                        toolCheck.Enabled = true;
                        toolUnCheck.Enabled = false;
                        toolDel.Enabled = true;
                    }
                }
                catch { }
            }
        }

        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Row handles start at 0, so handle 0 is shown as 1.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                e.Info.DisplayText = "筛选";
            }
        }

        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool();
        }

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Reapplies the find filter on every edit, using the trimmed text.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }

        private void view1_EndSorting(object sender, EventArgs e)
        {
            // After a sort or regroup focus returns to handle 0, which triggers resettool whenever
            // the handle changes.
            view1.FocusedRowHandle = 0;
        }

        private void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }

        public int[] hassamefids;
        /// <summary>
        /// Collects 内码 for each data row in current view order, then drops repeats keeping first
        /// occurrence; rows 9, 9, 7 give [9, 7]. A row with empty 内码 leaves 0 in its slot.
        /// hassamefids keeps the per-row array with repeats.
        /// </summary>
        int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "") hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }
            List<int> mylist = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (mylist.IndexOf(hassamefids[i]) == -1) mylist.Add(hassamefids[i]);
            }
            return mylist.ToArray();
        }

        private void toolAdd_Click(object sender, EventArgs e)
        {
            // getRight is passed 0 as the maker id here, and a result of 0 stops the action; fid 0
            // is set before opening b_pkck.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.新增, 0, true) == 0) return;

            all.startxc();
            b.fid = 0;
            b_pkck mymod = new b_pkck(b);
            mymod.Show();
            mymod.Activate();
            all.endxc();
        }

        public void toolShow_Click(object sender, EventArgs e)
        {
            if (!(view1.DataRowCount != 0 && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "")) return;
            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_pkck mymod = new b_pkck(b);
            // Hands the opened window the distinct bill ids in the order currently shown.
            mymod.fids = getFids();
            mymod.Show();
            mymod.Activate();
            all.endxc();
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
            // toolShow_Click reads neither argument, so nulls are enough.
            toolShow_Click(null, null);
        }

        private void toolDel_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") { return; }

            try
            {
                // Re-reads fshr for the focused fid: no row shows the already-deleted alert,
                // fshr>0 shows the already-audited alert and reloads. Errors in this check are
                // swallowed and control falls through to the permission check.
                if (b.fshbz != "无需审核")
                {
                    dt = all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                    if (dt.Rows.Count == 0)
                    {
                        all.alert("单据已经删除了！", 4);
                        return;
                    }
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        all.alert("单据已经审核了，无法删除！", 4);
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch { }

            // Passes the row's 制单人内码 to getRight as the maker of the bill.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.删除, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            DialogResult dr = MessageBox.Show("确定要删除此单据吗？", all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

                // Builds one batch deleting fid from b.ftbl and from each of ftbl1 to ftbl3 that
                // is non-empty; fid 12 with only ftbl1 set gives two deletes.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "") action = action + " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") action = action + " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") action = action + " delete from " + b.ftbl3 + " where fid=" + b.fid;

                all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.审核, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            // Writes only when chkshenhe returns true: fshr becomes the user id, fshrq the server
            // time, and fshzt is set to 1 in b.ftbl1.
            if (all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                action = action + " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid;
                all.sql.procUpdate(action);

                if (b.fmsgsh == 1) all.alert("审核成功！", 1);
            }
            // The list reloads whether or not the audit was written.
            getlist();
            all.endxc();
        }

        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.反审, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            // Here the write happens when chkfanshenhe returns false, clearing fshr and fshrq and
            // setting fshzt back to 0.
            if (!all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                action = action + " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid;
                all.sql.procUpdate(action);
                if (b.fmsgfs == 1) all.alert("反审成功！", 1);
            }
            getlist();
            all.endxc();
        }

        private void toolPrint_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.打印, 0, true) == 0) return;

            // Previews the whole view as filtered, not only the focused bill.
            view1.ShowPrintPreview();
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            all.startxc();
            getlist();
            all.endxc();
        }

        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.导出, 0, true) == 0) return;

            // An empty path means the dialog was cancelled, so nothing is exported; the other
            // three export handlers follow the same pattern.
            string a = all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (a != "")
            {
                all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(a), view1);
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.导出, 0, true) == 0) return;

            string a = all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (a != "")
            {
                all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(a), view1);
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.导出, 0, true) == 0) return;

            string a = all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (a != "")
            {
                all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(a), view1);
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.导出, 0, true) == 0) return;

            string a = all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (a != "")
            {
                all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(a), view1);
            }
        }

        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Treats the grandparent as a tab control: removes this form's tab page and
                // selects the page before it, e.g. index 3 becomes 2. Any failure, such as no such
                // host, is ignored and Close still runs.
                dynamic Parent = this.Parent.Parent;
                int active = Convert.ToInt32(Parent.SelectedTabPageIndex) - 1;
                Parent.TabPages.Remove(this.Parent);
                try { Parent.SelectedTabPageIndex = active; }
                catch { }
            }
            catch { }
            this.Close();
        }

        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit mymod = new md.setListColNumBit(this.Name, view1.Name, all.sys.userid);
            // The dialog is modal, so the saved formats are reapplied and totals rebuilt only
            // after it closes.
            mymod.ShowDialog();
            all.view.setColNumBit(this, view1, all.sys.userid);
            setColSummary();
        }

        // 列显示设置
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible mymod = new md.setListColVisible(this.Name, view1.Name, all.sys.userid);
            mymod.ShowDialog();
            all.view.setColVisible(this, view1, all.sys.userid);
        }

        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Toggles whether grouped columns stay in the grid, and the menu check mirrors the new
            // state.
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            view1.CollapseAllGroups();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Zero grouped columns removes all grouping.
            view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            // Expands everything, then collapses only the deepest group level; with two grouped
            // columns, level 1 folds and only the detail rows are hidden.
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }
    }
}
