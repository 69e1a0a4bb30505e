/*
 * Shows promotion price plans as a grouped, read-only grid and runs the toolbar actions on the
 * focused row. The constructor sets default filter values, wires the grid events and calls
 * getlist, which is the only place the query is built and the grid is rebound. Delete, approve and
 * unapprove write to the tables named in b by the focused row's 内码, then reload through getlist.
 * Add and view set b.fid and pass b to a new b_cx_tjsp. Every action first asks
 * md.all.sys.getRight for the permission under qxtitle and stops when it returns 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using System.Data;

namespace renritia
{
    public partial class list_cx_tjsp : Form
    {
        /// <summary>
        /// Adding WS_EX_COMPOSITED makes Windows paint the form and all its child controls together
        /// with double buffering, which cuts flicker when the grid regroups or reloads.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return cp;
            }   
        }
        /// <summary>
        /// Set once by the constructor. Its fields supply the view, table names, type filter and
        /// approval mode. b.fid is overwritten before each view, delete, approve or unapprove, so
        /// it holds the last row acted on.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Rebuilt by every getFids call with one slot per data row, in grid order. A plan spans
        /// several rows, so values repeat; rows with a blank 内码 keep 0.
        /// </summary>
        public int[] hassamefids; 
        /// <summary>
        /// Holds the last getlist result, but toolDel reuses the same field for its single-row fshr
        /// lookup.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Permission title passed to getRightID by every rights check on this screen.
        /// </summary>
        private string qxtitle = "";
        private string qxtitle1;
        /// <summary>
        /// Focused row handle saved at the start of getlist so focus can be put back after the grid
        /// is rebound.
        /// </summary>
        private int vselRow;
        /// <summary>
        /// Last SQL batch built by delete, approve or unapprove before it is passed to procUpdate.
        /// </summary>
        private string action = "";
        /// <summary>
        /// The steps must run in this order: InitializeComponent creates the controls, the date and
        /// warehouse filters are filled, and the handlers are attached before getlist so the first
        /// load already uses them.
        /// </summary>
        public list_cx_tjsp(md.all.bill _b)
        {
            InitializeComponent();
            this.b = _b;
            this.setViewStyle();
            qxtitle = "促销方案";
            // Both bounds come from the database clock in style 20 text. If the server time is
            // 10:30, the range runs from 10:30 sixty days ago to 10:30 tomorrow.
            fqsrq.Text = md.all.sql.getProcDt("select convert(varchar(20),getdate()-60,20) ").Rows[0][0].ToString();
            fjzrq.Text = md.all.sql.getProcDt("select convert(varchar(20),getdate()+1,20) ").Rows[0][0].ToString();

            // Until a warehouse is picked, fckc.Text stays empty and getlist adds no warehouse
            // condition.
            md.all.dev.bandSearchLookUpEdit("仓库", fckc);


            // 52 pixels leaves room for the row numbers that view1_CustomDrawRowIndicator writes
            // into the indicator column.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            this.toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);
            // In this mode the approve and unapprove buttons and their separator are hidden, and
            // toolDel also skips its approval lookup.
            if (b.fshbz == "无需审核")
            {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }
            getlist();
            
        }

        /// <summary>
        /// Wired by the designer. All setup is done in the constructor.
        /// </summary>
        private void list_resetprice_Load(object sender, EventArgs e)
        {
        }
        public void setColSummary()
        {
        }
        #region myFunction
        /// <summary>
        /// Turns off auto column width so the saved per-user widths can apply, makes the grid
        /// read-only, and lets header text wrap.
        /// </summary>
        private void setViewStyle()
        {
            this.view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11F);
            view1.Appearance.Row.Font = new Font("Tahoma", 11F);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }
        /// <summary>
        /// Reloads the list. It builds the WHERE clause from the filters, stores the query in
        /// b.searchsqlstr, rebinds, reapplies the per-user column settings and restores focus.
        /// </summary>
        private void getlist()
        {
            // Widths are saved only when rows exist, which also skips the first call from the
            // constructor.
            if (view1.DataRowCount > 0)
                md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            vselRow = view1.FocusedRowHandle;
            string sqlstrwhere;
            sqlstrwhere = "";
            // "已审" keeps rows whose 审核人内码 is above 0, "未审" keeps rows equal to 0, and "全部" adds
            // nothing.
            if (this.fshzt.Text == "全部")
                sqlstrwhere = "";
            else if (this.fshzt.Text =="已审")
                sqlstrwhere = " and 审核人内码>0 ";
            else if (this.fshzt.Text == "未审")
                sqlstrwhere = " and 审核人内码=0 ";
            // The promotion-state filter works the same way; "全部" falls through both tests and
            // adds no condition.
            if (this.fcxzt.Text == "进行")
                sqlstrwhere +=" and 促销状态='进行' ";
            else if (this.fcxzt.Text == "结束")
                sqlstrwhere += " and 促销状态='结束' ";
            // Any non-empty text adds a condition on the integer EditValue. For example, a value
            // of 5 adds " and 出库仓内码=5".
            if (fckc.Text == "")
                sqlstrwhere += "";
            else if (fckc.Text != "")
                sqlstrwhere += " and 出库仓内码=" + Convert.ToInt32(fckc.EditValue);

            // When this right returns 1, the list is limited to rows whose 制单人内码 equals the
            // current user's id.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.柜组销售权, 0,false) == 1)
            {
                sqlstrwhere += " and 制单人内码=" + md.all.sys.userid;
            }
            // The next line reads b.searchsqlstr, so it relies on id and b being the same object.
            md.all.bill id = b;
            // The first three selected columns are 内码, 制单人内码 and 审核人内码; they are hidden below by
            // position, so the select list must keep them first. Both date bounds are inclusive.
            // Rows are also limited to 促销类型 equal to b.ftitle, with the newest 内码 first and lines
            // kept in 分录索引 order.
            id.searchsqlstr = "select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,促销状态,促销方案,出库仓,品牌,商品编号,品名,单位,进货价,原零售价,现零售价,备注,制单人,制单日期,审核人,审核日期 from " + b.fvw + " where 制单日期>='" + sqlDateText(fqsrq.EditValue) + "' and 制单日期<='" + sqlDateText(fjzrq.EditValue) + "' " + sqlstrwhere + " and 促销类型='" + b.ftitle + "' order by 促销状态 asc,内码 desc,分录索引 asc";
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            this.setColSummary();
            // Hidden by index, which matches the order of the select list above.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;
            // The grid groups by the first GroupCount sorted columns, so with the two sort entries
            // below rows group by 促销状态 and then by 促销方案.
            view1.GroupCount = 2;
            view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view1.Columns["促销状态"], DevExpress.Data.ColumnSortOrder.Ascending) });
            view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view1.Columns["促销方案"], DevExpress.Data.ColumnSortOrder.Ascending) });
           
            
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
              // The checked-list filter popup is turned on only for columns that are still visible
              // after the user's settings are applied.
              for (int i = 0; i < this.view1.Columns.Count; i++)
            {

                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }

            // Moving focus to one row above and then back forces a handle change, so
            // FocusedRowChanged fires and resettool runs. For example, a saved handle of 3 goes to
            // 2, then back to 3.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;

        }
        /// <summary>
        /// Returns an empty string for null, DBNull or empty text. Otherwise it formats with the
        /// invariant culture, so the SQL literal does not depend on the user's regional settings.
        /// </summary>
        private static string sqlDateText(object value)
        {
            if (value == null || value == DBNull.Value || value.ToString() == "")
                return "";
            return Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion
        #region Event
        #region ToolEvent
        /// <summary>
        /// Wraps getlist in startxc and endxc. Delete also calls this to reload after it changes
        /// data.
        /// </summary>
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        /// <summary>
        /// Row actions are disabled when there are no rows or the focused row has no 内码, as on a
        /// group row. Otherwise the approver id decides: above 0 allows unapprove only, 0 allows
        /// approve and delete. If the id text is not an integer, the catch leaves every action
        /// enabled.
        /// </summary>
        private void resettool()
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
            {
                toolShow.Enabled = false;
                toolDel.Enabled = false;

                toolCheck.Enabled = false;
                this.toolUnCheck.Enabled = false;
                this.toolDel.Enabled = false;

                this.toolPrint.Enabled = false;
            }
            else
            {
                toolShow.Enabled = true;
                toolDel.Enabled = true;

                toolCheck.Enabled = true;
                this.toolUnCheck.Enabled = true;
                this.toolDel.Enabled = true;

                this.toolPrint.Enabled = true;



                try
                {
                    if (Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "审核人内码")) > 0)
                    {
                        toolCheck.Enabled = false;
                        this.toolUnCheck.Enabled = true;
                        this.toolDel.Enabled = false;
                    }
                    else
                    {
                        toolCheck.Enabled = true;
                        this.toolUnCheck.Enabled = false;
                        this.toolDel.Enabled = true;
                    }
                }
                catch { }

            }
        }
        /// <summary>
        /// Row handles start at 0, so the first data row shows "1". Group rows have negative
        /// handles and get no number; the auto-filter row shows "筛选".
        /// </summary>
        void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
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
        void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.resettool();
        }
        /// <summary>
        /// Reapplies the find filter on every keystroke, using the trimmed text.
        /// </summary>
        void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }
        /// <summary>
        /// After sorting or grouping, focus returns to handle 0, so the toolbar state follows the
        /// first row.
        /// </summary>
        void view1_EndSorting(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        /// <summary>
        /// Returns the distinct 内码 values in visible grid order while keeping first occurrences.
        /// Rows 7,7,5,5,5 give hassamefids [7,7,5,5,5] and a result of [7,5].
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < this.view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }

            List<int> intlst = new System.Collections.Generic.List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
            {

                if (intlst.IndexOf(hassamefids[i]) == -1)
                    intlst.Add(hassamefids[i]);
            }
            return intlst.ToArray();
        }
        /// <summary>
        /// b.fid is set to 0 before b_cx_tjsp is created with b.
        /// </summary>
        private void toolAdd_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.新单据新增权, 0,true) == 0) return;
            md.all.startxc();
            b.fid = 0;
            b_cx_tjsp b1 = new b_cx_tjsp(b);
            b1.Show();
            b1.Activate();
            md.all.endxc();
        }
        /// <summary>
        /// b.fid is taken from the focused row, and the ordered distinct ids from getFids are
        /// handed to b_cx_tjsp.
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_cx_tjsp b1 = new b_cx_tjsp(b);
            b1.fids = this.getFids();
            b1.Show();
            b1.Activate();
            md.all.endxc();
        }
        /// <summary>
        /// Double-click goes through the same checks as the view button.
        /// </summary>
        private void view1_DoubleClick(object sender, EventArgs e)
        {
            this.toolShow_Click(this.btnsmlsearch, null);
        }
        /// <summary>
        /// When approval is required, the row is first looked up in b.ftbl. A missing row or a set
        /// fshr stops the delete, and the approved case also reloads the list. Exceptions in that
        /// lookup are swallowed and the method moves on to the rights check.
        /// </summary>
        private void toolDel_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            try
            {
                if (b.fshbz != "无需审核")
                {
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")));
                    if (dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", md.all.alertBoxIcon.错误);
                        return;
                    }
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", md.all.alertBoxIcon.错误);
                        this.btnsmlsearch_Click(null,null);
                        return;
                    }

                }
            }
            catch { }

            // The row's 制单人内码 is passed so the rights check can take the row's creator into
            // account.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.删除权, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")),true) == 0)
                return;

            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, System.Windows.Forms.MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // Builds one batch that deletes this fid from b.ftbl and from each of ftbl1 to
                // ftbl3 that is non-empty. With only ftbl1 set, the batch holds two statements.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "")
                    action = action + " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "")
                    action = action + " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "")
                    action = action + " delete from " + b.ftbl3 + " where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                this.btnsmlsearch_Click(null, null);
            }
        }
        /// <summary>
        /// The update runs only when chkshenhe returns true. It stamps the current user id and the
        /// database time, shows an alert only when fmsgsh is 1, and always reloads.
        /// </summary>
        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.审核权, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")),true) == 0)
                return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
           if( md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
            action = " update " +  b.ftbl + " set fshr=" + md.all.sys.userid +",fshrq=getdate() where fid=" + b.fid;
            md.all.sql.procUpdate(action);
            if (b.fmsgsh == 1) md.all.alert("审核成功！", md.all.alertBoxIcon.Information);
            }
            getlist();
            
            md.all.endxc();
        }
        /// <summary>
        /// Here the update runs when chkfanshenhe returns false. It clears fshr to 0 and fshrq to
        /// null, alerts only when fmsgfs is 1, and always reloads.
        /// </summary>
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.反审权, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")),true) == 0)
                return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " +  b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1) md.all.alert("反审成功！", md.all.alertBoxIcon.Information);
            }
            getlist();
            
            md.all.endxc();
        }
        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// print
        /// </summary>
        private void toolPrint_Click(object sender, EventArgs e)
        {
            // The focused-row check only gates the command; the preview covers the whole view as
            // it is currently grouped and filtered.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.打印权, 0,true) == 0)
                return;
            
            view1.ShowPrintPreview();
        }
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        /// <summary>
        /// Each export checks the export right and then asks for a file name. An empty name skips
        /// the export; otherwise the current view is written through the matching provider.
        /// </summary>
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            string fileName;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出权, 0,true) == 0)
                return;
            fileName = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (fileName != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(fileName), this.view1);
            }
        }
        private void toolToHtml_Click(object sender, EventArgs e)
        {
            string fileName;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出权, 0,true) == 0)
                return;
            fileName = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (fileName != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(fileName), this.view1);
            }
        }
        private void toolToXml_Click(object sender, EventArgs e)
        {
            string fileName;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出权, 0,true) == 0)
                return;
            fileName = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (fileName != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(fileName), this.view1);
            }
        }
        private void ToolToText_Click(object sender, EventArgs e)
        {
            string fileName;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出权, 0,true) == 0)
                return;
            fileName = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (fileName != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(fileName), this.view1);
            }
        }
        /// <summary>
        /// When the form sits in a tab page whose parent exposes SelectedTabPageIndex and TabPages,
        /// the page is removed and the previous tab is selected. A page at index 3 leaves index 2
        /// selected; index 0 gives -1, which the inner catch absorbs. Close always runs.
        /// </summary>
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                dynamic parentframe = this.Parent;
                dynamic parent = this.Parent.Parent;
                int i = parent.SelectedTabPageIndex;
                i = i - 1;
                parent.TabPages.Remove(parentframe);
                try
                {
                    parent.SelectedTabPageIndex = i;
                }
                catch
                {
                }
            }
            catch
            {
            }
            this.Close();
        }
        /// <summary>
        /// After the dialog closes, the stored decimal settings are reapplied and the summaries
        /// refreshed.
        /// </summary>
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit usd = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            usd.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            this.setColSummary();
        }
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible usd = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            usd.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }

        #endregion

        #endregion

        /// <summary>
        /// Toggles whether grouped columns also appear as normal columns and keeps the menu check
        /// mark in step.
        /// </summary>
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            this.view1.OptionsView.ShowGroupedColumns = !this.view1.OptionsView.ShowGroupedColumns;
            this.toolShowGroupedCol.Checked = this.view1.OptionsView.ShowGroupedColumns;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.view1.CollapseAllGroups();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.view1.ExpandAllGroups();
        }

        /// <summary>
        /// Removes grouping until the next getlist sets GroupCount back to 2.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.view1.GroupCount = 0;
        }

        /// <summary>
        /// Expands every group and then collapses only the deepest level. With two levels, the
        /// state groups stay open and each plan's lines are folded.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            this.view1.ExpandAllGroups();
            this.view1.CollapseGroupLevel(this.view1.GroupCount - 1);
        }
    }
}
