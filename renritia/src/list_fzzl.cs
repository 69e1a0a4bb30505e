/*
 * Shows the auxiliary reference entries of one group (b.fzzlGroupID) in a read-only DevExpress
 * grid and runs add, open, delete, approve, revoke, print and export from the toolbar. getlist is
 * the hub: it queries v_fzzl, rebinds the grid, reapplies the user's saved decimals, visibility
 * and widths, then restores focus so resettool refreshes the toolbar. Every action handler reads
 * the focused row's 内码 and 制单人内码, writes the id into the shared bill object b, and calls getlist
 * again after any change. Rights are checked through md.all.sys.getRight with the rights id looked
 * up from qxtitle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
namespace renritia
{
    public partial class list_fzzl : Form
    {
        /// <summary>
        /// Bill context shared with the b_fzzl detail forms; handlers set b.fid just before opening
        /// a form or running SQL, and b.ftbl to b.ftbl3 name the tables that approval and delete
        /// touch.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// qxtitle is the key for every rights lookup; action holds the last SQL text built for
        /// procUpdate.
        /// </summary>
        private string qxtitle = "辅助资料", action = "";
        /// <summary>
        /// Filled by getFids with one id per data row, in view order, before duplicates are
        /// removed.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Holds the table bound to the grid; toolDel_Click reuses it for its approval lookup, so
        /// after a delete check it no longer refers to the bound table until getlist runs.
        /// </summary>
        private System.Data.DataTable dt;
        private string qxtitle1;
        /// <summary>
        /// Focused row handle saved by getlist before rebinding, so the same position can be
        /// refocused afterwards.
        /// </summary>
        private int vselRow;


        /// <summary>
        /// Adds an extended window style bit to the values the form is created with.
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

        /// <summary>
        /// Wires the grid and toolbar events first and calls getlist last, so the focus reset at
        /// the end of getlist raises FocusedRowChanged and resettool sets the buttons for the first
        /// load.
        /// </summary>
        public list_fzzl(md.all.bill _b)
        {
            InitializeComponent();
            b = _b;
            setViewStyle();

            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);

            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);


            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);

            // Bills marked 无需审核 have no approval step, so the approve, revoke and separator items
            // are hidden.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }

            md.all.sys.setFormResize(this);
            this.Resize += new EventHandler(md.all.sys.b_Resize);

            getlist();
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {

        }


        public void setColSummary()
        {
        }


        private void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11f);
            view1.Appearance.Row.Font = new Font("Tahoma", 11f);
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
        }

        /// <summary>
        /// Rebuilds the list from the database while keeping the user's layout and focused
        /// position.
        /// </summary>
        private void getlist()
        {
            // Column widths are saved only when rows exist, so an empty grid's layout never
            // overwrites the stored widths.
            if (view1.DataRowCount > 0) md.all.view.saveViewWidth(this, view1, md.all.sys.userid);

            vselRow = view1.FocusedRowHandle;

            string s = "";
            // When getRight returns 1 for the lookall right, the query adds a filter on 制单人内码 so
            // only the current user's entries are listed.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.lookall, 0, false) == 1) s += " and 制单人内码=" + md.all.sys.userid;

            // The select order matters: 内码, 制单人内码 and 审核人内码 are the first three columns, which are
            // hidden by index below; 审核人内码 is fshr when approval applies, else 0.
            b.searchsqlstr = "select 内码,制单人内码," + b.shrsql("v_fzzl.内码") + " 审核人内码,名称,助记码,字符串1 业务数据表,字符串2 业务数据字段,字符串3 根基数据表,数值型1,数值型2,数值型3,整型1,整型2,整型3,备注 from v_fzzl where 资料分组内码=" + b.fzzlGroupID + s + " order by 排序 desc";

            dt = md.all.sql.getProcDt(b.searchsqlstr);

            grid1.DataSource = dt;

            // Initialising and applying the saved decimal places must happen after binding,
            // because the columns only exist once DataSource is set.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;
            // Visibility is saved and applied after the three id columns are hidden, and widths
            // are set last so they apply to the final column set.
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);

            // Only visible columns get auto-filter and checked-list filter popups.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            }

            // Focusing vselRow - 1 and then vselRow forces a real change, so FocusedRowChanged
            // fires and resettool runs even when the handle is the same as before the reload.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
        }


        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }


        /// <summary>
        /// Enables the toolbar according to the focused row: everything is off when there is no row
        /// or the focused row has no 内码, for example a group row.
        /// </summary>
        private void resettool()
        {

            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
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
                    // Approved rows (审核人内码 > 0) allow only revoke; otherwise approve and delete
                    // are allowed.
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
                // Row handles start at 0, so handle 0 is labelled "1", handle 9 is labelled "10".
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool();
        }


        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Filters the rows already loaded, in memory, with the trimmed text; no database query
            // is made.
            view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }

        private void view1_EndSorting(object sender, EventArgs e)
        {
            // After a sort focus goes back to row handle 0, the first data row in the new order.
            view1.FocusedRowHandle = 0;
        }

        private void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Collects the 内码 of every data row in view order, so it follows the current sort and
        /// filter. Rows with a blank 内码 leave 0 in their slot. Duplicates are dropped while keeping
        /// first-seen order: ids 5, 3, 5 give [5, 3].
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];

            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }

            List<int> list = new List<int>();

            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (list.IndexOf(hassamefids[i]) == -1)
                    list.Add(hassamefids[i]);
            }

            return list.ToArray();
        }

        #region 新增

        private void toolAdd_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.add, 0, true) == 0) return;

            md.all.startxc();

            // b is shared, so fid is cleared to 0 before the detail form is built from it, instead
            // of keeping the last focused id.
            b.fid = 0;

            b_setBillNo f = new b_setBillNo(b);
            f.Show();
            f.Activate();

            md.all.endxc();
        }

        #endregion

        #region 查看

        public void toolShow_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            md.all.startxc();
            // The focused id goes into b before b_fzzl is constructed; the form also receives the
            // ids of all listed rows from getFids.
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            b_setBillNo f = new b_setBillNo(b);
            f.fids = getFids();
            f.Show();
            f.Activate();

            md.all.endxc();
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
            toolShow_Click(null, null);
        }

        #endregion

        #region 删除

        private void toolDel_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            //先检查单据是否审核了,审核了就不能再删除
            try
            {
                // The approval mark is read again from the database, not from the grid. A missing
                // row gives the already-deleted message, and an approved row (fshr > 0) is refused
                // and the list is refreshed. Errors during this check are ignored and the delete
                // goes on.
                if (b.fshbz != "无需审核")
                {
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")));
                    if (dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", 4);
                        return;
                    }
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", 4);
                        this.btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch { }

            // The delete right is checked against the row's creator id, 制单人内码.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.del, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            // checkCanDeleteZiLiao is given t_fzzl and the row id, and the delete stops when it
            // returns false.
            if (!md.all.sys.checkCanDeleteZiLiao("t_fzzl", Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")))) return; 
            
            DialogResult result = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // Builds one batch that deletes the id from b.ftbl and from each of ftbl1 to ftbl3
                // whose name is not empty, then runs it with a single procUpdate call.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "") action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") action += " delete from " + b.ftbl3 + " where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                this.btnsmlsearch_Click(null, null);
            }
        }

        #endregion

        #region 审核

        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.check, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            md.all.startxc();

            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            // Only when chkshenhe returns true is fshr set to the current user and fshrq to the
            // server time; the list is reloaded either way.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;

                md.all.sql.procUpdate(action);
                if (b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            }

            getlist();

            md.all.endxc();
        }

        #endregion

        #region 反审

        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.uncheck, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            md.all.startxc();

            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            // The test is inverted compared with approval: fshr and fshrq are cleared only when
            // chkfanshenhe returns false.
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;

                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1) md.all.alert("反审成功！", 1);
            }

            getlist();

            md.all.endxc();
        }

        #endregion

        #region 打印预览

        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region 打印

        private void toolPrint_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.print, 0, true) == 0) return;

            // Opens the grid's own print preview of the view as displayed, with the current
            // grouping, filter and columns.
            view1.ShowPrintPreview();
        }

        #endregion

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();

            getlist();

            md.all.endxc();
        }



        #region 导出
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.export, 0, true) == 0) return;

            // An empty path from the save dialog means the user cancelled, so nothing is exported.
            string path = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");

            if (path != "")
            {
                // Exports the view as shown, not the raw table, so hidden columns and filtered-out
                // rows are left out; the HTML, XML and text handlers below work the same way.
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(path), view1);
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.export, 0, true) == 0) return;

            string path = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");

            if (path != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(path), view1);
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.export, 0, true) == 0) return;

            string path = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");

            if (path != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(path), view1);
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.export, 0, true) == 0) return;

            string path = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");

            if (path != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(path), view1);
            }
        }
        #endregion


        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is expected to sit inside a tab page; its tab control is reached
                // through dynamic, its page is removed and the tab to the left is selected. If the
                // form is not hosted that way the calls throw, the error is ignored, and Close
                // still runs.
                object page = this.Parent;
                dynamic tab = this.Parent.Parent;
                int i = tab.SelectedTabPageIndex;
                tab.TabPages.Remove(page);
                try
                {
                    // With i = 3 the tab at index 2 gets focus; with i = 0 the index -1 may throw
                    // and is ignored.
                    tab.SelectedTabPageIndex = i - 1;
                }
                catch { }
            }
            catch { }
            this.Close();
        }


        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            // The dialog stores the decimal settings for this form and view, so they are applied
            // to view1 only after it closes.
            md.setListColNumBit f = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }


        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            // Same pattern as the decimals dialog: the modal dialog stores the choices and
            // setColVisible then applies them to view1.
            md.setListColVisible f = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }


        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Toggles whether grouped columns stay in the column area and keeps the menu check
            // mark in step.
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;
        }


        #region 分组


        // 折叠所有的
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            view1.CollapseAllGroups();
        }

        // 展开所有的
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
        }

        // 不分组
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Setting GroupCount to 0 removes all grouping in one step.
            this.view1.GroupCount = 0;
        }

        // 折叠明细
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Opens every group and then closes the deepest level only: with GroupCount 2, level-0
            // groups stay open and level-1 groups close, so group rows show but data rows are
            // hidden.
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(this.view1.GroupCount - 1);
        }


        #endregion




    }
}
