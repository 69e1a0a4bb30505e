/*
 * Shows the lines of sales outbound orders from the v_iowl view for one bill definition in a grid
 * that can be filtered and grouped, and runs add, view, delete, audit and unaudit on the focused
 * order. The shared bill object b supplies the table names, the audit mode and the right title,
 * and every action overwrites its fid before an editor form or SQL batch uses it. getlist builds
 * the WHERE clause from the date range, the audit-state combo, the warehouse lookup and the query
 * right, rebinds the grid, then reapplies the user's saved decimals, column visibility and widths.
 * Each change of focused row runs resettool, so the toolbar matches the focused order's audit
 * state. Every action that changes data ends by calling getlist.
 */
namespace renritia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using galrarix = md;
    using md;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.Utils;


    public class list_pfxs : Form
    {
        /// <summary>
        /// Holds the SQL batch built by audit, unaudit and delete just before it goes to
        /// procUpdate; it is rebuilt from scratch each time.
        /// </summary>
        private string action = "";
        private IContainer components = null;
        private ComboBoxEdit fshzt;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private ToolStripMenuItem toolShowGroupedCol;
        private ToolStripSeparator toolViewI;
        /// <summary>
        /// Filled by getFids with one entry per grid row, in view order, before duplicates are
        /// removed.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Shared with the b_pfxs forms this list opens, so a change to fid here is what tells the
        /// editor which order to load (0 means a new one).
        /// </summary>
        public galrarix.all.bill b;
        /// <summary>
        /// Holds the last query result; toolDel also reuses it for its audit-state check.
        /// </summary>
        private DataTable dt;
        private SimpleButton btnsmlsearch;
        private Panel ptop;
        private LabelControl lblKeyWords;
        private TextEdit FKeyWords;
        public GridControl grid1;
        public ToolStrip toolMain;
        private ToolStripButton toolExit;
        public GridView view1;
        /// <summary>
        /// Right title taken from b.ftitle; every getRight call resolves its right ID from it.
        /// </summary>
        private string qxtitle = "";
        private string qxtitle1;
        /// <summary>
        /// Focused row handle saved before a reload, so the same position can be refocused after
        /// rebinding.
        /// </summary>
        private int vselRow;

        /// <summary>
        /// Adds the Win32 extended style WS_EX_COMPOSITED, which paints the form and its child
        /// controls double-buffered to reduce flicker while the grid redraws.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x2000000;
                return createParams;
            }
        }



        public ToolStripButton toolAdd;
        public LabelControl labelControl1;
        private DateEdit fjzrq;
        public LabelControl labelControl2;
        private DateEdit fqsrq;
        public LabelControl labelControl3;
        public ToolStripButton toolCheck;
        public ToolStripButton toolDel;
        public ToolStripButton toolPrint;
        public ToolStripButton toolRefresh;
        public ToolStripButton toolShow;
        public ToolStripSeparator toolSql;
        public ToolStripButton toolUnCheck;
        public ToolStripMenuItem toolSetNumBit;
        public ToolStripMenuItem ToolToText;
        public ToolStripMenuItem toolToExcel;
        public ToolStripMenuItem toolToHtml;
        public ToolStripMenuItem toolToXml;
        public ToolStripSplitButton toolToOut;
        public ToolStripMenuItem toolSetColVisible;
        public ToolStripSplitButton toolSet;
        public ToolStripSeparator toolshi;
        private LabelControl labelControl20;
        private SearchLookUpEdit fckc;
        private GridView searchLookUpEdit1View;
        public ToolStripSeparator toolStripPrintI;
        public ToolStripSeparator toolOrther;

        /// <summary>
        /// The order matters: b must be set before qxtitle and getlist read it, and both dates
        /// start on the same day returned by getSqlShortDate, so the first list covers a single
        /// day. setColSummary runs after getlist because the summaries attach to grid columns that
        /// only exist once the table is bound.
        /// </summary>
        public list_pfxs(galrarix.all.bill _b)
        {
            this.InitializeComponent();
            this.b = _b;
            this.setViewStyle();
            this.qxtitle = this.b.ftitle;
            this.fqsrq.Text = galrarix.all.sql.getSqlShortDate();
            this.fjzrq.Text = this.fqsrq.Text;
            galrarix.all.dev.bandSearchLookUpEdit("仓库", this.fckc);
            // Widens the row indicator to 52 pixels so the row numbers drawn in
            // view1_CustomDrawRowIndicator fit.
            this.view1.IndicatorWidth = 0x34;
            this.view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.view1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new EventHandler(this.FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new EventHandler(this.toolSetNumBit_Click);
            this.toolSetColVisible.Click += new EventHandler(this.toolSetColVisible_Click);
            this.view1.EndSorting += new EventHandler(this.view1_EndSorting);
            this.view1.EndGrouping += new EventHandler(this.view1_EndGrouping);
            // When the bill needs no audit ("无需审核"), the audit and unaudit buttons and their
            // separator are hidden entirely rather than just disabled.
            if (this.b.fshbz == "无需审核")
            {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }
            this.getlist();
            this.setColSummary();
        }

        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            // startxc and endxc bracket the reload, as they do in every other long action here.
            galrarix.all.startxc();
            this.getlist();
            galrarix.all.endxc();
        }

        /// <summary>
        /// Sets up the grid summaries for the quantity, amount and outbound-warehouse stock
        /// columns, by form name and user. It is called again after the decimal-place setting
        /// changes, so the totals follow the new format.
        /// </summary>
        public void setColSummary()
        {
            this.b.setColSummary(this.Name, this.view1, new string[] { "数量", "金额", "出库仓即时库存" }, new string[] { "数量", "金额", "出库仓即时库存" }, galrarix.all.sys.userid);
        }

        /// <summary>
        /// Reloads the list. It saves the current column widths first, but only when there are
        /// rows, so an empty grid does not overwrite the user's saved widths.
        /// </summary>
        private void getlist()
        {
            if (this.view1.DataRowCount > 0)
            {
                galrarix.all.view.saveViewWidth(this, this.view1, galrarix.all.sys.userid);
            }
            this.vselRow = this.view1.FocusedRowHandle;
            string fwhere = "";
            // Audit state maps to the auditor ID: "已审" keeps rows with 审核人内码>0, "未审" keeps rows
            // with 0, and "全部" adds no condition.
            if (this.fshzt.Text == "全部")
            {
                fwhere = "";
            }
            else if (this.fshzt.Text == "已审")
            {
                fwhere = " and 审核人内码>0 ";
            }
            else if (this.fshzt.Text == "未审")
            {
                fwhere = " and 审核人内码=0 ";
            }
            if (this.fckc.Text == "")
            {
                fwhere = fwhere ?? "";
            }
            else if (this.fckc.Text != "")
            {
                // Filters on the warehouse ID held in the lookup's EditValue, not on its display
                // text; an empty lookup adds no warehouse condition.
                fwhere = fwhere + " and 出库仓内码=" + Convert.ToInt32(this.fckc.EditValue);
            }
            // When the query-right check returns 1, the list is limited to orders created by the
            // current user.
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(this.qxtitle), galrarix.all.sys.qxtile.query, 0, false) == 1)
            {
                fwhere = fwhere + " and 制单人内码=" + galrarix.all.sys.userid;
            }
            // The query returns one row per order line, newest order first with lines in entry
            // order. The first three columns (内码, 制单人内码, 审核人内码) are the IDs that the handlers read
            // from the focused row.
            this.b.searchsqlstr = "select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,往来单位 客户,出库仓,经办人,快递名称,快递单号,品牌,商品编号,品名,单位,数量,单价,金额,描述,备注, 出库仓即时库存,制单人,制单日期,审核人,审核日期 from v_iowl where 日期>='" + sqlDate(this.fqsrq.EditValue) + "' and 日期<='" + sqlDate(this.fjzrq.EditValue) + "' " + fwhere + " and 表单内码=" + this.b.id + " order by 内码 desc,分录索引 asc";
            this.dt = galrarix.all.sql.getProcDt(this.b.searchsqlstr);
            // Binding the new table rebuilds the grid columns, so the per-user decimal, visibility
            // and width settings below have to be applied again on every reload.
            this.grid1.DataSource = this.dt;
            galrarix.all.view.saveColNumBit_Init(this, this.dt, this.view1.Name, galrarix.all.sys.userid);
            galrarix.all.view.setColNumBit(this, this.view1, galrarix.all.sys.userid);
            // Hides the three ID columns before the visibility settings are initialised, so they
            // start out hidden for a user with no saved settings.
            this.view1.Columns[0].Visible = false;
            this.view1.Columns[1].Visible = false;
            this.view1.Columns[2].Visible = false;
            galrarix.all.view.saveColVisible_Init(this, this.view1, galrarix.all.sys.userid);
            galrarix.all.view.setColVisible(this, this.view1, galrarix.all.sys.userid);
            galrarix.all.view.setViewWidth(this, this.view1, galrarix.all.sys.userid);
            // Turns on the checked-list filter popup only for visible columns; hidden columns keep
            // their default filter options.
            for (int i = 0; i < this.view1.Columns.Count; i++)
            {
                if (this.view1.Columns[i].Visible)
                {
                    this.view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    this.view1.Columns[i].OptionsFilter.AllowFilter = true;
                    this.view1.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            }
            // Focusing the row before and then the saved row forces FocusedRowChanged to fire even
            // when the handle is unchanged, so resettool always refreshes the toolbar after a
            // reload.
            this.view1.FocusedRowHandle = this.vselRow - 1;
            this.view1.FocusedRowHandle = this.vselRow;
        }

        /// <summary>
        /// Formats a date editor value as an invariant "yyyy-MM-dd HH:mm:ss" string for the SQL
        /// text. A null, DBNull or blank value yields an empty string, so the comparison in getlist
        /// becomes against ''.
        /// </summary>
        private static string sqlDate(object value)
        {
            if ((value == null) || (value == DBNull.Value) || (Convert.ToString(value) == ""))
            {
                return "";
            }
            return Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Collects the order ID of every grid row in view order, then removes duplicates while
        /// keeping first-seen order. Rows 101, 101, 100, 99, 99 give {101, 100, 99}, which b_pfxs
        /// receives as its list of orders. A row with a blank ID keeps the array default 0.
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
                if (list.IndexOf(this.hassamefids[j]) == -1)
                {
                    list.Add(this.hassamefids[j]);
                }
            }
            return list.ToArray();
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the toolbar for the focused row. With no rows, or a focused row with no order ID
        /// (such as a group row), the row actions are disabled. Otherwise the audit state decides:
        /// an audited order can only be unaudited, and an unaudited one can be audited or deleted.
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
                // If the auditor ID cannot be converted, the exception is swallowed and every
                // button stays enabled as set just above.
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

        /// <summary>
        /// Row focus is shown for the whole row and cells are read-only, so a double-click opens
        /// the order instead of editing a cell.
        /// </summary>
        private void setViewStyle()
        {
            this.view1.OptionsView.ColumnAutoWidth = false;
            this.view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11f);
            this.view1.Appearance.Row.Font = new Font("Tahoma", 11f);
            this.view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.view1.OptionsBehavior.Editable = false;
            this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;
        }

        /// <summary>
        /// Row indicators show 1-based row numbers. The special handle -999997 is the DevExpress
        /// auto-filter row, which view1 shows, and is labelled "筛选".
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == -999997)
            {
                e.Info.DisplayText = "筛选";
            }
        }

        /// <summary>
        /// A double-click opens the focused order the same way as the view button.
        /// </summary>
        private void view1_DoubleClick(object sender, EventArgs e)
        {
            this.toolShow_Click(null, null);
        }

        private void view1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.resettool();
        }

        /// <summary>
        /// After grouping or sorting, focus returns to the first row handle so the toolbar state is
        /// recomputed for a known row.
        /// </summary>
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }

        private void view1_EndSorting(object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Runs the grid's find filter on the trimmed text at every edit. It only filters rows
        /// already loaded and does not query the database again.
        /// </summary>
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            this.view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }

        private void toolAdd_Click(object sender, EventArgs e)
        {
            // Setting fid to 0 before creating b_pfxs makes the shared bill object describe a new
            // order.
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(this.qxtitle), galrarix.all.sys.qxtile.add, 0, true) != 0)
            {
                galrarix.all.startxc();
                this.b.fid = 0;
                b_pfxs ob_pfxs = new b_pfxs(this.b);
                ob_pfxs.Show();
                ob_pfxs.Activate();
                galrarix.all.endxc();
            }
        }

        /// <summary>
        /// Audits the focused order. The right check passes the order's creator ID, and the update
        /// runs only when chkshenhe returns true for that order. The header table gets the current
        /// user and the server time as auditor and audit date, and ftbl1 gets fshzt=1, in one
        /// batch. The list reloads whether or not the update ran.
        /// </summary>
        private void toolCheck_Click(object sender, EventArgs e)
        {
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(this.qxtitle), galrarix.all.sys.qxtile.check, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) != 0)
                {
                    galrarix.all.startxc();
                    this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                    if (galrarix.all.bill.chkshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
                    {
                        this.action = " update " + this.b.ftbl + " set fshr=" + galrarix.all.sys.userid + ",fshrq=getdate() where fid=" + this.b.fid;
                        this.action += " update " + this.b.ftbl1 + " set fshzt=1 where fid=" + this.b.fid;
                        galrarix.all.sql.procUpdate(this.action);
                        if (this.b.fmsgsh == 1)
                        {
                            galrarix.all.alert("审核成功！", 1);
                        }
                    }
                    this.getlist();
                    galrarix.all.endxc();
                }
            }
        }

        /// <summary>
        /// Deletes the focused order. For bills that need auditing it first re-reads fshr from the
        /// database, because the grid may be out of date: a missing row stops with a message, and
        /// an audited order stops and refreshes the list.
        /// </summary>
        private void toolDel_Click(object sender, EventArgs e)
        {
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                try
                {
                    if (this.b.fshbz != "无需审核")
                    {
                        this.dt = galrarix.all.sql.getProcDt("select fshr from " + this.b.ftbl + " where fid=" + Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码")));
                        if (this.dt.Rows.Count == 0)
                        {
                            galrarix.all.alert("单据已经删除了！", 4);
                            return;
                        }
                        if (Convert.ToInt32(this.dt.Rows[0]["fshr"]) > 0)
                        {
                            galrarix.all.alert("单据已经审核了，无法删除！", 4);
                            this.btnsmlsearch_Click(null, null);
                            return;
                        }
                    }
                }
                catch
                {
                }
                if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(this.qxtitle), galrarix.all.sys.qxtile.delete, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) != 0)
                {
                    if (DialogResult.Yes == MessageBox.Show("确定要删除此单据吗？", galrarix.all.sys.msg, MessageBoxButtons.YesNo))
                    {
                        this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                        // One batch deletes the order by fid from ftbl and from each of ftbl1,
                        // ftbl2 and ftbl3 whose name is not empty.
                        this.action = "delete from " + this.b.ftbl + " where fid=" + this.b.fid;
                        if (this.b.ftbl1 != "")
                        {
                            this.action = this.action + " delete from " + this.b.ftbl1 + " where fid=" + this.b.fid;
                        }
                        if (this.b.ftbl2 != "")
                        {
                            this.action = this.action + " delete from " + this.b.ftbl2 + " where fid=" + this.b.fid;
                        }
                        if (this.b.ftbl3 != "")
                        {
                            this.action = this.action + " delete from " + this.b.ftbl3 + " where fid=" + this.b.fid;
                        }
                        galrarix.all.sql.procUpdate(this.action);
                        this.btnsmlsearch_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// When the form is hosted in a tab page, Parent is used as the page and Parent.Parent as
        /// its tab control through dynamic binding. The page is removed and the tab to its left is
        /// selected, so index 3 selects 2; from index 0 the selection of -1 fails and is ignored.
        /// The form is closed in every case.
        /// </summary>
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                dynamic SelectedTabPage = this.Parent;
                dynamic tabControl = this.Parent.Parent;
                int SelectedTabPageIndex = (int)tabControl.SelectedTabPageIndex;
                int index = SelectedTabPageIndex - 1;
                tabControl.TabPages.Remove(SelectedTabPage);
                try
                {
                    tabControl.SelectedTabPageIndex = index;
                }
                catch
                {
                }
            }
            catch
            {
            }
            base.Close();
        }

        /// <summary>
        /// Needs a focused order row and the print right, but previews the whole grid view, not
        /// only that order.
        /// </summary>
        private void toolPrint_Click(object sender, EventArgs e)
        {
            if (((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != "")) && (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(this.qxtitle), galrarix.all.sys.qxtile.print, 0, true) != 0))
            {
                this.view1.ShowPrintPreview();
            }
        }

        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }


        private void toolRefresh_Click(object sender, EventArgs e)
        {
            galrarix.all.startxc();
            this.getlist();
            galrarix.all.endxc();
        }

        /// <summary>
        /// Opens the focused order in b_pfxs and hands over the distinct order IDs currently in the
        /// grid, in view order. It is public and also reached by double-clicking a row.
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e)
        {
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                galrarix.all.startxc();
                this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                b_pfxs ob_pfxs = new b_pfxs(this.b);
                ob_pfxs.fids = this.getFids();

                ob_pfxs.Show();
                ob_pfxs.Activate();
                galrarix.all.endxc();
            }
        }

        /// <summary>
        /// The dialog saves the visibility choices by form, view and user, and they are reapplied
        /// to the grid after it closes.
        /// </summary>
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            setListColVisible vobj = new setListColVisible(this.Name, this.view1.Name, galrarix.all.sys.userid);

            vobj.ShowDialog();
            galrarix.all.view.setColVisible(this, this.view1, galrarix.all.sys.userid);
        }

        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Toggles whether columns used for grouping also stay visible as normal columns, and
            // keeps the menu check mark in step.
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

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Setting GroupCount to 0 removes all grouping columns.
            this.view1.GroupCount = 0;
        }

        /// <summary>
        /// Expands every group, then collapses only the deepest level. With two grouping columns,
        /// level 1 collapses, so the top groups stay open and the order lines are hidden.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            this.view1.ExpandAllGroups();
            this.view1.CollapseGroupLevel(this.view1.GroupCount - 1);
        }

        /// <summary>
        /// After the dialog closes, the saved decimal places are reapplied and the summaries are
        /// rebuilt so the totals use the new format.
        /// </summary>
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            setListColNumBit vobj = new setListColNumBit(this.Name, this.view1.Name, galrarix.all.sys.userid);
            vobj.ShowDialog();
            galrarix.all.view.setColNumBit(this, this.view1, galrarix.all.sys.userid);
            this.setColSummary();
        }

        /// <summary>
        /// All four export handlers need the export right, ask for a file name titled with the form
        /// text, and do nothing if the dialog returns an empty name.
        /// </summary>
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(this.qxtitle), galrarix.all.sys.qxtile.outQx, 0, true) != 0)
            {
                string savename = galrarix.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
                if (savename != "")
                {
                    galrarix.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(savename), this.view1);
                }
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(this.qxtitle), galrarix.all.sys.qxtile.outQx, 0, true) != 0)
            {
                string savename = galrarix.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
                if (savename != "")
                {
                    galrarix.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(savename), this.view1);
                }
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(this.qxtitle), galrarix.all.sys.qxtile.outQx, 0, true) != 0)
            {
                string savename = galrarix.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
                if (savename != "")
                {
                    galrarix.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(savename), this.view1);
                }
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(this.qxtitle), galrarix.all.sys.qxtile.outQx, 0, true) != 0)
            {
                string savename = galrarix.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
                if (savename != "")
                {
                    galrarix.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(savename), this.view1);
                }
            }
        }

        /// <summary>
        /// Mirrors toolCheck_Click: it runs only when chkfanshenhe returns false, clears the
        /// auditor and audit date, sets fshzt=0 in ftbl1, and always reloads the list.
        /// </summary>
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(this.qxtitle), galrarix.all.sys.qxtile.unCheck, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) != 0)
                {
                    galrarix.all.startxc();
                    this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                    if (!galrarix.all.bill.chkfanshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
                    {
                        this.action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid;
                        this.action += " update " + this.b.ftbl1 + " set fshzt=0 where fid=" + this.b.fid;
                        galrarix.all.sql.procUpdate(this.action);
                        if (this.b.fmsgfs == 1)
                        {
                            galrarix.all.alert("反审成功！", 1);
                        }
                    }
                    this.getlist();
                    galrarix.all.endxc();
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the filter panel, the grid, the group buttons and the warehouse
        /// lookup, and wires most click handlers. toolSetNumBit, toolSetColVisible,
        /// FocusedRowChanged and the sort and group events are wired in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_pfxs));
            this.toolMain = new ToolStrip();
            this.toolAdd = new ToolStripButton();
            this.toolShow = new ToolStripButton();
            this.toolDel = new ToolStripButton();
            this.toolSql = new ToolStripSeparator();
            this.toolCheck = new ToolStripButton();
            this.toolUnCheck = new ToolStripButton();
            this.toolshi = new ToolStripSeparator();
            this.toolPrint = new ToolStripButton();
            this.toolStripPrintI = new ToolStripSeparator();
            this.toolRefresh = new ToolStripButton();
            this.toolToOut = new ToolStripSplitButton();
            this.toolToExcel = new ToolStripMenuItem();
            this.toolToHtml = new ToolStripMenuItem();
            this.toolToXml = new ToolStripMenuItem();
            this.ToolToText = new ToolStripMenuItem();
            this.toolSet = new ToolStripSplitButton();
            this.toolSetNumBit = new ToolStripMenuItem();
            this.toolSetColVisible = new ToolStripMenuItem();
            this.toolViewI = new ToolStripSeparator();
            this.toolShowGroupedCol = new ToolStripMenuItem();
            this.toolOrther = new ToolStripSeparator();
            this.toolExit = new ToolStripButton();
            this.ptop = new Panel();
            this.labelControl3 = new LabelControl();
            this.fshzt = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.fjzrq = new DateEdit();
            this.labelControl2 = new LabelControl();
            this.fqsrq = new DateEdit();
            this.lblKeyWords = new LabelControl();
            this.FKeyWords = new TextEdit();
            this.btnsmlsearch = new SimpleButton();
            this.grid1 = new GridControl();
            this.view1 = new GridView();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.labelControl20 = new LabelControl();
            this.fckc = new SearchLookUpEdit();
            this.searchLookUpEdit1View = new GridView();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((ISupportInitialize)(this.fshzt.Properties)).BeginInit();
            ((ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.fjzrq.Properties)).BeginInit();
            ((ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.fqsrq.Properties)).BeginInit();
            ((ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            ((ISupportInitialize)(this.view1)).BeginInit();
            ((ISupportInitialize)(this.fckc.Properties)).BeginInit();
            ((ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // toolMain
            // 
            this.toolMain.BackColor = Color.White;
            this.toolMain.Font = new Font("Tahoma", 11f);
            this.toolMain.Items.AddRange(new ToolStripItem[] {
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
            this.toolMain.Location = new Point(3, 3);
            this.toolMain.Name = "toolMain";
            this.toolMain.RenderMode = ToolStripRenderMode.System;
            this.toolMain.Size = new Size(914, 29);
            this.toolMain.TabIndex = 3;
            this.toolMain.Text = "toolStrip1";
            // 
            // toolAdd
            // 
            this.toolAdd.AutoSize = false;
            this.toolAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolAdd.Image")));
            this.toolAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.toolAdd.ImageTransparentColor = Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new Size(66, 26);
            this.toolAdd.Text = "新增";
            this.toolAdd.TextAlign = ContentAlignment.MiddleRight;
            this.toolAdd.ToolTipText = "新增";
            this.toolAdd.Click += new EventHandler(this.toolAdd_Click);
            // 
            // toolShow
            // 
            this.toolShow.AutoSize = false;
            this.toolShow.Image = ((System.Drawing.Image)(resources.GetObject("toolShow.Image")));
            this.toolShow.ImageTransparentColor = Color.Magenta;
            this.toolShow.Name = "toolShow";
            this.toolShow.Size = new Size(66, 26);
            this.toolShow.Text = "查看";
            this.toolShow.ToolTipText = "查看";
            this.toolShow.Click += new EventHandler(this.toolShow_Click);
            // 
            // toolDel
            // 
            this.toolDel.AutoSize = false;
            this.toolDel.Image = ((System.Drawing.Image)(resources.GetObject("toolDel.Image")));
            this.toolDel.ImageTransparentColor = Color.Magenta;
            this.toolDel.Name = "toolDel";
            this.toolDel.Size = new Size(66, 26);
            this.toolDel.Text = "删除";
            this.toolDel.ToolTipText = "删除";
            this.toolDel.Click += new EventHandler(this.toolDel_Click);
            // 
            // toolSql
            // 
            this.toolSql.Name = "toolSql";
            this.toolSql.Size = new Size(6, 29);
            // 
            // toolCheck
            // 
            this.toolCheck.AutoSize = false;
            this.toolCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolCheck.Image")));
            this.toolCheck.ImageTransparentColor = Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new Size(66, 26);
            this.toolCheck.Text = "审核";
            this.toolCheck.Click += new EventHandler(this.toolCheck_Click);
            // 
            // toolUnCheck
            // 
            this.toolUnCheck.AutoSize = false;
            this.toolUnCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolUnCheck.Image")));
            this.toolUnCheck.ImageTransparentColor = Color.Magenta;
            this.toolUnCheck.Name = "toolUnCheck";
            this.toolUnCheck.Size = new Size(66, 26);
            this.toolUnCheck.Text = "反审";
            this.toolUnCheck.Click += new EventHandler(this.toolUnCheck_Click);
            // 
            // toolshi
            // 
            this.toolshi.Name = "toolshi";
            this.toolshi.Size = new Size(6, 29);
            // 
            // toolPrint
            // 
            this.toolPrint.AutoSize = false;
            this.toolPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolPrint.Image")));
            this.toolPrint.ImageTransparentColor = Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new Size(66, 26);
            this.toolPrint.Text = "打印";
            this.toolPrint.ToolTipText = "打印";
            this.toolPrint.Click += new EventHandler(this.toolPrint_Click);
            // 
            // toolStripPrintI
            // 
            this.toolStripPrintI.Name = "toolStripPrintI";
            this.toolStripPrintI.Size = new Size(6, 29);
            // 
            // toolRefresh
            // 
            this.toolRefresh.AutoSize = false;
            this.toolRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolRefresh.Image")));
            this.toolRefresh.ImageTransparentColor = Color.Magenta;
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new Size(66, 26);
            this.toolRefresh.Text = "刷新";
            this.toolRefresh.ToolTipText = "刷新";
            this.toolRefresh.Click += new EventHandler(this.toolRefresh_Click);
            // 
            // toolToOut
            // 
            this.toolToOut.AutoSize = false;
            this.toolToOut.DropDownButtonWidth = 20;
            this.toolToOut.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolToExcel,
                this.toolToHtml,
                this.toolToXml,
                this.ToolToText});
            this.toolToOut.Image = ((System.Drawing.Image)(resources.GetObject("toolToOut.Image")));
            this.toolToOut.ImageTransparentColor = Color.Magenta;
            this.toolToOut.Name = "toolToOut";
            this.toolToOut.Size = new Size(86, 26);
            this.toolToOut.Text = "导出";
            // 
            // toolToExcel
            // 
            this.toolToExcel.Name = "toolToExcel";
            this.toolToExcel.Size = new Size(139, 22);
            this.toolToExcel.Text = "Excel格式";
            this.toolToExcel.Click += new EventHandler(this.toolToExcel_Click);
            // 
            // toolToHtml
            // 
            this.toolToHtml.Name = "toolToHtml";
            this.toolToHtml.Size = new Size(139, 22);
            this.toolToHtml.Text = "Html格式";
            this.toolToHtml.Click += new EventHandler(this.toolToHtml_Click);
            // 
            // toolToXml
            // 
            this.toolToXml.Name = "toolToXml";
            this.toolToXml.Size = new Size(139, 22);
            this.toolToXml.Text = "Xml格式";
            this.toolToXml.Click += new EventHandler(this.toolToXml_Click);
            // 
            // ToolToText
            // 
            this.ToolToText.Name = "ToolToText";
            this.ToolToText.Size = new Size(139, 22);
            this.ToolToText.Text = "Text文本";
            this.ToolToText.Click += new EventHandler(this.ToolToText_Click);
            // 
            // toolSet
            // 
            this.toolSet.AutoSize = false;
            this.toolSet.DropDownButtonWidth = 20;
            this.toolSet.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolSetNumBit,
                this.toolSetColVisible,
                this.toolViewI,
                this.toolShowGroupedCol});
            this.toolSet.Image = ((System.Drawing.Image)(resources.GetObject("toolSet.Image")));
            this.toolSet.ImageTransparentColor = Color.Magenta;
            this.toolSet.Name = "toolSet";
            this.toolSet.Size = new Size(86, 26);
            this.toolSet.Text = "设置";
            // 
            // toolSetNumBit
            // 
            this.toolSetNumBit.Name = "toolSetNumBit";
            this.toolSetNumBit.Size = new Size(157, 22);
            this.toolSetNumBit.Text = "小数位数";
            // 
            // toolSetColVisible
            // 
            this.toolSetColVisible.Name = "toolSetColVisible";
            this.toolSetColVisible.Size = new Size(157, 22);
            this.toolSetColVisible.Text = "显示/隐藏列";
            // 
            // toolViewI
            // 
            this.toolViewI.Name = "toolViewI";
            this.toolViewI.Size = new Size(154, 6);
            // 
            // toolShowGroupedCol
            // 
            this.toolShowGroupedCol.Name = "toolShowGroupedCol";
            this.toolShowGroupedCol.Size = new Size(157, 22);
            this.toolShowGroupedCol.Text = "显示分组列";
            this.toolShowGroupedCol.Click += new EventHandler(this.toolShowGroupedCol_Click);
            // 
            // toolOrther
            // 
            this.toolOrther.Name = "toolOrther";
            this.toolOrther.Size = new Size(6, 29);
            // 
            // toolExit
            // 
            this.toolExit.AutoSize = false;
            this.toolExit.Image = ((System.Drawing.Image)(resources.GetObject("toolExit.Image")));
            this.toolExit.ImageTransparentColor = Color.Magenta;
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new Size(66, 26);
            this.toolExit.Text = "关闭";
            this.toolExit.ToolTipText = "关闭";
            this.toolExit.Click += new EventHandler(this.toolExit_Click);
            // 
            // ptop
            // 
            this.ptop.Controls.Add(this.labelControl20);
            this.ptop.Controls.Add(this.fckc);
            this.ptop.Controls.Add(this.labelControl3);
            this.ptop.Controls.Add(this.fshzt);
            this.ptop.Controls.Add(this.labelControl1);
            this.ptop.Controls.Add(this.fjzrq);
            this.ptop.Controls.Add(this.labelControl2);
            this.ptop.Controls.Add(this.fqsrq);
            this.ptop.Controls.Add(this.lblKeyWords);
            this.ptop.Controls.Add(this.FKeyWords);
            this.ptop.Controls.Add(this.btnsmlsearch);
            this.ptop.Dock = DockStyle.Top;
            this.ptop.Location = new Point(3, 32);
            this.ptop.Name = "ptop";
            this.ptop.Size = new Size(914, 38);
            this.ptop.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new Point(502, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(60, 18);
            this.labelControl3.TabIndex = 355;
            this.labelControl3.Text = "审核状态";
            // 
            // fshzt
            // 
            this.fshzt.EditValue = "全部";
            this.fshzt.EnterMoveNextControl = true;
            this.fshzt.Location = new Point(568, 6);
            this.fshzt.Name = "fshzt";
            this.fshzt.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fshzt.Properties.Appearance.Options.UseFont = true;
            this.fshzt.Properties.BorderStyle = BorderStyles.Office2003;
            this.fshzt.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.fshzt.Properties.Items.AddRange(new object[] {
                "全部",
                "已审",
                "未审"});
            this.fshzt.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.fshzt.Size = new Size(59, 24);
            this.fshzt.TabIndex = 354;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new Point(175, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(15, 18);
            this.labelControl1.TabIndex = 353;
            this.labelControl1.Text = "至";
            // 
            // fjzrq
            // 
            this.fjzrq.EditValue = "1990-01-01";
            this.fjzrq.EnterMoveNextControl = true;
            this.fjzrq.Location = new Point(194, 6);
            this.fjzrq.Name = "fjzrq";
            this.fjzrq.Properties.AccessibleDescription = "";
            this.fjzrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fjzrq.Properties.Appearance.Options.UseFont = true;
            this.fjzrq.Properties.BorderStyle = BorderStyles.Office2003;
            this.fjzrq.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.fjzrq.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.fjzrq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.fjzrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjzrq.Size = new Size(111, 24);
            this.fjzrq.TabIndex = 352;
            this.fjzrq.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new Point(8, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(45, 18);
            this.labelControl2.TabIndex = 351;
            this.labelControl2.Text = "日期从";
            // 
            // fqsrq
            // 
            this.fqsrq.EditValue = "1990-01-01";
            this.fqsrq.EnterMoveNextControl = true;
            this.fqsrq.Location = new Point(59, 6);
            this.fqsrq.Name = "fqsrq";
            this.fqsrq.Properties.AccessibleDescription = "";
            this.fqsrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fqsrq.Properties.Appearance.Options.UseFont = true;
            this.fqsrq.Properties.BorderStyle = BorderStyles.Office2003;
            this.fqsrq.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.fqsrq.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.fqsrq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.fqsrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fqsrq.Size = new Size(111, 24);
            this.fqsrq.TabIndex = 350;
            this.fqsrq.Tag = "";
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblKeyWords.Appearance.Font = new Font("Tahoma", 11f);
            this.lblKeyWords.Location = new Point(691, 9);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Size = new Size(75, 18);
            this.lblKeyWords.TabIndex = 7;
            this.lblKeyWords.Text = "列表内查询";
            // 
            // FKeyWords
            // 
            this.FKeyWords.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FKeyWords.EnterMoveNextControl = true;
            this.FKeyWords.Location = new Point(772, 6);
            this.FKeyWords.Name = "FKeyWords";
            this.FKeyWords.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.FKeyWords.Properties.Appearance.Options.UseFont = true;
            this.FKeyWords.Properties.BorderStyle = BorderStyles.Office2003;
            this.FKeyWords.Size = new Size(139, 24);
            this.FKeyWords.TabIndex = 8;
            // 
            // btnsmlsearch
            // 
            this.btnsmlsearch.Appearance.Font = new Font("Tahoma", 11f);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new Point(633, 6);
            this.btnsmlsearch.Name = "btnsmlsearch";
            this.btnsmlsearch.Size = new Size(52, 24);
            this.btnsmlsearch.TabIndex = 2;
            this.btnsmlsearch.TabStop = false;
            this.btnsmlsearch.Text = "查询";
            this.btnsmlsearch.Click += new EventHandler(this.btnsmlsearch_Click);
            // 
            // grid1
            // 
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Font = new Font("Tahoma", 11f);
            this.grid1.Location = new Point(3, 70);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new Size(914, 352);
            this.grid1.TabIndex = 8;
            this.grid1.Tag = "";
            this.grid1.ViewCollection.AddRange(new BaseView[] {
                this.view1});
            // 
            // view1
            // 
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.ShowAutoFilterRow = true;
            this.view1.DoubleClick += new EventHandler(this.view1_DoubleClick);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton4.Appearance.Font = new Font("Tahoma", 11f);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new Point(825, 76);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new Size(69, 24);
            this.simpleButton4.TabIndex = 365;
            this.simpleButton4.Text = "折叠明细";
            this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton3.Appearance.Font = new Font("Tahoma", 11f);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new Point(594, 76);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(69, 24);
            this.simpleButton3.TabIndex = 364;
            this.simpleButton3.Text = "不分组";
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton2.Appearance.Font = new Font("Tahoma", 11f);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new Point(748, 76);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(69, 24);
            this.simpleButton2.TabIndex = 363;
            this.simpleButton2.Text = "全部折叠";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton1.Appearance.Font = new Font("Tahoma", 11f);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new Point(671, 76);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(69, 24);
            this.simpleButton1.TabIndex = 362;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl20.LineVisible = true;
            this.labelControl20.Location = new Point(311, 10);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new Size(45, 18);
            this.labelControl20.TabIndex = 431;
            this.labelControl20.Text = "出库仓";
            // 
            // fckc
            // 
            this.fckc.EditValue = "";
            this.fckc.Location = new Point(362, 7);
            this.fckc.Name = "fckc";
            this.fckc.Properties.AccessibleDescription = "";
            this.fckc.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fckc.Properties.Appearance.Options.UseFont = true;
            this.fckc.Properties.BorderStyle = BorderStyles.Office2003;
            this.fckc.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.fckc.Properties.NullText = "";
            this.fckc.Properties.View = this.searchLookUpEdit1View;
            this.fckc.Size = new Size(134, 24);
            this.fckc.TabIndex = 430;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // list_pfxs
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(920, 425);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_pfxs";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_pfxs";
            this.Load += new EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((ISupportInitialize)(this.fshzt.Properties)).EndInit();
            ((ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.fjzrq.Properties)).EndInit();
            ((ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.fqsrq.Properties)).EndInit();
            ((ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            ((ISupportInitialize)(this.grid1)).EndInit();
            ((ISupportInitialize)(this.view1)).EndInit();
            ((ISupportInitialize)(this.fckc.Properties)).EndInit();
            ((ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
