/*
 * Runs a purchase statistics query and shows its result in a grid that is rebuilt on every run.
 * The filter controls (date range, warehouse, supplier, staff, grouping choice and two check
 * boxes) are turned into one stored-procedure call string, which getlist executes and binds to
 * grid1, then re-applies the user's saved number formats, summaries, column visibility and widths.
 * The constructor runs getlist once, and search, refresh, audit and undo-audit run it again. The
 * handlers share the field b: they write its fid before acting, and getlist stores the query text
 * in its searchsqlstr. The Paint handler hides the add, view, delete, stop and audit buttons on
 * every repaint.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace renritia {
    public partial class list_cgtj : Form {
        /// <summary>
        /// Handed to every child form this screen opens; handlers set its fid (and fsjz for a new
        /// record) just before constructing those forms.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Filled by getFids with one entry per data row in display order, duplicates included;
        /// rows whose 内码 cell is empty stay 0.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Holds the table bound to the grid, but toolDel_Click reuses it for its audit lookup, so
        /// it may not match the grid until getlist runs again.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Focused row handle captured at the start of getlist, before the data source is replaced.
        /// </summary>
        private int vselRow;
        /// <summary>
        /// One instance reused by the add, edit and delete group handlers, which overwrite its
        /// fields before each use.
        /// </summary>
        public md.all.Group group = new md.all.Group();
        public bool canRefreshList = true;
        /// <summary>
        /// Permission key passed to getRightID by every rights check on this form.
        /// </summary>
        private string qxtitle = "即时库存";
        /// <summary>
        /// SQL text assembled by the delete, audit and stop handlers and passed to procUpdate.
        /// </summary>
        private string action = "";
        /// <summary>
        /// True only while simpleButton5_Click runs getlist, then reset to false.
        /// </summary>
        private bool getqbSP = false;

        /// <summary>
        /// Copies the base creation parameters and ORs one extra bit into the extended style,
        /// leaving all other style bits unchanged; it takes effect when the window handle is
        /// created.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Order matters: controls must exist before b is stored and the view is styled, and the
        /// lookups must be bound and the default grouping checked before the final getlist builds
        /// its query.
        /// </summary>
        public list_cgtj(md.all.bill _b) {
            InitializeComponent();
            b = _b;
            setViewStyle();
            // The SQL returns a yyyy-mm-dd string (style 23) for the first day of the month two
            // months before the server's current date, so the default range starts at the
            // beginning of that month.
            fqsrq.Text = md.all.sql.getProcDt("select convert(varchar(20),DATEADD(mm,DATEDIFF(mm,0,dateadd(month,-2,getdate())),0),23)").Rows[0][0].ToString();
            // Takes the first day of the month after the server date, then subtracts one day, so
            // the default range ends on the last day of the current month.
            fjzrq.Text = md.all.sql.getProcDt("select convert(varchar(20),dateadd(d,-1,dateadd(mm,datediff(mm,0,getdate())+1,0)),23)").Rows[0][0].ToString();
            md.all.dev.bandSearchLookUpEdit("仓库", frkc);
            md.all.dev.bandSearchLookUpEdit("供应商", fwldw);
            md.all.dev.bandSearchLookUpEdit("职员", fjbr);
            // Gives getlist a checked grouping choice on its first run.
            fackhz.Checked = true;
            // Widens the indicator column so the row numbers drawn by view1_CustomDrawRowIndicator
            // fit.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            view1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(view1_CustomDrawCell);
            FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);
            view1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(view1_RowStyle);
            // When b.fshbz says no audit is needed, the audit buttons and their separator are
            // hidden here as well.
            if (b.fshbz == "无需审核") {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            dataBindingsToTreeList();
            md.all.dev.setTreeListStyle(treeList1);
            md.all.sys.setFormResize(this);
            this.Resize += new EventHandler(md.all.sys.b_Resize);
            getlist();
        }

        /// <summary>
        /// Makes the grid read-only with full-row focus; automatic column width is off, so widths
        /// restored by setViewWidth are kept and the grid scrolls sideways instead.
        /// </summary>
        private void setViewStyle() {
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }

        private void list_resetprice_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Requests totals for the quantity, amount and current-stock columns; b.setColSummary
        /// receives the form name and user id along with the column and summary names.
        /// </summary>
        public void setColSummary() {
            string[] colNames = new string[] { "数量", "金额", "即时库存" };
            string[] summaryNames = new string[] { "数量", "金额", "即时库存" };
            b.setColSummary(this.Name, view1, colNames, summaryNames, md.all.sys.userid);
        }

        /// <summary>
        /// Central reload path: builds the call, runs it, replaces all columns and re-applies saved
        /// per-user settings in a fixed order.
        /// </summary>
        private void getlist() {
            // Widths are saved only when rows exist, before the old columns are removed further
            // down.
            if (view1.DataRowCount > 0) md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            vselRow = view1.FocusedRowHandle;
            string hzfs;
            // The checked radio button becomes the grouping text passed to the procedure; if
            // neither the warehouse nor the supplier option is checked, product grouping is used.
            if (fackhz.Checked) hzfs = "按入库仓汇总";
            else if (fawldwhz.Checked) hzfs = "按供应商汇总";
            else hzfs = "按商品汇总";
            // Empty or null lookups are reset to 0 so the Convert.ToInt64 calls below receive a
            // number rather than failing.
            if (fwldw.Text == "" || fwldw.EditValue == null) fwldw.EditValue = 0;
            if (frkc.Text == "" || frkc.EditValue == null) frkc.EditValue = 0;
            if (fjbr.Text == "" || fjbr.EditValue == null) fjbr.EditValue = 0;
            // Example: supplier 12, warehouse and staff empty, warehouse grouping, both boxes
            // unchecked gives _sp_cgtj '<start>','<end>',12,0,0,'按入库仓汇总',0,0; the booleans become
            // 0 or 1 through Convert.ToInt16.
            b.searchsqlstr = "_sp_cgtj '" + dateArg(fqsrq) + "','" + dateArg(fjzrq) + "'," + Convert.ToInt64(fwldw.EditValue) + "," + Convert.ToInt64(frkc.EditValue) + "," + Convert.ToInt64(fjbr.EditValue) + ",'" + hzfs + "'," + Convert.ToInt16(fbxs0.Checked) + "," + Convert.ToInt16(fshowdetails.Checked);
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            try {
                // Every column is removed because each grouping choice can return a different set
                // of result columns; any exception here is swallowed and binding continues.
                while (view1.Columns.Count > 0) {
                    view1.Columns.Remove(view1.Columns[0]);
                }
            } catch {
            }
            // Binding the new table makes the view create columns for it.
            grid1.DataSource = dt;
            // The init calls store defaults for this table's columns before the matching set calls
            // read the saved settings, so each init runs before its set.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            // Hidden columns are skipped; visible ones get auto-filter and a checked-list filter
            // popup.
            for (int i = 0; i < view1.Columns.Count; i++) {
                if (view1.Columns[i].Visible) {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }
            // Focus moves to the row before the saved handle, then to the saved handle, and
            // finally to -1, so the grid ends with no focused row.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
            view1.FocusedRowHandle = -1;
        }

        /// <summary>
        /// Returns the empty string for an empty editor, giving '' inside the quoted argument;
        /// otherwise uses invariant culture so the machine's locale cannot change the yyyy-MM-dd
        /// format.
        /// </summary>
        private static string dateArg(DevExpress.XtraEditors.DateEdit edit) {
            if (edit.EditValue == null || edit.Text == "") return "";
            return edit.DateTime.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Also called with null arguments by the delete, stop and start handlers to reload after
        /// they change data.
        /// </summary>
        private void btnsmlsearch_Click(object sender, EventArgs e) {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }

        private void simpleButton5_Click(object sender, EventArgs e) {
            md.all.startxc();
            getqbSP = true;
            getlist();
            getqbSP = false;
            md.all.endxc();
        }

        private void resettool() {
        }

        /// <summary>
        /// Data rows get 1-based numbers (handle 0 shows 1); group rows have negative handles and
        /// are not numbered, and the auto-filter row is labelled 筛选.
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e) {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0) {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) {
                e.Info.DisplayText = "筛选";
            }
        }

        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            resettool();
        }

        private void view1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
        }

        /// <summary>
        /// Remembers the focused node, rebinds the tree from t_gsjg rows whose fzllx is 仓库 (FID as
        /// key, fsjz as parent), then tries to restore focus; a failure there is swallowed.
        /// </summary>
        public void dataBindingsToTreeList() {
            DevExpress.XtraTreeList.Nodes.TreeListNode focusedNode = treeList1.FocusedNode;
            md.all.dev.bandTreeListEdit(treeList1, "select FID,FName,fsjz from t_gsjg where fzllx='仓库' order by fzorder asc", "FID", "FName", "fsjz", "", true);
            try {
                canRefreshList = true;
                treeList1.FocusedNode = focusedNode;
            } catch {
            }
        }

        /// <summary>
        /// Applies the trimmed keyword text as the grid's find filter on every change.
        /// </summary>
        private void FKeyWords_EditValueChanged(object sender, EventArgs e) {
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {
        }

        /// <summary>
        /// After a sort or regroup, focus returns to the first row.
        /// </summary>
        private void view1_EndSorting(object sender, EventArgs e) {
            view1.FocusedRowHandle = 0;
        }

        private void view1_EndGrouping(object sender, EventArgs e) {
            view1.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Example: 内码 cells 5, 5, empty, 7 give hassamefids [5,5,0,7] and a result of [5,0,7];
        /// order of first appearance is kept and 0 can appear in the result.
        /// </summary>
        private int[] getFids() {
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++) {
                if (view1.GetRowCellDisplayText(i, "内码") != "") hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }
            List<int> fids = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++) {
                if (fids.IndexOf(hassamefids[i]) == -1) fids.Add(hassamefids[i]);
            }
            return fids.ToArray();
        }

        /// <summary>
        /// A new record gets fid 0 and takes as fsjz the first field of the focused tree node's
        /// data row.
        /// </summary>
        private void toolAdd_Click(object sender, EventArgs e) {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.新增, 0, true) == 0) return;
            md.all.startxc();
            DataRowView row = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            b.fid = 0;
            b.fsjz = Convert.ToInt32(row[0]);
            b_wl form = new b_wl(b);
            form.Show();
            form.Activate();
            md.all.endxc();
        }

        /// <summary>
        /// Does nothing when the grid is empty or the focused row has no 内码; otherwise the opened
        /// form receives the de-duplicated id list from getFids.
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e) {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_wl form = new b_wl(b);
            form.fids = getFids();
            form.Show();
            form.Activate();
            md.all.endxc();
        }

        private void view1_DoubleClick(object sender, EventArgs e) {
        }

        /// <summary>
        /// When auditing is in use, the record's fshr is read first: a missing row stops with a
        /// message, and fshr above 0 stops and reloads the list; exceptions in this lookup are
        /// swallowed and the flow continues.
        /// </summary>
        private void toolDel_Click(object sender, EventArgs e) {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            try {
                if (b.fshbz != "无需审核") {
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")));
                    if (dt.Rows.Count == 0) {
                        md.all.alert("单据已经删除了！", 4);
                        return;
                    }
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0) {
                        md.all.alert("单据已经审核了，无法删除！", 4);
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            } catch {
            }
            // Rights are checked against the row's creator id (制单人内码) before the delete check and
            // the confirmation dialog.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.删除, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            if (!md.all.sys.checkCanDeleteZiLiao(b.ftbl, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")))) return;
            DialogResult result = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes) {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // Builds one batch that deletes the id from ftbl, from each of ftbl1 to ftbl3 that
                // is not empty, and from t_wlyscm by fwl, then sends it in a single procUpdate
                // call.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "") action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") action += " delete from " + b.ftbl3 + " where fid=" + b.fid;
                action += " delete from t_wlyscm where fwl=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        /// <summary>
        /// If chkshenhe returns true, the row is stamped with the current user id and the server
        /// time; the list reloads whether or not the audit happened.
        /// </summary>
        private void toolCheck_Click(object sender, EventArgs e) {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.审核, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号"))) {
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            }
            getlist();
            md.all.endxc();
        }

        /// <summary>
        /// The reverse runs only when chkfanshenhe returns false: fshr is set to 0 and fshrq to
        /// null, and the list reloads either way.
        /// </summary>
        private void toolUnCheck_Click(object sender, EventArgs e) {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.反审, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号"))) {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1) md.all.alert("反审成功！", 1);
            }
            getlist();
            md.all.endxc();
        }

        private void toolPrint_Click(object sender, EventArgs e) {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.打印, 0, true) == 0) return;
            view1.ShowPrintPreview();
        }

        private void toolRefresh_Click(object sender, EventArgs e) {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }

        /// <summary>
        /// An empty file name from the save dialog means nothing is exported; the other three
        /// export handlers follow the same pattern with a different provider.
        /// </summary>
        private void toolToExcel_Click(object sender, EventArgs e) {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string fileName = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (fileName != "") {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(fileName), view1);
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e) {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string fileName = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (fileName != "") {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(fileName), view1);
            }
        }

        private void toolToXml_Click(object sender, EventArgs e) {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string fileName = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (fileName != "") {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(fileName), view1);
            }
        }

        private void ToolToText_Click(object sender, EventArgs e) {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string fileName = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (fileName != "") {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(fileName), view1);
            }
        }

        /// <summary>
        /// When the form sits inside a tab page, that page is removed and the previous tab index is
        /// selected; the inner catch covers an index that cannot be selected and the outer catch
        /// covers hosting without tabs. Close runs in every case.
        /// </summary>
        private void toolExit_Click(object sender, EventArgs e) {
            try {
                dynamic page = this.Parent;
                dynamic tabControl = this.Parent.Parent;
                int index = (int)tabControl.SelectedTabPageIndex - 1;
                tabControl.TabPages.Remove(page);
                try {
                    tabControl.SelectedTabPageIndex = index;
                } catch {
                }
            } catch {
            }
            Close();
        }

        /// <summary>
        /// Opens the group dialog in add mode (showType 0) with the focused node's id as the
        /// parent.
        /// </summary>
        private void btnaddgroup_Click(object sender, EventArgs e) {
            DataRowView row = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            group.groupID = Convert.ToInt32(row[0]);
            group.showType = 0;
            baseGroup form = new baseGroup(this, b, group);
            form.ShowDialog();
        }

        /// <summary>
        /// Edit mode (showType 1) needs the parent's id, the node's own id and its displayed name;
        /// any exception, such as from a node without a parent, is swallowed and no dialog opens.
        /// </summary>
        private void btneditgroup_Click(object sender, EventArgs e) {
            try {
                DataRowView parentRow = treeList1.GetDataRecordByNode(treeList1.FocusedNode.ParentNode) as DataRowView;
                group.groupID = Convert.ToInt32(parentRow[0]);
                DataRowView row = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(row[0]);
                group.name = treeList1.FocusedNode.GetDisplayText((object)0);
                group.showType = 1;
                baseGroup form = new baseGroup(this, b, group);
                form.ShowDialog();
            } catch {
            }
        }

        /// <summary>
        /// Root nodes and nodes with children are refused with a message; otherwise, after
        /// confirmation, the group is deleted from b.ftbl's group data and the tree is rebound.
        /// </summary>
        private void btndelgroup_Click(object sender, EventArgs e) {
            if (treeList1.FocusedNode.ParentNode == null) {
                md.all.alert("根节点不能删除！", 1);
            } else if (treeList1.FocusedNode.HasChildren) {
                md.all.alert("当前分组包含子分组，不能删除。\r\n    请先移除子分组！", 1);
            } else if (MessageBox.Show("    确定要删除此资料分组吗？\r\n    分组名称：" + treeList1.FocusedNode.GetDisplayText((object)0), md.all.sys.msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                DataRowView row = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(row[0]);
                group.tableName = b.ftbl;
                group.Delete();
                dataBindingsToTreeList();
            }
        }

        /// <summary>
        /// Sets fty to 1 for the focused record after confirmation and reloads; toolUnStop_Click
        /// sets it back to 0.
        /// </summary>
        private void toolStop_Click(object sender, EventArgs e) {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            DialogResult result = MessageBox.Show("确定要停用此资料吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes) {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=1 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        private void toolUnStop_Click(object sender, EventArgs e) {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            DialogResult result = MessageBox.Show("确定要启用此资料吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes) {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=0 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        /// <summary>
        /// After the dialog closes, saved number formats are re-applied and summaries rebuilt so
        /// totals use the new settings.
        /// </summary>
        private void toolSetNumBit_Click(object sender, EventArgs e) {
            md.setListColNumBit form = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            form.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }

        private void toolSetColVisible_Click(object sender, EventArgs e) {
            md.setListColVisible form = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            form.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }

        /// <summary>
        /// Keeps the menu item's check mark matched to the view option after each toggle.
        /// </summary>
        private void toolShowGroupedCol_Click(object sender, EventArgs e) {
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;
        }

        private void view1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
        }

        private void simpleButton2_Click(object sender, EventArgs e) {
            view1.CollapseAllGroups();
        }

        private void simpleButton1_Click(object sender, EventArgs e) {
            view1.ExpandAllGroups();
        }

        /// <summary>
        /// Setting GroupCount to 0 removes all grouping.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e) {
            view1.GroupCount = 0;
        }

        /// <summary>
        /// Expands every group, then collapses the deepest group level, so the group tree stays
        /// open while detail rows are folded away.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e) {
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }

        /// <summary>
        /// Runs on every repaint, so these buttons stay hidden whatever the constructor or other
        /// code sets.
        /// </summary>
        private void list_jskc_Paint(object sender, PaintEventArgs e) {
            toolAdd.Visible = false;
            toolShow.Visible = false;
            toolDel.Visible = false;
            toolSql.Visible = false;
            toolStop.Visible = false;
            toolUnStop.Visible = false;
            toolStripSeparator1.Visible = false;
            toolCheck.Visible = false;
            toolUnCheck.Visible = false;
            toolshi.Visible = false;
        }

        private void fshowdetails_CheckedChanged(object sender, EventArgs e) {
        }

        private void fbxs0_CheckedChanged(object sender, EventArgs e) {
        }
    }
}
