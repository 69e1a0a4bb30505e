/*
 * Shows the colour entries of one auxiliary master-data group in a read-only grid, grouped by
 * colour group name, and runs the toolbar actions on the focused row. The constructor wires view
 * events and calls getlist, which reloads the table, reapplies the user's saved column settings
 * and restores the focused row so that resettool recalculates the buttons. Every action reads the
 * focused row's 内码 and 制单人内码, checks rights through md.all.sys.getRight, writes fid into the
 * shared bill object b, and then calls getlist again so the grid matches the database. Add and
 * open go through the b_fzzl_spys dialog; delete, approve and unapprove send SQL directly against
 * b.ftbl.
 */
namespace renritia
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraExport;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using md;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class list_fzzl_spys : Form
    {
        /// <summary>
        /// Shared with the b_fzzl_spys dialog: fid, the table names ftbl to ftbl3, fshbz and the
        /// message flags all come from or go to this object.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Holds one 内码 per data row in view order; getFids overwrites it on each call, and rows
        /// with an empty 内码 keep 0.
        /// </summary>
        public int[] hassamefids;
        private DataTable dt;
        /// <summary>
        /// Title passed to getRightID, so every rights check on this form uses the same right
        /// entry.
        /// </summary>
        private string qxtitle = "辅助资料";
        private string qxtitle1;
        /// <summary>
        /// SQL text built by the approve, unapprove and delete handlers just before it is passed to
        /// procUpdate.
        /// </summary>
        private string action = "";
        /// <summary>
        /// Focused row handle saved by getlist before rebinding, so focus can be put back on the
        /// same position afterwards.
        /// </summary>
        private int vselRow;

        /// <summary>
        /// The view style is set before any data is bound, and the event handlers are attached
        /// before the first getlist. That order lets the focus reset at the end of getlist fire
        /// FocusedRowChanged, so resettool sets the buttons for the first load.
        /// </summary>
        public list_fzzl_spys(md.all.bill _b)
        {
            this.InitializeComponent();
            this.setViewStyle();
            this.b = _b;
            // The group ID is looked up from the group name carried in the bill, so callers only
            // need to fill fzzlGroupName.
            this.b.fzzlGroupID = md.all.sys.getfzzlid(this.b.fzzlGroupName);
            this.Text = this.b.fzzlGroupName + "列表";
            this.view1.IndicatorWidth = 50;
            this.view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.view1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new EventHandler(this.FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new EventHandler(this.toolSetNumBit_Click);
            this.toolSetColVisible.Click += new EventHandler(this.toolSetColVisible_Click);
            this.view1.EndSorting += new EventHandler(this.view1_EndSorting);
            this.view1.EndGrouping += new EventHandler(this.view1_EndGrouping);
            // When the bill type needs no approval, the approve and unapprove buttons and their
            // separator are hidden; toolDel_Click also skips its database approval check for this
            // value.
            if (this.b.fshbz == "无需审核")
            {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }
            // Resize handling is attached only after the first load, once the grid and its columns
            // exist.
            this.getlist();
            md.all.sys.setFormResize(this);
            this.Resize += new EventHandler(md.all.sys.b_Resize);
        }

        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            this.getlist();
            md.all.endxc();
        }

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // The trimmed text is applied as the grid's find filter on every edit, so an empty box
            // clears the filter without a reload.
            this.view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }

        /// <summary>
        /// Collects the distinct 内码 values of all data rows in the current sort and filter order,
        /// keeping the first occurrence. For rows with IDs 5, 7, 5 the result is [5, 7]. A row with
        /// an empty 内码 contributes 0 to the list. toolShow_Click passes the result to the dialog as
        /// fids.
        /// </summary>
        private int[] getFids()
        {
            this.hassamefids = new int[this.view1.DataRowCount];
            for (int i = 0; i < this.view1.DataRowCount; i++)
            {
                if (this.view1.GetRowCellDisplayText(i, "内码") != "")
                {
                    this.hassamefids[i] = Convert.ToInt32(this.view1.GetRowCellDisplayText(i, "内码"));
                }
            }
            List<int> list = new List<int>();
            for (int j = 0; j < this.hassamefids.Length; j++)
            {
                // IndexOf makes the duplicate check linear per row, so this loop is quadratic in
                // the row count.
                if (list.IndexOf(this.hassamefids[j]) == -1)
                {
                    list.Add(this.hassamefids[j]);
                }
            }
            return list.ToArray();
        }

        private void getlist()
        {
            // Widths are saved only while columns exist, before rebinding replaces them; on the
            // first load the grid is empty and this is skipped.
            if (this.view1.DataRowCount > 0)
            {
                md.all.view.saveViewWidth(this, this.view1, md.all.sys.userid);
            }
            this.vselRow = this.view1.FocusedRowHandle;
            string str = "";
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.查询, 0, false) == 1)
            {
                str = str + " and t1.fzdr=" + md.all.sys.userid;
            }
            // The table is joined to itself through fint1 to get each entry's colour group name,
            // and to t_user on the creator. Ordering by fzorder and then forder fixes the order of
            // rows within each group.
            this.b.searchsqlstr = "select  t1.fid 内码,t1.fzdr 制单人内码," + (this.b.fshbz == "无需审核" ? "0" : "t1.fshr") + " 审核人内码,t2.fname 颜色组名称,t1.fname 颜色名称,t1.fstr1 编码,t1.fbz 备注 from t_fzzl t1 inner join t_fzzl t2 on t1.fint1=t2.fid inner join t_user t3 on t1.fzdr=t3.fid where t1.fsjz=1157" + str + " order by t1.fzorder asc,t1.forder asc";
            this.dt = md.all.sql.getProcDt(this.b.searchsqlstr);
            // Rebinding creates the columns in the query's order, and the fixed column indexes
            // below depend on that order.
            this.grid1.DataSource = this.dt;
            // The _Init call runs before setColNumBit, and saveColVisible_Init runs before
            // setColVisible, so the stored per-user settings are prepared before they are applied
            // to the new columns.
            md.all.view.saveColNumBit_Init(this, this.dt, this.view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, this.view1, md.all.sys.userid);
            this.setColSummary();
            // Columns 0 to 2 are 内码, 制单人内码 and 审核人内码. They are hidden, but they stay in the data
            // because the handlers read them by field name.
            this.view1.Columns[0].Visible = false;
            this.view1.Columns[1].Visible = false;
            this.view1.Columns[2].Visible = false;
            // With GroupCount set to 1, the first sorted column becomes the group column, which is
            // why the sort on 颜色组名称 is added right after.
            this.view1.GroupCount = 1;
            this.view1.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.view1.Columns["颜色组名称"], ColumnSortOrder.Ascending) });
            md.all.view.saveColVisible_Init(this, this.view1, md.all.sys.userid);
            md.all.view.setColVisible(this, this.view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, this.view1, md.all.sys.userid);
            // Only visible columns get the auto-filter row and a checked-list filter popup; the
            // hidden ID columns cannot be filtered by the user.
            for (int i = 0; i < this.view1.Columns.Count; i++)
            {
                if (this.view1.Columns[i].Visible)
                {
                    this.view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    this.view1.Columns[i].OptionsFilter.AllowFilter = true;
                    this.view1.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            }
            this.view1.ExpandAllGroups();
            // Focus is moved to the row above and then back, so FocusedRowChanged fires even when
            // the handle has not changed. For example, a saved handle of 3 goes to 2 and then to
            // 3, and resettool runs again after the reload.
            this.view1.FocusedRowHandle = this.vselRow - 1;
            this.view1.FocusedRowHandle = this.vselRow;
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {
        }

        public void setColSummary()
        {
        }

        /// <summary>
        /// Makes the grid read-only, with whole-row focus, no column menu, no quick-hiding or
        /// moving of columns, and wrapped HTML-capable headers in Tahoma 11.
        /// </summary>
        private void setViewStyle()
        {
            this.view1.OptionsView.ColumnAutoWidth = false;
            this.view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11f);
            this.view1.Appearance.Row.Font = new Font("Tahoma", 11f);
            this.view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.view1.OptionsBehavior.Editable = false;
            this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view1.OptionsMenu.EnableColumnMenu = false;
            this.view1.OptionsCustomization.AllowQuickHideColumns = false;
            this.view1.OptionsCustomization.AllowColumnMoving = false;
            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
        }

        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Group rows have negative handles and are left blank; data row handle 0 is shown as
            // 1, and so on. IndicatorWidth 50 leaves room for these numbers.
            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
            this.toolShow_Click(null, null);
        }

        /// <summary>
        /// After the user regroups or re-sorts, focus goes to data row 0, so the buttons follow the
        /// new first row.
        /// </summary>
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }

        private void view1_EndSorting(object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }

        private void view1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.resettool();
        }

        /// <summary>
        /// With no rows, or when focus is on a group row (empty 内码), every row action is disabled.
        /// Otherwise approve, unapprove and delete are chosen from 审核人内码: a value above 0 allows
        /// only unapprove. A value that cannot be converted leaves all of them enabled.
        /// </summary>
        private void resettool()
        {
            if ((this.view1.DataRowCount == 0) || (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == ""))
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
                catch
                {
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.view1.ExpandAllGroups();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.view1.CollapseAllGroups();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.view1.GroupCount = 0;
        }

        /// <summary>
        /// Expands everything and then collapses the deepest group level; with the single grouping
        /// set by getlist, that is level 0.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            this.view1.ExpandAllGroups();
            this.view1.CollapseGroupLevel(this.view1.GroupCount - 1);
        }

        private void toolAdd_Click(object sender, EventArgs e)
        {
            // A return value of 0 means no right; the true argument appears in every
            // user-triggered check here.
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.增加, 0, true) != 0)
            {
                md.all.startxc();
                // A fid of 0 is placed in the shared bill before the dialog opens; toolShow_Click
                // instead places the focused row's 内码 there.
                this.b.fid = 0;
                new b_fzzl_spys(this.b).ShowDialog();
                // The list is reloaded after the dialog closes, whether or not anything was saved.
                this.getlist();
                md.all.endxc();
            }
        }

        private void toolCheck_Click(object sender, EventArgs e)
        {
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                // Approve, unapprove and delete pass the row creator's ID to getRight, while the
                // other checks pass 0.
                if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.审核, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) != 0)
                {
                    md.all.startxc();
                    this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));

                    // Approval runs only when chkshenhe returns true; it then stamps the current
                    // user and the server time into fshr and fshrq.
                    if (md.all.bill.chkshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
                    {
                        this.action = " update " + this.b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + this.b.fid;
                        md.all.sql.procUpdate(this.action);
                        // The success message is shown only when fmsgsh is 1; the list is reloaded
                        // in either case.
                        if (this.b.fmsgsh == 1)
                        {
                            md.all.alert("审核成功！", 1);
                        }
                    }
                    this.getlist();
                    md.all.endxc();
                }
            }
        }

        private void toolDel_Click(object sender, EventArgs e)
        {
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                try
                {
                    // The approval state is read again from the database rather than from the
                    // grid, because the grid may be stale. Missing rows and approved rows stop the
                    // delete. This reuses the dt field, while the grid keeps its bound table until
                    // the refresh.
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
                            this.btnsmlsearch_Click(null, null);
                            return;
                        }
                    }
                }
                catch
                {
                }
                // Rights are checked after the approval test, so an approved entry is refused
                // before any rights prompt.
                if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.删除, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0)
                {
                    return;
                }
                // Nothing happens unless checkCanDeleteZiLiao allows the t_fzzl entry and the user
                // confirms.
                if (md.all.sys.checkCanDeleteZiLiao("t_fzzl", Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"))))
                {
                    DialogResult result = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                        this.action = "delete from " + this.b.ftbl + " where fid=" + this.b.fid;
                        // Every extra table name that is not empty gets its own delete on the same
                        // fid, and all the statements go to the database in one procUpdate call.
                        if (this.b.ftbl1 != "")
                        {
                            this.action = this.action + " " + (" delete from " + this.b.ftbl1 + " where fid=" + this.b.fid);
                        }
                        if (this.b.ftbl2 != "")
                        {
                            this.action = this.action + " " + (" delete from " + this.b.ftbl2 + " where fid=" + this.b.fid);
                        }
                        if (this.b.ftbl3 != "")
                        {
                            this.action = this.action + " " + (" delete from " + this.b.ftbl3 + " where fid=" + this.b.fid);
                        }
                        md.all.sql.procUpdate(this.action);
                        this.btnsmlsearch_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// The form is expected to sit in a tab page inside a tab control, reached dynamically
        /// through Parent.Parent. Its page is removed and the previous tab is selected, so from
        /// index 2 focus moves to 1. At index 0, selecting -1 throws and is ignored. If the form
        /// has no such parents, the exception is swallowed and Close still runs.
        /// </summary>
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                object page = this.Parent;
                dynamic tabs = this.Parent.Parent;
                int num = ((int)tabs.SelectedTabPageIndex) - 1;
                tabs.TabPages.Remove(page);
                try
                {
                    tabs.SelectedTabPageIndex = num;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
            base.Close();
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.导出, 0, true) != 0)
            {
                // An empty path means the save dialog was cancelled, so nothing is exported; the
                // other three exports follow the same pattern.
                string path = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
                if (path != "")
                {
                    md.all.view.exportToX(new ExportTxtProvider(path), this.view1);
                }
            }
        }

        private void toolPrint_Click(object sender, EventArgs e)
        {
            // A focused data row is required even though the preview prints the whole view.
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.打印, 0, true) != 0)
                {
                    this.view1.ShowPrintPreview();
                }
            }
        }

        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            this.getlist();
            md.all.endxc();
        }

        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            // Settings are stored per form name, view name and user, and then reapplied at once
            // without reloading the data.
            new setListColVisible(base.Name, this.view1.Name, md.all.sys.userid).ShowDialog();
            md.all.view.setColVisible(this, this.view1, md.all.sys.userid);
        }

        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            new setListColNumBit(base.Name, this.view1.Name, md.all.sys.userid).ShowDialog();
            md.all.view.setColNumBit(this, this.view1, md.all.sys.userid);
            this.setColSummary();
        }

        /// <summary>
        /// Public and called from double-click with null arguments. The focused row's ID and the
        /// distinct IDs of all rows go to the dialog, and the list is reloaded when it closes.
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e)
        {
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                md.all.startxc();
                this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                b_fzzl_spys _spys = new b_fzzl_spys(this.b);
                _spys.fids = this.getFids();
                _spys.ShowDialog();
                this.getlist();
                md.all.endxc();
            }
        }

        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.导出, 0, true) != 0)
            {
                string path = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
                if (path != "")
                {
                    md.all.view.exportToX(new ExportXlsProvider(path), this.view1);
                }
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.导出, 0, true) != 0)
            {
                string path = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
                if (path != "")
                {
                    md.all.view.exportToX(new ExportHtmlProvider(path), this.view1);
                }
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.导出, 0, true) != 0)
            {
                string path = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
                if (path != "")
                {
                    md.all.view.exportToX(new ExportXmlProvider(path), this.view1);
                }
            }
        }

        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.反审, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) != 0)
                {
                    md.all.startxc();
                    this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));

                    // The unapprove update runs only when chkfanshenhe returns false, the opposite
                    // of the test used by toolCheck_Click. It clears fshr to 0 and fshrq to null.
                    if (!md.all.bill.chkfanshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
                    {
                        this.action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid;
                        md.all.sql.procUpdate(this.action);
                        if (this.b.fmsgfs == 1)
                        {
                            md.all.alert("反审成功！", 1);
                        }
                    }
                    this.getlist();
                    md.all.endxc();
                }
            }
        }

    }
}
