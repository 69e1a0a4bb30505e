/*
 * Lists the auxiliary-data entries of one group in a DevExpress grid and runs the toolbar's add,
 * view, delete, approve and revoke actions on the focused row. The constructor wires the grid
 * events and then calls getlist. getlist saves the user's column widths, queries v_fzzl for
 * b.fzzlGroupID, binds the result and reapplies the stored per-user decimal, visibility and width
 * settings. Every focus change runs resettool, which enables buttons from the focused row's 内码 and
 * 审核人内码. Action handlers check rights through md.all.sys.getRight, send SQL through
 * md.all.sql.procUpdate and then reload with getlist. The shared bill object b carries table
 * names, the group id and the current fid into the b_fzzl editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace renritia {
    public class list_fzzl_setBillNo : Form {
        /// <summary>
        /// Shared bill settings; show, delete, approve and revoke overwrite b.fid with the focused
        /// row's 内码 before they use it, and the same object is handed to every b_fzzl editor opened
        /// from here.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Filled by getFids with the 内码 of every data row in view order; a row whose 内码 is blank
        /// leaves its slot at 0.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Holds the list query result bound in getlist; toolDel_Click reassigns it to its approval
        /// lookup, which changes only this field and not the grid's DataSource.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Passed to getRightID in every permission check on this screen.
        /// </summary>
        string qxtitle = "辅助资料";
        string qxtitle1;
        /// <summary>
        /// SQL text built by delete, approve and revoke just before it is passed to procUpdate.
        /// </summary>
        string action = "";
        /// <summary>
        /// Focused row handle captured at the start of getlist and restored at its end.
        /// </summary>
        int vselRow;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton toolExit;
        private System.Windows.Forms.Panel ptop;
        private DevExpress.XtraEditors.SimpleButton btnsmlsearch;
        public System.Windows.Forms.ToolStrip toolMain;
        public System.Windows.Forms.ToolStripButton toolAdd;
        public System.Windows.Forms.ToolStripButton toolShow;
        public System.Windows.Forms.ToolStripButton toolDel;
        public System.Windows.Forms.ToolStripSeparator toolSql;
        public System.Windows.Forms.ToolStripButton toolCheck;
        public System.Windows.Forms.ToolStripButton toolUnCheck;
        public System.Windows.Forms.ToolStripSeparator toolshi;
        public System.Windows.Forms.ToolStripButton toolPrint;
        public System.Windows.Forms.ToolStripSeparator toolStripPrintI;
        public System.Windows.Forms.ToolStripButton toolRefresh;
        public System.Windows.Forms.ToolStripSeparator toolOrther;
        public System.Windows.Forms.ToolStripSplitButton toolToOut;
        public System.Windows.Forms.ToolStripMenuItem toolToExcel;
        public System.Windows.Forms.ToolStripMenuItem toolToHtml;
        public System.Windows.Forms.ToolStripMenuItem toolToXml;
        public System.Windows.Forms.ToolStripMenuItem ToolToText;
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        private DevExpress.XtraEditors.LabelControl lblKeyWords;
        private DevExpress.XtraEditors.TextEdit FKeyWords;
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        public System.Windows.Forms.ToolStripMenuItem toolSetNumBit;
        public System.Windows.Forms.ToolStripMenuItem toolSetColVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ToolStripSeparator toolViewI;
        private System.Windows.Forms.ToolStripMenuItem toolShowGroupedCol;

        protected override CreateParams CreateParams
        {
            get {
                // Adds a bit to the extended window style; this takes effect when the window
                // handle is created.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        public list_fzzl_setBillNo(md.all.bill _b) {
            // InitializeComponent must run first because the handlers below attach to controls it
            // creates; getlist runs last, after FocusedRowChanged is wired, so resettool sets the
            // buttons on the first load.
            InitializeComponent();

            b = _b;
            setViewStyle();

            // Widens the indicator column so that view1_CustomDrawRowIndicator has room for its
            // row numbers.
            view1.IndicatorWidth = 52;
            this.view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new System.EventHandler(this.FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new System.EventHandler(toolSetNumBit_Click);
            this.toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            this.view1.EndSorting += new System.EventHandler(view1_EndSorting);
            this.view1.EndGrouping += new System.EventHandler(view1_EndGrouping);

            // When b.fshbz equals "无需审核", approve, revoke and their separator are hidden;
            // toolDel_Click also skips its approval lookup in that case.
            if(b.fshbz == "无需审核") {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }

            md.all.sys.setFormResize(this);
            this.Resize+=new EventHandler(md.all.sys.b_Resize);
            getlist();
        }

        private void list_resetprice_Load(object sender, EventArgs e) {
        }

        #region colSummary  统计
        /// <summary>
        /// Has no body; getlist and toolSetNumBit_Click still call it after decimal settings are
        /// applied.
        /// </summary>
        public void setColSummary()
        {
        }
        #endregion

        void setViewStyle() {
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11);
            view1.Appearance.Row.Font = new Font("Tahoma", 11);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }

        void getlist() {
            // Widths are saved only when the grid already holds rows, so the first load of an
            // empty grid stores nothing.
            if(view1.DataRowCount > 0) md.all.view.saveViewWidth(this, this.view1, md.all.sys.userid);
            this.vselRow = view1.FocusedRowHandle;
            string sPublic = "";
            // When the view right check returns 1, only rows created by the current user are
            // listed; for example, userid 7 appends " and 制单人内码=7".
            if(md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_ck, 0, false) == 1) sPublic += " and 制单人内码=" + md.all.sys.userid;

            // 审核人内码 is fshr when approval applies, else 0. Column order
            // matters because the first three columns are hidden by index below.
            b.searchsqlstr = "select 内码,制单人内码," + b.shrsql("v_fzzl.内码") + " 审核人内码,名称,助记码,字符串1,字符串2,字符串3,数值型1,数值型2,数值型3,整型1,整型2,整型3,备注 from v_fzzl where 资料分组内码=" + b.fzzlGroupID + sPublic + " order by 排序 desc";

            dt = md.all.sql.getProcDt(b.searchsqlstr);

            this.grid1.DataSource = dt;

            // Decimal settings are initialised for this table's columns before they are applied,
            // and the summary is recalculated afterwards.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();

            // Hides 内码, 制单人内码 and 审核人内码 by position; changing the select list order at the query
            // changes which columns are hidden.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;

            // Visibility is initialised after the id columns are hidden, then the stored
            // visibility and widths are applied.
            md.all.view.saveColVisible_Init(this,view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);

            // Only columns that are visible after the settings above get the checked-list filter
            // popup.
            int i = 0;
            while(i < view1.Columns.Count) {
                if(view1.Columns[i].Visible == true) {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
                i++;
            }
            // Focus is set one row off and then back, so FocusedRowChanged fires and resettool
            // runs even when the handle is unchanged; for example, vselRow 3 becomes 2 and then 3.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
        }

        #region 查询
        /// <summary>
        /// Wraps getlist in startxc/endxc; toolDel_Click also calls it to reload, even though the
        /// button itself is hidden.
        /// </summary>
        void btnsmlsearch_Click(object sender, EventArgs e) {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        #endregion

        private void resettool() {
            // An empty grid or a focused row without 内码 disables every row action; add, refresh
            // and export stay enabled.
            if(view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") {
                this.toolShow.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolCheck.Enabled = false;
                this.toolUnCheck.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolPrint.Enabled = false;
            } else {
                this.toolShow.Enabled = true;
                this.toolDel.Enabled = true;
                this.toolCheck.Enabled = true;
                this.toolUnCheck.Enabled = true;
                this.toolDel.Enabled = true;
                this.toolPrint.Enabled = true;
                // If 审核人内码 does not convert to an integer, the catch leaves approve, revoke and
                // delete all enabled from the branch above.
                try {
                    if(Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "审核人内码")) > 0) {
                        this.toolCheck.Enabled = false;
                        this.toolUnCheck.Enabled = true;
                        this.toolDel.Enabled = false;
                    } else {
                        this.toolCheck.Enabled = true;
                        this.toolUnCheck.Enabled = false;
                        this.toolDel.Enabled = true;
                    }
                } catch { }
            }
        }

        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e) {
            // Data row handles start at 0, so handle 0 shows "1"; rows with negative handles keep
            // their default indicator.
            if(e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            resettool();
        }

        private void FKeyWords_EditValueChanged(object sender, EventArgs e) {
            // Applies the grid's find filter on every edit of the trimmed keyword text.
            this.view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }

        private void view1_EndSorting(object sender, System.EventArgs e) {
            // After sorting or grouping the first row takes focus, which runs resettool whenever
            // the handle actually changes.
            this.view1.FocusedRowHandle = 0;
        }

        private void view1_EndGrouping(object sender, System.EventArgs e) {
            this.view1.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Collects the 内码 of every data row in the current filtered and sorted order, then removes
        /// duplicates while keeping first-seen order; rows 5, 9, 5 give [5, 9]. A blank 内码
        /// contributes 0 to the result.
        /// </summary>
        private int[] getFids() {
            hassamefids = new int[view1.DataRowCount];
            int i = 0;
            while(i < view1.DataRowCount) {
                if(view1.GetRowCellDisplayText(i, "内码") != "") hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
                i++;
            }
            List<int> m_list = new List<int>();

            i = 0;
            while(i < hassamefids.Length) {
                if(m_list.IndexOf(hassamefids[i]) == -1) m_list.Add(hassamefids[i]);
                i++;
            }
            return m_list.ToArray();
        }

        #region 增加
        private void toolAdd_Click(object sender, EventArgs e) {
            // An add right of 0 stops here; fid is reset to 0 before b_fzzl opens with the shared
            // b.
            if(md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_add, 0, true) == 0) return;
            md.all.startxc();
            b.fid = 0;
            b_setBillNo bill = new b_setBillNo(b);
            bill.Show(); bill.Activate();
            md.all.endxc();
        }
        #endregion
        #region 修改
        /// <summary>
        /// Also reached by double-click; passes the focused 内码 through b.fid and the ids of every
        /// listed row through bill.fids.
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e) {
            if(view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_setBillNo bill = new b_setBillNo(b);
            bill.fids = getFids();
            bill.Show(); bill.Activate();
            md.all.endxc();
        }
        #endregion
        private void view1_DoubleClick(object sender, EventArgs e) {
            toolShow_Click(null, null);
        }
        #region 删除
        private void toolDel_Click(object sender, EventArgs e) {
            if(view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") { }
            else {
                try {
                    // When approval is in use, the row's fshr is read from b.ftbl. A missing row
                    // stops the delete, and fshr above 0 reloads the list and stops. Any exception
                    // in this lookup is caught, and the delete continues to the checks below.
                    if(b.fshbz != "无需审核") {
                        dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                        if(dt.Rows.Count == 0) {
                            md.all.alert("单据已经删除了！",4);
                            return;
                        }
                        if(Convert.ToInt32(dt.Rows[0]["fshr"]) > 0) {
                            md.all.alert("单据已经审核了，无法删除！",4);
                            btnsmlsearch_Click(null, null);
                            return;
                        }
                    }
                }
                catch { }

                // The delete right is checked against the row's creator id, and
                // checkCanDeleteZiLiao must allow this entry from t_fzzl before the confirmation
                // is shown.
                if(md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_sc, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
                if(md.all.sys.checkCanDeleteZiLiao("t_fzzl", Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"))) == false) return;
                DialogResult r = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
                if(r == DialogResult.Yes) {
                    b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

                    // Builds one batch that deletes by fid from b.ftbl and from each of ftbl1 to
                    // ftbl3 that is non-empty; with only ftbl1 set, the batch holds two delete
                    // statements.
                    action = "delete from " + b.ftbl + " where fid=" + b.fid;
                    if(b.ftbl1 != "") action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                    if(b.ftbl2 != "") action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                    if(b.ftbl3 != "") action += " delete from " + b.ftbl3 + " where fid=" + b.fid;

                    md.all.sql.procUpdate(action);

                    btnsmlsearch_Click(null, null);
                }
            }
        }
        #endregion
        #region 审核
        private void toolCheck_Click(object sender, EventArgs e) {
            if(view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            // The approve right is checked against the row's creator id.
            if(md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_sh, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            //-------检查是否亲已经审核过-------
            if(md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号"))) {
                // Runs only when chkshenhe returns true, stamping the current user and the server
                // time; the list reloads either way, and the success alert appears only when
                // b.fmsgfs... b.fmsgsh is 1.
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if(b.fmsgsh == 1) md.all.alert("审核成功！",1);
            }
            getlist();
            md.all.endxc();
        }
        #endregion

        #region 反审
        private void toolUnCheck_Click(object sender, EventArgs e) {
            if(view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if(md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_fs, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Unlike approval, the update runs when chkfanshenhe returns false. It clears fshr to
            // 0 and fshrq to null, and the alert depends on b.fmsgfs.
            if(!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号"))) {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if(b.fmsgfs == 1) md.all.alert("反审成功！",1);
            }
            getlist();
            md.all.endxc();
        }
        #endregion

        private void toolPrintView_Click(object sender, EventArgs e) {
        }

        #region 打印
        private void toolPrint_Click(object sender, EventArgs e) {
            // Needs a focused data row and the print right, then previews the whole view rather
            // than just the focused row.
            if(view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if(md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_dy, 0, true) == 0) return;
            view1.ShowPrintPreview();
        }
        #endregion

        #region 刷新
        private void toolRefresh_Click(object sender, EventArgs e) {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        #endregion

        #region 导出到Excel
        private void toolToExcel_Click(object sender, EventArgs e) {
            // Needs the export right; an empty file name from the save dialog skips the export.
            if(md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_dc, 0, true) == 0) return;
            string FileName = "";
            FileName = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if(FileName != "") {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(FileName), view1);
            }
        }
        #endregion

        #region 导出Html格式
        private void toolToHtml_Click(object sender, EventArgs e) {
            // Same flow as the Excel export, using the HTML provider.
            if(md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_dc, 0, true) == 0) return;
            string FileName = "";
            FileName = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if(FileName != "") {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(FileName), view1);
            }
        }
        #endregion

        #region 导出Xml格式
        private void toolToXml_Click(object sender, EventArgs e) {
            // Same flow as the Excel export, using the XML provider.
            if(md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_dc, 0, true) == 0) return;
            string FileName = "";
            FileName = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if(FileName != "") {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(FileName), view1);
            }
        }
        #endregion

        #region 导出文本文件
        private void ToolToText_Click(object sender, EventArgs e) {
            // Same flow as the Excel export, using the text provider.
            if(md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qx_dc, 0, true) == 0) return;
            string FileName = "";
            FileName = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if(FileName != "") {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(FileName), view1);
            }
        }
        #endregion

        #region 退出
        private void toolExit_Click(object sender, EventArgs e) {
            try {
                // Uses dynamic on the assumption that Parent is a tab page inside a control
                // exposing SelectedTabPageIndex and TabPages. Removing the page at index 2 selects
                // index 1. Any failure is swallowed and the form still closes.
                dynamic listid = this.Parent;
                dynamic list = this.Parent.Parent;
                int pageindex = list.SelectedTabPageIndex;
                int pageindex1 = pageindex;
                pageindex1 = pageindex1 - 1;
                list.TabPages.Remove(listid);
                try {
                    list.SelectedTabPageIndex = pageindex1;
                }
                catch { }
            }
            catch { }
            this.Close();
        }
        #endregion

        #region 设置小数位数
        void toolSetNumBit_Click(object sender, System.EventArgs e)
        {
            // This local b hides the field b; after the dialog closes, decimals and the summary
            // are reapplied from the stored settings.
            md.setListColNumBit b = new md.setListColNumBit(this.Name, this.view1.Name, md.all.sys.userid);
            b.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }
        #endregion

        #region 显示/隐藏列
        void toolSetColVisible_Click(object sender, EventArgs e)
        {
            // Reapplies only the stored visibility after the dialog; widths are not reloaded.
            md.setListColVisible b = new md.setListColVisible(this.Name, this.view1.Name, md.all.sys.userid);
            b.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }
        #endregion

        private void toolShowGroupedCol_Click(object sender, EventArgs e) {
            // Toggles whether grouped columns stay in the column area and keeps the menu checkmark
            // in step with it.
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;
        }

        private void simpleButton2_Click(object sender, EventArgs e) {
            view1.CollapseAllGroups();
        }

        private void simpleButton1_Click(object sender, EventArgs e) {
            view1.ExpandAllGroups();
        }

        private void simpleButton3_Click(object sender, EventArgs e) {
            // Setting GroupCount to 0 removes all grouping.
            view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e) {
            // Expands everything and then collapses the deepest group level; with two grouping
            // columns, level 1 collapses and the top-level groups stay open.
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(this.view1.GroupCount - 1);
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ptop panel is 3 pixels tall and hidden, so the keyword box and search button are not
        /// shown. view1 shows the auto filter row. The decimal and column-visibility menu items get
        /// their click handlers in the constructor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_fzzl_setBillNo));
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolShow = new System.Windows.Forms.ToolStripButton();
            this.toolDel = new System.Windows.Forms.ToolStripButton();
            this.toolSql = new System.Windows.Forms.ToolStripSeparator();
            this.toolCheck = new System.Windows.Forms.ToolStripButton();
            this.toolUnCheck = new System.Windows.Forms.ToolStripButton();
            this.toolshi = new System.Windows.Forms.ToolStripSeparator();
            this.toolPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripPrintI = new System.Windows.Forms.ToolStripSeparator();
            this.toolRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolToOut = new System.Windows.Forms.ToolStripSplitButton();
            this.toolToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToXml = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolToText = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSet = new System.Windows.Forms.ToolStripSplitButton();
            this.toolSetNumBit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSetColVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.toolViewI = new System.Windows.Forms.ToolStripSeparator();
            this.toolShowGroupedCol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolOrther = new System.Windows.Forms.ToolStripSeparator();
            this.toolExit = new System.Windows.Forms.ToolStripButton();
            this.ptop = new System.Windows.Forms.Panel();
            this.lblKeyWords = new DevExpress.XtraEditors.LabelControl();
            this.FKeyWords = new DevExpress.XtraEditors.TextEdit();
            this.btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolMain
            // 
            this.toolMain.BackColor = System.Drawing.Color.White;
            this.toolMain.Font = new System.Drawing.Font("Tahoma", 11F);
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAdd,
            this.toolShow,
            this.toolDel,
            this.toolSql,
            this.toolCheck,
            this.toolUnCheck,
            this.toolshi,
            this.toolPrint,
            this.toolStripPrintI,
            this.toolRefresh,
            this.toolToOut,
            this.toolSet,
            this.toolOrther,
            this.toolExit});
            this.toolMain.Location = new System.Drawing.Point(3, 3);
            this.toolMain.Name = "toolMain";
            this.toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolMain.Size = new System.Drawing.Size(914, 29);
            this.toolMain.TabIndex = 3;
            this.toolMain.Text = "toolStrip1";
            // 
            // toolAdd
            // 
            this.toolAdd.AutoSize = false;
            this.toolAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolAdd.Image")));
            this.toolAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new System.Drawing.Size(66, 26);
            this.toolAdd.Text = "新增";
            this.toolAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolAdd.ToolTipText = "新增";
            this.toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
            // 
            // toolShow
            // 
            this.toolShow.AutoSize = false;
            this.toolShow.Image = ((System.Drawing.Image)(resources.GetObject("toolShow.Image")));
            this.toolShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolShow.Name = "toolShow";
            this.toolShow.Size = new System.Drawing.Size(66, 26);
            this.toolShow.Text = "查看";
            this.toolShow.ToolTipText = "查看";
            this.toolShow.Click += new System.EventHandler(this.toolShow_Click);
            // 
            // toolDel
            // 
            this.toolDel.AutoSize = false;
            this.toolDel.Image = ((System.Drawing.Image)(resources.GetObject("toolDel.Image")));
            this.toolDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDel.Name = "toolDel";
            this.toolDel.Size = new System.Drawing.Size(66, 26);
            this.toolDel.Text = "删除";
            this.toolDel.ToolTipText = "删除";
            this.toolDel.Click += new System.EventHandler(this.toolDel_Click);
            // 
            // toolSql
            // 
            this.toolSql.Name = "toolSql";
            this.toolSql.Size = new System.Drawing.Size(6, 29);
            // 
            // toolCheck
            // 
            this.toolCheck.AutoSize = false;
            this.toolCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolCheck.Image")));
            this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new System.Drawing.Size(66, 26);
            this.toolCheck.Text = "审核";
            this.toolCheck.Click += new System.EventHandler(this.toolCheck_Click);
            // 
            // toolUnCheck
            // 
            this.toolUnCheck.AutoSize = false;
            this.toolUnCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolUnCheck.Image")));
            this.toolUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolUnCheck.Name = "toolUnCheck";
            this.toolUnCheck.Size = new System.Drawing.Size(66, 26);
            this.toolUnCheck.Text = "反审";
            this.toolUnCheck.Click += new System.EventHandler(this.toolUnCheck_Click);
            // 
            // toolshi
            // 
            this.toolshi.Name = "toolshi";
            this.toolshi.Size = new System.Drawing.Size(6, 29);
            // 
            // toolPrint
            // 
            this.toolPrint.AutoSize = false;
            this.toolPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolPrint.Image")));
            this.toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new System.Drawing.Size(66, 26);
            this.toolPrint.Text = "打印";
            this.toolPrint.ToolTipText = "打印";
            this.toolPrint.Click += new System.EventHandler(this.toolPrint_Click);
            // 
            // toolStripPrintI
            // 
            this.toolStripPrintI.Name = "toolStripPrintI";
            this.toolStripPrintI.Size = new System.Drawing.Size(6, 29);
            // 
            // toolRefresh
            // 
            this.toolRefresh.AutoSize = false;
            this.toolRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolRefresh.Image")));
            this.toolRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new System.Drawing.Size(66, 26);
            this.toolRefresh.Text = "刷新";
            this.toolRefresh.ToolTipText = "刷新";
            this.toolRefresh.Click += new System.EventHandler(this.toolRefresh_Click);
            // 
            // toolToOut
            // 
            this.toolToOut.AutoSize = false;
            this.toolToOut.DropDownButtonWidth = 20;
            this.toolToOut.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolToExcel,
            this.toolToHtml,
            this.toolToXml,
            this.ToolToText});
            this.toolToOut.Image = ((System.Drawing.Image)(resources.GetObject("toolToOut.Image")));
            this.toolToOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolToOut.Name = "toolToOut";
            this.toolToOut.Size = new System.Drawing.Size(86, 26);
            this.toolToOut.Text = "导出";
            // 
            // toolToExcel
            // 
            this.toolToExcel.Name = "toolToExcel";
            this.toolToExcel.Size = new System.Drawing.Size(139, 22);
            this.toolToExcel.Text = "Excel格式";
            this.toolToExcel.Click += new System.EventHandler(this.toolToExcel_Click);
            // 
            // toolToHtml
            // 
            this.toolToHtml.Name = "toolToHtml";
            this.toolToHtml.Size = new System.Drawing.Size(139, 22);
            this.toolToHtml.Text = "Html格式";
            this.toolToHtml.Click += new System.EventHandler(this.toolToHtml_Click);
            // 
            // toolToXml
            // 
            this.toolToXml.Name = "toolToXml";
            this.toolToXml.Size = new System.Drawing.Size(139, 22);
            this.toolToXml.Text = "Xml格式";
            this.toolToXml.Click += new System.EventHandler(this.toolToXml_Click);
            // 
            // ToolToText
            // 
            this.ToolToText.Name = "ToolToText";
            this.ToolToText.Size = new System.Drawing.Size(139, 22);
            this.ToolToText.Text = "Text文本";
            this.ToolToText.Click += new System.EventHandler(this.ToolToText_Click);
            // 
            // toolSet
            // 
            this.toolSet.AutoSize = false;
            this.toolSet.DropDownButtonWidth = 20;
            this.toolSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSetNumBit,
            this.toolSetColVisible,
            this.toolViewI,
            this.toolShowGroupedCol});
            this.toolSet.Image = ((System.Drawing.Image)(resources.GetObject("toolSet.Image")));
            this.toolSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSet.Name = "toolSet";
            this.toolSet.Size = new System.Drawing.Size(86, 26);
            this.toolSet.Text = "设置";
            // 
            // toolSetNumBit
            // 
            this.toolSetNumBit.Name = "toolSetNumBit";
            this.toolSetNumBit.Size = new System.Drawing.Size(157, 22);
            this.toolSetNumBit.Text = "小数位数";
            // 
            // toolSetColVisible
            // 
            this.toolSetColVisible.Name = "toolSetColVisible";
            this.toolSetColVisible.Size = new System.Drawing.Size(157, 22);
            this.toolSetColVisible.Text = "显示/隐藏列";
            // 
            // toolViewI
            // 
            this.toolViewI.Name = "toolViewI";
            this.toolViewI.Size = new System.Drawing.Size(154, 6);
            // 
            // toolShowGroupedCol
            // 
            this.toolShowGroupedCol.Name = "toolShowGroupedCol";
            this.toolShowGroupedCol.Size = new System.Drawing.Size(157, 22);
            this.toolShowGroupedCol.Text = "显示分组列";
            this.toolShowGroupedCol.Click += new System.EventHandler(this.toolShowGroupedCol_Click);
            // 
            // toolOrther
            // 
            this.toolOrther.Name = "toolOrther";
            this.toolOrther.Size = new System.Drawing.Size(6, 29);
            // 
            // toolExit
            // 
            this.toolExit.AutoSize = false;
            this.toolExit.Image = ((System.Drawing.Image)(resources.GetObject("toolExit.Image")));
            this.toolExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new System.Drawing.Size(66, 26);
            this.toolExit.Text = "关闭";
            this.toolExit.ToolTipText = "关闭";
            this.toolExit.Click += new System.EventHandler(this.toolExit_Click);
            // 
            // ptop
            // 
            this.ptop.Controls.Add(this.lblKeyWords);
            this.ptop.Controls.Add(this.FKeyWords);
            this.ptop.Controls.Add(this.btnsmlsearch);
            this.ptop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptop.Location = new System.Drawing.Point(3, 32);
            this.ptop.Name = "ptop";
            this.ptop.Size = new System.Drawing.Size(914, 3);
            this.ptop.TabIndex = 4;
            this.ptop.Visible = false;
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyWords.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblKeyWords.Location = new System.Drawing.Point(691, 9);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Size = new System.Drawing.Size(75, 18);
            this.lblKeyWords.TabIndex = 7;
            this.lblKeyWords.Text = "列表内查询";
            // 
            // FKeyWords
            // 
            this.FKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FKeyWords.EnterMoveNextControl = true;
            this.FKeyWords.Location = new System.Drawing.Point(772, 6);
            this.FKeyWords.Name = "FKeyWords";
            this.FKeyWords.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.FKeyWords.Properties.Appearance.Options.UseFont = true;
            this.FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.FKeyWords.Size = new System.Drawing.Size(139, 24);
            this.FKeyWords.TabIndex = 8;
            // 
            // btnsmlsearch
            // 
            this.btnsmlsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new System.Drawing.Point(442, 6);
            this.btnsmlsearch.Name = "btnsmlsearch";
            this.btnsmlsearch.Size = new System.Drawing.Size(52, 24);
            this.btnsmlsearch.TabIndex = 2;
            this.btnsmlsearch.TabStop = false;
            this.btnsmlsearch.Text = "查询";
            this.btnsmlsearch.Visible = false;
            this.btnsmlsearch.Click += new System.EventHandler(this.btnsmlsearch_Click);
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grid1.Location = new System.Drawing.Point(3, 35);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(914, 387);
            this.grid1.TabIndex = 8;
            this.grid1.Tag = "";
            this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.ShowAutoFilterRow = true;
            this.view1.DoubleClick += new System.EventHandler(this.view1_DoubleClick);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(845, 38);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(69, 24);
            this.simpleButton4.TabIndex = 369;
            this.simpleButton4.Text = "折叠明细";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(614, 38);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(69, 24);
            this.simpleButton3.TabIndex = 368;
            this.simpleButton3.Text = "不分组";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(768, 38);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(69, 24);
            this.simpleButton2.TabIndex = 367;
            this.simpleButton2.Text = "全部折叠";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(691, 38);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 366;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // list_fzzl_setBillNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(920, 425);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_fzzl_setBillNo";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_fzzl_setBillNo";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
