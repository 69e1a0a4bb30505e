/*
 * Runs the receipt list screen: the constructor styles the grid, fills the date, warehouse and
 * status filters, wires events and loads rows, and each later search, refresh, delete, approve or
 * unapprove calls getlist again to rebuild the query and rebind the grid. getlist also restores
 * each user's saved decimal places, column visibility and widths around every reload. Moving the
 * focused row triggers resettool, which enables or disables the toolbar from the hidden 内码 and
 * 审核人内码 columns. Add and view open b_pyrk with the shared b after setting b.fid. Delete, approve
 * and unapprove write SQL directly against the table names held in b.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace renritia
{
    public partial class list_pyrk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Passed in by the caller and shared with every b_pyrk form opened from here; its fid is
        /// overwritten before each add, view, delete, approve or unapprove.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Copied from b.ftitle in the constructor and passed to getRightID on every permission
        /// check.
        /// </summary>
        string qxtitle = "";
        /// <summary>
        /// Holds the last SQL batch built by delete, approve or unapprove before it goes to
        /// procUpdate.
        /// </summary>
        string action = "";
        /// <summary>
        /// Per-row 内码 values from the last getFids call, one slot per data row; a row with an empty
        /// 内码 keeps 0.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Bound to grid1 by getlist; toolDel_Click reuses the field for its one-row status query,
        /// and the grid keeps its own table until the next getlist.
        /// </summary>
        System.Data.DataTable dt;
        string qxtitle1;
        /// <summary>
        /// Focused row handle saved at the start of getlist so focus can be put back after the
        /// reload.
        /// </summary>
        private int vselRow;


        /// <summary>
        /// Order matters: controls must exist before they are styled, and qxtitle must be set
        /// before getlist runs its permission check. Both dates start as the same value, so the
        /// first load covers a single day.
        /// </summary>
        public list_pyrk(md.all.bill _b)
        {
            InitializeComponent();
            this.b = _b;
            setViewStyle();
            this.qxtitle = this.b.ftitle;
            this.fqsrq.Text = md.all.sql.getSqlShortDate() ;
            this.fjzrq.Text = this.fqsrq.Text;

            md.all.dev.bandSearchLookUpEdit("仓库", this.frkc);
            // 52 pixels leaves room for the 1-based row numbers and the "筛选" label drawn by
            // view1_CustomDrawRowIndicator.
            this.view1.IndicatorWidth = 52;
            this.view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new System.EventHandler(this.FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new System.EventHandler(this.toolSetNumBit_Click);
            this.toolSetColVisible.Click += new System.EventHandler(this.toolSetColVisible_Click);
            this.view1.EndSorting += new EventHandler(this.view1_EndSorting);
            this.view1.EndGrouping += new EventHandler(this.view1_EndGrouping);
            // When b.fshbz is "无需审核" the approve and unapprove buttons and their separator are
            // hidden; resettool still toggles their Enabled state, but they stay out of view.
            if (this.b.fshbz == "无需审核")
            {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }
            // setColSummary runs after the first load, so the three summed columns exist in view1.
            this.getlist();
            this.setColSummary();
        }

        /// <summary>
        /// Adds an extended window style bit to the parameters used each time the form's window
        /// handle is created; the base parameters are fetched fresh and only that bit is ORed in.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void list_resetprice_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Names the same three columns in both arrays, keyed by this form's Name and the current
        /// user; toolSetNumBit_Click calls it again so the totals follow new decimal settings.
        /// </summary>
        public void setColSummary()
        {
            this.b.setColSummary(this.Name, this.view1, new string[] { "数量", "金额", "入库仓即时库存" }, new string[] { "数量", "金额", "入库仓即时库存" }, md.all.sys.userid);
        }

        void setViewStyle()
        {
            this.view1.OptionsView.ColumnAutoWidth = false;
            this.view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11); 
            this.view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11); 
            this.view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.view1.OptionsBehavior.Editable = false;
            this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }

        /// <summary>
        /// Rebuilds the whole list: saves widths, builds the WHERE clause from the filters,
        /// queries, rebinds, then reapplies per-user column settings and focus.
        /// </summary>
        void getlist()
        {
            // Widths are saved only while the old rows are still bound and there is at least one,
            // before the DataSource is replaced.
            if (this.view1.DataRowCount > 0) md.all.view.saveViewWidth(this, this.view1, md.all.sys.userid);

            this.vselRow = this.view1.FocusedRowHandle;

            // "全部" adds no status condition, "已审" keeps rows with 审核人内码 above 0 and "未审" keeps
            // rows where it is 0, matching the 审核状态 column the query derives.
            string sqlstr = "";
            if (this.fshzt.Text == "全部"){
                sqlstr = "";
            }else if (this.fshzt.Text == "已审"){
                sqlstr = " and 审核人内码>0 ";
            }else if (this.fshzt.Text == "未审"){
                sqlstr = " and 审核人内码=0 ";
            }
            // An empty warehouse box adds no condition; otherwise its EditValue is converted to an
            // int and matched against 入库仓内码.
            if(this.frkc.Text == ""){
                sqlstr = sqlstr + "";
            }else if (this.frkc.Text != ""){
                sqlstr = sqlstr + " and 入库仓内码=" + Convert.ToInt32(this.frkc.EditValue);
            }
            // When getRight returns 1 for 修改 with these arguments, the list is limited to rows
            // whose 制单人内码 is the current userid.
            if (md.all.sys.getRight(Convert.ToInt32(md.all.sys.getRightID(this.qxtitle)), md.all.sys.qxtile.修改, 0, false) == 1) sqlstr = sqlstr + " and 制单人内码=" + md.all.sys.userid;

            // The query returns one row per entry line. Ordering by 内码 descending and then 分录索引
            // ascending puts the highest 内码 first and keeps each receipt's lines together in entry
            // order, which getFids relies on. The first three columns are hidden later by
            // position, so their order must not change.
            this.b.searchsqlstr = "select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,入库仓,经办人,品牌,商品编号,品名,单位,数量,单价,金额,描述,备注,入库仓即时库存,制单人,制单日期,审核人,审核日期 from v_iowl where 日期>='" +
             formatSqlDate(this.fqsrq.EditValue) + "' and 日期<='" + formatSqlDate(this.fjzrq.EditValue) + "' " + sqlstr + " and 表单内码=" + this.b.id + " and 显示=1"
                     + " order by 内码 desc,分录索引 asc"
                     ;
            this.dt = md.all.sql.getProcDt(this.b.searchsqlstr);
            this.grid1.DataSource = this.dt;


            md.all.view.saveColNumBit_Init(this, dt, this.view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, this.view1, md.all.sys.userid);

            // Positions 0 to 2 are 内码, 制单人内码 and 审核人内码 from the select list; they stay in the data
            // so GetRowCellDisplayText can still read them.
            this.view1.Columns[0].Visible = false;
            this.view1.Columns[1].Visible = false;
            this.view1.Columns[2].Visible = false;

            // Runs after the three fixed hides, so the user's saved visibility settings are
            // applied last.
            md.all.view.saveColVisible_Init(this, this.view1, md.all.sys.userid);
            md.all.view.setColVisible(this, this.view1, md.all.sys.userid);

            md.all.view.setViewWidth(this, this.view1, md.all.sys.userid);

            // Only columns visible at this point get the Excel-style filter popup.
            for (int i = 0; i < this.view1.Columns.Count; i++)
            {
                if (this.view1.Columns[i].Visible)
                {
                    this.view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    this.view1.Columns[i].OptionsFilter.AllowFilter = true;
                    this.view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
                }
            }
            // Setting a different handle first makes the second assignment a real change, so
            // FocusedRowChanged fires and resettool runs even when the saved handle is unchanged.
            this.view1.FocusedRowHandle = this.vselRow - 1;
            this.view1.FocusedRowHandle = this.vselRow;
        }

        /// <summary>
        /// Converts the editor value to a DateTime and formats it as yyyy-MM-dd with the invariant
        /// culture, so the SQL text does not depend on the machine's regional settings.
        /// </summary>
        private static string formatSqlDate(object value)
        {
            return Convert.ToDateTime(value).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        private void btnsmlsearch_Click(object sender, System.EventArgs e)
        {
            md.all.startxc();
            this.getlist();
            md.all.endxc();
        }

        /// <summary>
        /// Called on every focus change. The action buttons are disabled when the grid is empty or
        /// the focused row has no 内码, as on a group row or the filter row. Otherwise approved rows
        /// (审核人内码 above 0) allow only unapprove, and unapproved rows allow approve and delete. If
        /// the value fails to convert, the catch leaves all buttons enabled.
        /// </summary>
        void resettool()
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
            {
                this.toolShow.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolCheck.Enabled = false;
                this.toolUnCheck.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolPrint.Enabled = false;
            }
            else
            {
                this.toolShow.Enabled = true;
                this.toolDel.Enabled = true;
                this.toolCheck.Enabled = true;
                this.toolUnCheck.Enabled = true;
                this.toolDel.Enabled = true;
                this.toolPrint.Enabled = true;

                try
                {
                    if (Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "审核人内码")) > 0)
                    {
                        this.toolCheck.Enabled = false;
                        this.toolUnCheck.Enabled = true;
                        this.toolDel.Enabled = false;
                    }
                    else
                    {
                        this.toolCheck.Enabled = true;
                        this.toolUnCheck.Enabled = false;
                        this.toolDel.Enabled = true;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Data rows get their handle plus one, so handle 0 shows "1"; group rows have negative
        /// handles and get no number. The auto-filter row is labelled "筛选".
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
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
            this.view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }

        /// <summary>
        /// After a sort or a grouping change, focus moves to the top row, handle 0.
        /// </summary>
        private void view1_EndSorting(object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }
        /// <summary>
        /// Walks data rows 0 to DataRowCount-1 in view order and keeps the first occurrence of each
        /// 内码. For example, rows with 内码 7, 7, 4, 4, 4 give [7, 4]. A row with an empty 内码
        /// contributes 0.
        /// </summary>
        int[] getFids()
        {
            this.hassamefids = new int[this.view1.DataRowCount];
            for (int i = 0; i < this.view1.DataRowCount; i++)
            {
                if (this.view1.GetRowCellDisplayText(i, "内码") != "") this.hassamefids[i] = Convert.ToInt32(this.view1.GetRowCellDisplayText(i, "内码"));
            }
            System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
            for (int i = 0; i < this.hassamefids.Length; i++)
            {
                if (list.IndexOf(this.hassamefids[i]) == -1) list.Add(this.hassamefids[i]);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Returns when getRight reports 0 for 添加. Setting b.fid to 0 before constructing b_pyrk is
        /// what separates adding from viewing an existing receipt.
        /// </summary>
        private void toolAdd_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(Convert.ToInt32(md.all.sys.getRightID(this.qxtitle)), md.all.sys.qxtile.添加, 0, true) == 0) return;
            md.all.startxc();
            this.b.fid = 0;
            b_pyrk frm = new b_pyrk(this.b);
            frm.Show();
            frm.Activate();
            md.all.endxc();
        }

        /// <summary>
        /// Also reached from a double-click with null arguments. It opens the focused receipt and
        /// hands over the distinct 内码 list in the grid's current order.
        /// </summary>
        public void toolShow_Click(object sender, System.EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "") return;
            md.all.startxc();
            this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            b_pyrk frm = new b_pyrk(this.b);
            frm.fids = getFids();
            frm.Show();
            frm.Activate();
            md.all.endxc();
        }

        private void view1_DoubleClick(object sender, System.EventArgs e)
        {
            this.toolShow_Click(null, null);
        }

        /// <summary>
        /// When approval applies, the receipt's fshr is re-read from b.ftbl first: a missing row
        /// stops with a message, and fshr above 0 stops with a message and a refresh. If this check
        /// throws, the catch lets deletion continue to the permission check.
        /// </summary>
        private void toolDel_Click(object sender, System.EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "") return;
            DialogResult result;
            try
            {
                if (this.b.fshbz != "无需审核")
                {
                    this.dt = md.all.sql.getProcDt("select fshr from " + this.b.ftbl + " where fid=" + Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码")));
                    if (this.dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", 4);
                        return;
                    }
                    if (Convert.ToInt32(this.dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", 4);
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch { }
            // The creator's 制单人内码 is passed to getRight, and a result of 0 ends the delete before
            // any confirmation.
            if (md.all.sys.getRight(Convert.ToInt32(md.all.sys.getRightID(this.qxtitle)), md.all.sys.qxtile.删除, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            result = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                // One batch deletes by fid from b.ftbl and from each of ftbl1 to ftbl3 whose name
                // is not empty, then sends the whole batch in a single procUpdate call.
                this.action = "delete from " + this.b.ftbl + " where fid=" + this.b.fid;
                if (this.b.ftbl1 != "") this.action = this.action + " delete from " + this.b.ftbl1 + " where fid=" + this.b.fid;
                if (this.b.ftbl2 != "") this.action = this.action + " delete from " + this.b.ftbl2 + " where fid=" + this.b.fid;
                if (this.b.ftbl3 != "") this.action = this.action + " delete from " + this.b.ftbl3 + " where fid=" + this.b.fid;
                md.all.sql.procUpdate(this.action);
                this.btnsmlsearch_Click(null, null);
            }
        }

        /// <summary>
        /// The update runs only when chkshenhe returns true. It writes the current userid and
        /// server time into b.ftbl and sets fshzt to 1 in b.ftbl1. The list reloads either way, and
        /// the success message appears only when b.fmsgsh is 1.
        /// </summary>
        private void toolCheck_Click(object sender, System.EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(Convert.ToInt32(md.all.sys.getRightID(this.qxtitle)), md.all.sys.qxtile.审核, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            if (md.all.bill.chkshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
            {
                this.action = " update " + this.b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + this.b.fid;
                this.action = this.action + " update " + this.b.ftbl1 + " set fshzt=1 where fid=" + this.b.fid;
                md.all.sql.procUpdate(this.action);
                if (this.b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            }
            this.getlist();
            md.all.endxc();
        }
        /// <summary>
        /// Mirror of approval, except that it proceeds when chkfanshenhe returns false. It clears
        /// fshr and fshrq and sets fshzt back to 0; the message depends on b.fmsgfs.
        /// </summary>
        private void toolUnCheck_Click(object sender, System.EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(Convert.ToInt32(md.all.sys.getRightID(this.qxtitle)), md.all.sys.qxtile.反审, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            if (!md.all.bill.chkfanshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
            {
                this.action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid;
                this.action = this.action + " update " + this.b.ftbl1 + " set fshzt=0 where fid=" + this.b.fid;
                md.all.sql.procUpdate(this.action);
                if (this.b.fmsgfs == 1) md.all.alert("反审成功！", 1);
            }
            this.getlist();
            md.all.endxc();
        }


        private void toolPrintView_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Needs a real focused receipt and the 打印 right, but previews the whole view, not just
        /// that receipt.
        /// </summary>
        private void toolPrint_Click(object sender, System.EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(Convert.ToInt32(md.all.sys.getRightID(this.qxtitle)), md.all.sys.qxtile.打印, 0, true) == 0) return;
            this.view1.ShowPrintPreview();
        }

        private void toolRefresh_Click(object sender, System.EventArgs e)
        {
            md.all.startxc();
            this.getlist();
            md.all.endxc();
        }

        #region 导出
        /// <summary>
        /// Each export checks the 导出 right, and an empty path from the save dialog means nothing is
        /// written. The four handlers differ only in the provider type and file filter.
        /// </summary>
        private void toolToExcel_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string excelPath = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (excelPath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(excelPath), this.view1);
            }
        }
        private void toolToHtml_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string path = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (path != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(path), this.view1);
            }
        }
        private void toolToXml_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string path = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (path != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(path), this.view1);
            }
        }
        private void ToolToText_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string path = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (path != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(path), this.view1);
            }
        }

        #endregion


        /// <summary>
        /// Assumes the form sits in a tab page inside a tab control and reaches both through
        /// dynamic. The previous page index is taken before removal; the inner catch ignores an
        /// index that cannot be selected, and the outer catch covers a form without that parent
        /// chain. Close runs in every case.
        /// </summary>
        private void toolExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                dynamic curtp = this.Parent;
                dynamic tab = this.Parent.Parent;
                int idx = tab.SelectedTabPageIndex - 1;
                tab.TabPages.Remove(curtp);
                try
                {
                    tab.SelectedTabPageIndex = idx;
                }
                catch { }
            }
            catch { }
            this.Close();
        }

        /// <summary>
        /// After the modal dialog closes, the saved decimal places are reapplied and the summaries
        /// rebuilt with them.
        /// </summary>
        private void toolSetNumBit_Click(object sender, System.EventArgs e)
        {
            md.setListColNumBit listcolnumbit = new md.setListColNumBit(this.Name, this.view1.Name, md.all.sys.userid);
            listcolnumbit.ShowDialog();
            md.all.view.setColNumBit(this, this.view1, md.all.sys.userid);
            this.setColSummary();
        }

        /// <summary>
        /// After the modal dialog closes, the user's saved visibility is reapplied without
        /// reloading data.
        /// </summary>
        private void toolSetColVisible_Click(object sender, System.EventArgs e)
        {
            md.setListColVisible listcolvisible = new md.setListColVisible(this.Name, this.view1.Name, md.all.sys.userid);
            listcolvisible.ShowDialog();
            md.all.view.setColVisible(this, this.view1, md.all.sys.userid);
        }

        /// <summary>
        /// Toggles the view option and copies the new value to the menu check mark, so the two
        /// always match.
        /// </summary>
        private void toolShowGroupedCol_Click(object sender, System.EventArgs e)
        {
            this.view1.OptionsView.ShowGroupedColumns = !this.view1.OptionsView.ShowGroupedColumns;
            this.toolShowGroupedCol.Checked = this.view1.OptionsView.ShowGroupedColumns;
        }
        #region 分组
        private void simpleButton2_Click(object sender, EventArgs e)//全部收缩
        {
            this.view1.CollapseAllGroups();
        }

        private void simpleButton1_Click(object sender, EventArgs e)//全部展开
        {
            this.view1.ExpandAllGroups();
        }

        private void simpleButton3_Click(object sender, EventArgs e)//不分组
        {
            // Setting GroupCount to 0 removes all grouping at once.
            this.view1.GroupCount = 0;
        }

        /// <summary>
        /// Levels run from 0 to GroupCount-1. With two grouped columns this opens every group and
        /// then collapses level 1, leaving the outer groups open and the inner groups closed.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)//折叠明细
        {
            this.view1.ExpandAllGroups();
            this.view1.CollapseGroupLevel(this.view1.GroupCount - 1);
        }
        #endregion

    }
}
