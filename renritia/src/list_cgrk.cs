/*
 * Shows the lines of goods-received notes from the v_iowl view for the bill definition held in b.
 * The rows are filtered by date range, receiving warehouse and review state, and for users limited
 * by the browse right, by their own notes. getlist builds the query, binds the result, reapplies
 * each user's saved widths, decimals and column visibility, and restores the focused row; the
 * constructor, the search and refresh buttons and the review actions all reload through it. Row
 * focus drives resettool, which enables the toolbar from the focused note's review state. Open,
 * add, delete, review and unreview each overwrite b.fid first, so b is shared state that the last
 * action leaves behind.
 */
namespace renritia
{
    using md;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraExport;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Collections.Generic;

    public class list_cgrk : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Rights title copied from b.ftitle in the constructor; every permission check in this
        /// form resolves its right ID from it.
        /// </summary>
        private string qxtitle = "";
        private string qxtitle1;
        /// <summary>
        /// Bill definition shared with the b_cgrk editors opened from here; ftbl to ftbl3 name the
        /// tables that delete, review and unreview touch, and fid is rewritten before each of those
        /// actions.
        /// </summary>
        public all.bill b;
        /// <summary>
        /// One slot per data row, filled by getFids with that row's 内码; a row whose 内码 text is
        /// empty keeps 0.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Holds the list result after getlist, but toolDel_Click reuses it for its review lookup;
        /// the grid keeps its own reference to the table it was bound to.
        /// </summary>
        private System.Data.DataTable dt;
        private ToolStripButton toolExit;
        private Panel ptop;
        private SimpleButton btnsmlsearch;
        public ToolStrip toolMain;
        public ToolStripButton toolAdd;
        public ToolStripButton toolShow;
        public ToolStripButton toolDel;
        public ToolStripSeparator toolSql;
        public ToolStripButton toolCheck;
        public ToolStripButton toolUnCheck;
        public ToolStripSeparator toolshi;
        public ToolStripButton toolPrint;
        public ToolStripSeparator toolStripPrintI;
        public ToolStripButton toolRefresh;
        public ToolStripSeparator toolOrther;
        public ToolStripSplitButton toolToOut;
        public ToolStripMenuItem toolToExcel;
        public ToolStripMenuItem toolToHtml;
        public ToolStripMenuItem toolToXml;
        public ToolStripMenuItem ToolToText;
        public GridControl grid1;
        public GridView view1;
        private LabelControl lblKeyWords;
        private TextEdit FKeyWords;
        public LabelControl labelControl1;
        private DateEdit fjzrq;
        public LabelControl labelControl2;
        private DateEdit fqsrq;
        public LabelControl labelControl3;
        private ComboBoxEdit fshzt;
        public ToolStripSplitButton toolSet;
        public ToolStripMenuItem toolSetNumBit;
        public ToolStripMenuItem toolSetColVisible;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private ToolStripSeparator toolViewI;
        private ToolStripMenuItem toolShowGroupedCol;
        /// <summary>
        /// SQL batch text built by the delete, review and unreview handlers just before it goes to
        /// all.sql.procUpdate.
        /// </summary>
        private string action = "";
        /// <summary>
        /// Focused row handle saved at the start of getlist so the same position can be refocused
        /// after the data is rebound.
        /// </summary>
        private int vselRow;
        private LabelControl labelControl20;
        private SearchLookUpEdit frkc;
        private GridView searchLookUpEdit1View;

        public list_cgrk(all.bill _b)
        {
            this.InitializeComponent();
            this.b = _b;
            this.setViewStyle();
            // Must be set before getlist, whose browse-right check reads it.
            this.qxtitle = this.b.ftitle;
            // Both date editors start at the date from all.sql.getSqlShortDate, so the first load
            // covers a single day.
            this.fqsrq.Text = all.sql.getSqlShortDate();
            this.fjzrq.Text = this.fqsrq.Text;
            all.dev.bandSearchLookUpEdit("仓库", this.frkc);
            // 52 pixels wide, so the row numbers drawn by view1_CustomDrawRowIndicator have room.
            this.view1.IndicatorWidth = 0x34;
            this.view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.view1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new EventHandler(this.FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new EventHandler(this.toolSetNumBit_Click);
            this.toolSetColVisible.Click += new EventHandler(this.toolSetColVisible_Click);
            this.view1.EndSorting += new EventHandler(this.view1_EndSorting);
            this.view1.EndGrouping += new EventHandler(this.view1_EndGrouping);
            // Bills marked 无需审核 hide the review and unreview buttons and their separator;
            // toolDel_Click also skips its review check for them.
            if (this.b.fshbz == "无需审核")
            {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }
            // The list is loaded before setColSummary so the summary columns already exist in
            // view1.
            this.getlist();
            this.setColSummary();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds an extended window style bit to every handle created for this form.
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

        private void list_resetprice_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the quantity, amount and stock columns to b.setColSummary as both summary and
        /// display columns, keyed by this form's name and the current user; it runs again after the
        /// decimals dialog.
        /// </summary>
        public void setColSummary()
        {
            string[] summaryCols = new string[] { "数量", "金额", "入库仓即时库存" };
            string[] displayCols = new string[] { "数量", "金额", "入库仓即时库存" };
            this.b.setColSummary(this.Name, this.view1, summaryCols, displayCols, all.sys.userid);
        }

        /// <summary>
        /// Makes the grid read-only with whole-row focus and no single-cell highlight, in the same
        /// font as the toolbar.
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
            this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }

        /// <summary>
        /// Reloads from the database: it saves widths, builds the filter suffix, runs the query,
        /// binds the result, reapplies the stored per-user settings, then refocuses the earlier
        /// row.
        /// </summary>
        private void getlist()
        {
            string str;
            // Widths are saved only when the grid has data rows; an empty grid skips this step.
            if (this.view1.DataRowCount > 0)
            {
                all.view.saveViewWidth(this, this.view1, all.sys.userid);
            }
            this.vselRow = this.view1.FocusedRowHandle;
            str = "";
            // fshzt cannot be typed into, so its text is one of 全部, 已审 or 未审; 全部 adds no review
            // condition, and the other two test 审核人内码 against zero.
            if (this.fshzt.Text == "全部")
            {
                str = "";
            }
            else if (this.fshzt.Text == "已审")
            {
                str = " and 审核人内码>0 ";
            }
            else if (this.fshzt.Text == "未审")
            {
                str = " and 审核人内码=0 ";
            }
            // An empty warehouse text adds no condition; otherwise the lookup's EditValue is
            // converted to an integer and used as 入库仓内码.
            if (this.frkc.Text != "")
            {
                str = str + " and 入库仓内码=" + Convert.ToInt32(this.frkc.EditValue).ToString(CultureInfo.InvariantCulture);
            }
            // When getRight returns 1 for the browse right, only notes whose 制单人内码 equals the
            // current user are listed.
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.browse, 0, false) == 1)
            {
                str = str + " and 制单人内码=" + all.sys.userid;
            }
            // Rows come newest 内码 first and by 分录索引 within a note, so each note's lines stay
            // together; the text is also kept in b.searchsqlstr.
            this.b.searchsqlstr = "select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,往来单位 供应商,入库仓,经办人,品牌,商品编号,品名,单位,数量,单价,金额,描述,备注,入库仓即时库存,制单人,制单日期,审核人,审核日期 from v_iowl where 日期>='" + sqlDate(this.fqsrq.EditValue) + "' and 日期<='" + sqlDate(this.fjzrq.EditValue) + "' " + str + " and 表单内码=" + this.b.id + " order by 内码 desc,分录索引 asc";
            this.dt = all.sql.getProcDt(this.b.searchsqlstr);
            this.grid1.DataSource = this.dt;
            // Decimal settings are initialised from the result's columns before they are applied
            // to the view.
            all.view.saveColNumBit_Init(this, this.dt, this.view1.Name, all.sys.userid);
            all.view.setColNumBit(this, this.view1, all.sys.userid);
            // The first three select columns, 内码, 制单人内码 and 审核人内码, are hidden before the stored
            // visibility is set up. resettool and the action handlers still read their display
            // text.
            this.view1.Columns[0].Visible = false;
            this.view1.Columns[1].Visible = false;
            this.view1.Columns[2].Visible = false;
            all.view.saveColVisible_Init(this, this.view1, all.sys.userid);
            all.view.setColVisible(this, this.view1, all.sys.userid);
            all.view.setViewWidth(this, this.view1, all.sys.userid);
            // Only visible columns get auto-filter cells and a checked-list filter popup.
            for (int colIndex = 0; colIndex < this.view1.Columns.Count; colIndex++)
            {
                if (this.view1.Columns[colIndex].Visible)
                {
                    this.view1.Columns[colIndex].OptionsFilter.AllowAutoFilter = true;
                    this.view1.Columns[colIndex].OptionsFilter.AllowFilter = true;
                    this.view1.Columns[colIndex].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            }
            // Moving focus to the previous handle and back makes the focused handle change, so
            // FocusedRowChanged runs resettool against the reloaded data.
            this.view1.FocusedRowHandle = this.vselRow - 1;
            this.view1.FocusedRowHandle = this.vselRow;
        }

        /// <summary>
        /// Formats a date editor value as year-month-day, a T, then hours, minutes and seconds in
        /// invariant culture. A null, DBNull or empty-text value gives an empty string.
        /// </summary>
        private static string sqlDate(object value)
        {
            if (value == null || value == DBNull.Value || value.ToString() == "")
            {
                return "";
            }
            return Convert.ToDateTime(value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs getlist between all.startxc and all.endxc; delete calls it to reload after its
        /// changes.
        /// </summary>
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            all.startxc();
            this.getlist();
            all.endxc();
        }

        /// <summary>
        /// With no data rows, or an empty 内码 on the focused row, every row action is disabled.
        /// Otherwise the review state decides: 审核人内码 above zero enables unreview and disables
        /// review and delete, and zero does the reverse. If that text does not convert, the
        /// exception is swallowed and all five buttons stay enabled.
        /// </summary>
        private void resettool()
        {
            bool hasRow = this.view1.DataRowCount != 0 && this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != "";
            if (!hasRow)
            {
                this.toolShow.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolCheck.Enabled = false;
                this.toolUnCheck.Enabled = false;
                this.toolPrint.Enabled = false;
                return;
            }
            this.toolShow.Enabled = true;
            this.toolDel.Enabled = true;
            this.toolCheck.Enabled = true;
            this.toolUnCheck.Enabled = true;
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

        /// <summary>
        /// Data rows are numbered from 1, so handle 0 shows 1; negative handles get no number, and
        /// the auto-filter row is labelled 筛选.
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                e.Info.DisplayText = "筛选";
            }
        }

        private void view1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.resettool();
        }

        /// <summary>
        /// Applies the trimmed keyword as a find filter over the loaded rows on every edit; it
        /// never queries the database again.
        /// </summary>
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            this.view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }

        /// <summary>
        /// After sorting or grouping, focus returns to the top row.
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
        /// Returns the distinct 内码 values in the view's current row order, keeping first
        /// occurrences. For example, rows with 9, 9, 7, 9 give [9, 7]. Rows with empty 内码
        /// contribute 0.
        /// </summary>
        private int[] getFids()
        {
            this.hassamefids = new int[this.view1.DataRowCount];
            for (int rowIndex = 0; rowIndex < this.view1.DataRowCount; rowIndex++)
            {
                if (this.view1.GetRowCellDisplayText(rowIndex, "内码") != "")
                {
                    this.hassamefids[rowIndex] = Convert.ToInt32(this.view1.GetRowCellDisplayText(rowIndex, "内码"));
                }
            }
            List<int> distinctIds = new List<int>();
            for (int i = 0; i < this.hassamefids.Length; i++)
            {
                if (distinctIds.IndexOf(this.hassamefids[i]) == -1)
                {
                    distinctIds.Add(this.hassamefids[i]);
                }
            }
            return distinctIds.ToArray();
        }

        /// <summary>
        /// Needs the add right. b.fid is reset to 0 so b_cgrk is built from b with no existing note
        /// id.
        /// </summary>
        private void toolAdd_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.add, 0, true) == 0)
            {
                return;
            }
            all.startxc();
            this.b.fid = 0;
            b_cgrk form = new b_cgrk(this.b);
            form.Show();
            form.Activate();
            all.endxc();
        }

        /// <summary>
        /// Opens the focused note in b_cgrk and gives it the distinct note ids in the current view
        /// order; double-click calls this with null arguments.
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            all.startxc();
            this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            b_cgrk form = new b_cgrk(this.b);
            form.fids = this.getFids();
            form.Show();
            form.Activate();
            all.endxc();
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
            this.toolShow_Click(null, null);
        }

        /// <summary>
        /// For bills that need review, the stored fshr is read from b.ftbl first. No row means the
        /// note is already gone, and a positive value blocks the delete and reloads the list. Any
        /// exception in this check is swallowed and the flow goes on to the rights check.
        /// </summary>
        private void toolDel_Click(object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            try
            {
                if (this.b.fshbz != "无需审核")
                {
                    this.dt = all.sql.getProcDt("select fshr from " + this.b.ftbl + " where fid=" + this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                    if (this.dt.Rows.Count == 0)
                    {
                        all.alert("单据已经删除了！", 4);
                        return;
                    }
                    if (Convert.ToInt32(this.dt.Rows[0]["fshr"]) > 0)
                    {
                        all.alert("单据已经审核了，无法删除！", 4);
                        this.btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch
            {
            }
            // The delete right is checked against the note's 制单人内码, so the creator is part of the
            // decision.
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.delete, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0)
            {
                return;
            }
            if (MessageBox.Show("确定要删除此单据吗？", all.sys.msg, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                // One batch deletes the fid from b.ftbl and from each of ftbl1, ftbl2 and ftbl3
                // whose name is not empty.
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
                all.sql.procUpdate(this.action);
                this.btnsmlsearch_Click(null, null);
            }
        }

        /// <summary>
        /// Needs the review right checked against the creator. When all.bill.chkshenhe returns
        /// true, one batch stores the user id and server time in b.ftbl and sets fshzt to 1 in
        /// b.ftbl1. The list reloads either way.
        /// </summary>
        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.check, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0)
            {
                return;
            }
            all.startxc();
            this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            if (all.bill.chkshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
            {
                this.action = " update " + this.b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + this.b.fid;
                this.action = this.action + " update " + this.b.ftbl1 + " set fshzt=1 where fid=" + this.b.fid;
                all.sql.procUpdate(this.action);
                // The success message appears only when b.fmsgsh is 1.
                if (this.b.fmsgsh == 1)
                {
                    all.alert("审核成功！", 1);
                }
            }
            this.getlist();
            all.endxc();
        }

        /// <summary>
        /// Mirrors the review handler, except that the test is inverted: chkfanshenhe returning
        /// false allows the unreview. fshr then returns to 0, fshrq to null, and fshzt to 0; the
        /// message depends on b.fmsgfs.
        /// </summary>
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.uncheck, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0)
            {
                return;
            }
            all.startxc();
            this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            if (!all.bill.chkfanshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
            {
                this.action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid;
                this.action = this.action + " update " + this.b.ftbl1 + " set fshzt=0 where fid=" + this.b.fid;
                all.sql.procUpdate(this.action);
                if (this.b.fmsgfs == 1)
                {
                    all.alert("反审成功！", 1);
                }
            }
            this.getlist();
            all.endxc();
        }

        /// <summary>
        /// Previews the whole grid view, not just the focused note, but still needs a focused note
        /// row and the print right.
        /// </summary>
        private void toolPrint_Click(object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.print, 0, true) == 0)
            {
                return;
            }
            this.view1.ShowPrintPreview();
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            all.startxc();
            this.getlist();
            all.endxc();
        }

        /// <summary>
        /// Each export checks the export right, then asks for a file name offering this form's
        /// Text; an empty name exports nothing. The HTML, XML and text handlers below follow the
        /// same steps with their own providers.
        /// </summary>
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.export, 0, true) == 0)
            {
                return;
            }
            string fileName = all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (fileName != "")
            {
                all.view.exportToX(new ExportXlsProvider(fileName), this.view1);
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.export, 0, true) == 0)
            {
                return;
            }
            string fileName = all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (fileName != "")
            {
                all.view.exportToX(new ExportHtmlProvider(fileName), this.view1);
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.export, 0, true) == 0)
            {
                return;
            }
            string fileName = all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (fileName != "")
            {
                all.view.exportToX(new ExportXmlProvider(fileName), this.view1);
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.export, 0, true) == 0)
            {
                return;
            }
            string fileName = all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (fileName != "")
            {
                all.view.exportToX(new ExportTxtProvider(fileName), this.view1);
            }
        }

        /// <summary>
        /// When the form sits in a tab page, that page is removed from its tab control through
        /// dynamic calls and the tab before it is selected. If the form is not hosted that way, or
        /// the index is out of range, the exceptions are swallowed and the form only closes.
        /// </summary>
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                dynamic page = this.Parent;
                dynamic tabControl = this.Parent.Parent;
                int selectedIndex = tabControl.SelectedTabPageIndex;
                int previousIndex = selectedIndex - 1;
                tabControl.TabPages.Remove(page);
                try
                {
                    tabControl.SelectedTabPageIndex = previousIndex;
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
        /// Once the dialog closes, the stored decimals are reapplied and the summaries rebuilt so
        /// totals follow the new settings.
        /// </summary>
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            setListColNumBit form = new setListColNumBit(this.Name, this.view1.Name, all.sys.userid);
            form.ShowDialog();
            all.view.setColNumBit(this, this.view1, all.sys.userid);
            this.setColSummary();
        }

        /// <summary>
        /// Reapplies the stored visibility after the dialog closes; widths and decimals are left as
        /// they are.
        /// </summary>
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            setListColVisible form = new setListColVisible(this.Name, this.view1.Name, all.sys.userid);
            form.ShowDialog();
            all.view.setColVisible(this, this.view1, all.sys.userid);
        }

        /// <summary>
        /// Toggles whether grouped columns stay visible and keeps the menu check mark in step.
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
        /// Setting GroupCount to 0 removes every grouping level.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.view1.GroupCount = 0;
        }

        /// <summary>
        /// Expands everything, then collapses only the deepest group level, so the upper groups
        /// stay open and the detail rows are hidden.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            this.view1.ExpandAllGroups();
            this.view1.CollapseGroupLevel(this.view1.GroupCount - 1);
        }

        /// <summary>
        /// Creates and lays out the toolbar, filter panel, grid and group buttons, and wires most
        /// handlers; the constructor adds the rest after this returns. The date editors' design
        /// value is always replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager1 = new ComponentResourceManager(typeof(list_cgrk));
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
            this.frkc = new SearchLookUpEdit();
            this.searchLookUpEdit1View = new GridView();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((ISupportInitialize)this.fshzt.Properties).BeginInit();
            ((ISupportInitialize)this.fjzrq.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.fjzrq.Properties).BeginInit();
            ((ISupportInitialize)this.fqsrq.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.fqsrq.Properties).BeginInit();
            ((ISupportInitialize)this.FKeyWords.Properties).BeginInit();
            ((ISupportInitialize)this.grid1).BeginInit();
            ((ISupportInitialize)this.view1).BeginInit();
            ((ISupportInitialize)this.frkc.Properties).BeginInit();
            ((ISupportInitialize)this.searchLookUpEdit1View).BeginInit();
            base.SuspendLayout();
            this.toolMain.BackColor = Color.White;
            this.toolMain.Font = new Font("Tahoma", 11f);
            this.toolMain.Items.AddRange(new ToolStripItem[] { this.toolAdd, this.toolShow, this.toolDel, this.toolSql, this.toolCheck, this.toolUnCheck, this.toolshi, this.toolPrint, this.toolStripPrintI, this.toolRefresh, this.toolToOut, this.toolSet, this.toolOrther, this.toolExit });
            this.toolMain.Location = new Point(3, 3);
            this.toolMain.Name = "toolMain";
            this.toolMain.RenderMode = ToolStripRenderMode.System;
            this.toolMain.Size = new Size(0x392, 0x1d);
            this.toolMain.TabIndex = 3;
            this.toolMain.Text = "toolStrip1";
            this.toolAdd.AutoSize = false;
            this.toolAdd.Image = (Image)manager1.GetObject("toolAdd.Image");
            this.toolAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.toolAdd.ImageTransparentColor = Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new Size(0x42, 0x1a);
            this.toolAdd.Text = "新增";
            this.toolAdd.TextAlign = ContentAlignment.MiddleRight;
            this.toolAdd.ToolTipText = "新增";
            this.toolAdd.Click += new EventHandler(this.toolAdd_Click);
            this.toolShow.AutoSize = false;
            this.toolShow.Image = (Image)manager1.GetObject("toolShow.Image");
            this.toolShow.ImageTransparentColor = Color.Magenta;
            this.toolShow.Name = "toolShow";
            this.toolShow.Size = new Size(0x42, 0x1a);
            this.toolShow.Text = "查看";
            this.toolShow.ToolTipText = "查看";
            this.toolShow.Click += new EventHandler(this.toolShow_Click);
            this.toolDel.AutoSize = false;
            this.toolDel.Image = (Image)manager1.GetObject("toolDel.Image");
            this.toolDel.ImageTransparentColor = Color.Magenta;
            this.toolDel.Name = "toolDel";
            this.toolDel.Size = new Size(0x42, 0x1a);
            this.toolDel.Text = "删除";
            this.toolDel.ToolTipText = "删除";
            this.toolDel.Click += new EventHandler(this.toolDel_Click);
            this.toolSql.Name = "toolSql";
            this.toolSql.Size = new Size(6, 0x1d);
            this.toolCheck.AutoSize = false;
            this.toolCheck.Image = (Image)manager1.GetObject("toolCheck.Image");
            this.toolCheck.ImageTransparentColor = Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new Size(0x42, 0x1a);
            this.toolCheck.Text = "审核";
            this.toolCheck.Click += new EventHandler(this.toolCheck_Click);
            this.toolUnCheck.AutoSize = false;
            this.toolUnCheck.Image = (Image)manager1.GetObject("toolUnCheck.Image");
            this.toolUnCheck.ImageTransparentColor = Color.Magenta;
            this.toolUnCheck.Name = "toolUnCheck";
            this.toolUnCheck.Size = new Size(0x42, 0x1a);
            this.toolUnCheck.Text = "反审";
            this.toolUnCheck.Click += new EventHandler(this.toolUnCheck_Click);
            this.toolshi.Name = "toolshi";
            this.toolshi.Size = new Size(6, 0x1d);
            this.toolPrint.AutoSize = false;
            this.toolPrint.Image = (Image)manager1.GetObject("toolPrint.Image");
            this.toolPrint.ImageTransparentColor = Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new Size(0x42, 0x1a);
            this.toolPrint.Text = "打印";
            this.toolPrint.ToolTipText = "打印";
            this.toolPrint.Click += new EventHandler(this.toolPrint_Click);
            this.toolStripPrintI.Name = "toolStripPrintI";
            this.toolStripPrintI.Size = new Size(6, 0x1d);
            this.toolRefresh.AutoSize = false;
            this.toolRefresh.Image = (Image)manager1.GetObject("toolRefresh.Image");
            this.toolRefresh.ImageTransparentColor = Color.Magenta;
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new Size(0x42, 0x1a);
            this.toolRefresh.Text = "刷新";
            this.toolRefresh.ToolTipText = "刷新";
            this.toolRefresh.Click += new EventHandler(this.toolRefresh_Click);
            this.toolToOut.AutoSize = false;
            this.toolToOut.DropDownButtonWidth = 20;
            this.toolToOut.DropDownItems.AddRange(new ToolStripItem[] { this.toolToExcel, this.toolToHtml, this.toolToXml, this.ToolToText });
            this.toolToOut.Image = (Image)manager1.GetObject("toolToOut.Image");
            this.toolToOut.ImageTransparentColor = Color.Magenta;
            this.toolToOut.Name = "toolToOut";
            this.toolToOut.Size = new Size(0x56, 0x1a);
            this.toolToOut.Text = "导出";
            this.toolToExcel.Name = "toolToExcel";
            this.toolToExcel.Size = new Size(0x8b, 0x16);
            this.toolToExcel.Text = "Excel格式";
            this.toolToExcel.Click += new EventHandler(this.toolToExcel_Click);
            this.toolToHtml.Name = "toolToHtml";
            this.toolToHtml.Size = new Size(0x8b, 0x16);
            this.toolToHtml.Text = "Html格式";
            this.toolToHtml.Click += new EventHandler(this.toolToHtml_Click);
            this.toolToXml.Name = "toolToXml";
            this.toolToXml.Size = new Size(0x8b, 0x16);
            this.toolToXml.Text = "Xml格式";
            this.toolToXml.Click += new EventHandler(this.toolToXml_Click);
            this.ToolToText.Name = "ToolToText";
            this.ToolToText.Size = new Size(0x8b, 0x16);
            this.ToolToText.Text = "Text文本";
            this.ToolToText.Click += new EventHandler(this.ToolToText_Click);
            this.toolSet.AutoSize = false;
            this.toolSet.DropDownButtonWidth = 20;
            this.toolSet.DropDownItems.AddRange(new ToolStripItem[] { this.toolSetNumBit, this.toolSetColVisible, this.toolViewI, this.toolShowGroupedCol });
            this.toolSet.Image = (Image)manager1.GetObject("toolSet.Image");
            this.toolSet.ImageTransparentColor = Color.Magenta;
            this.toolSet.Name = "toolSet";
            this.toolSet.Size = new Size(0x56, 0x1a);
            this.toolSet.Text = "设置";
            this.toolSetNumBit.Name = "toolSetNumBit";
            this.toolSetNumBit.Size = new Size(0x9d, 0x16);
            this.toolSetNumBit.Text = "小数位数";
            this.toolSetColVisible.Name = "toolSetColVisible";
            this.toolSetColVisible.Size = new Size(0x9d, 0x16);
            this.toolSetColVisible.Text = "显示/隐藏列";
            this.toolViewI.Name = "toolViewI";
            this.toolViewI.Size = new Size(0x9a, 6);
            this.toolShowGroupedCol.Name = "toolShowGroupedCol";
            this.toolShowGroupedCol.Size = new Size(0x9d, 0x16);
            this.toolShowGroupedCol.Text = "显示分组列";
            this.toolShowGroupedCol.Click += new EventHandler(this.toolShowGroupedCol_Click);
            this.toolOrther.Name = "toolOrther";
            this.toolOrther.Size = new Size(6, 0x1d);
            this.toolExit.AutoSize = false;
            this.toolExit.Image = (Image)manager1.GetObject("toolExit.Image");
            this.toolExit.ImageTransparentColor = Color.Magenta;
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new Size(0x42, 0x1a);
            this.toolExit.Text = "关闭";
            this.toolExit.ToolTipText = "关闭";
            this.toolExit.Click += new EventHandler(this.toolExit_Click);
            this.ptop.Controls.Add(this.labelControl20);
            this.ptop.Controls.Add(this.frkc);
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
            this.ptop.Location = new Point(3, 0x20);
            this.ptop.Name = "ptop";
            this.ptop.Size = new Size(0x392, 0x26);
            this.ptop.TabIndex = 4;
            this.labelControl3.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new Point(0x1fb, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x3c, 0x12);
            this.labelControl3.TabIndex = 0x163;
            this.labelControl3.Text = "审核状态";
            this.fshzt.EditValue = "全部";
            this.fshzt.EnterMoveNextControl = true;
            this.fshzt.Location = new Point(0x23d, 6);
            this.fshzt.Name = "fshzt";
            this.fshzt.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fshzt.Properties.Appearance.Options.UseFont = true;
            this.fshzt.Properties.BorderStyle = BorderStyles.Office2003;
            this.fshzt.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fshzt.Properties.Items.AddRange(new object[] { "全部", "已审", "未审" });
            this.fshzt.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.fshzt.Size = new Size(0x3b, 0x18);
            this.fshzt.TabIndex = 0x162;
            this.labelControl1.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new Point(0xaf, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(15, 0x12);
            this.labelControl1.TabIndex = 0x161;
            this.labelControl1.Text = "至";
            this.fjzrq.EditValue = "1990-01-01";
            this.fjzrq.EnterMoveNextControl = true;
            this.fjzrq.Location = new Point(0xc2, 6);
            this.fjzrq.Name = "fjzrq";
            this.fjzrq.Properties.AccessibleDescription = "";
            this.fjzrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fjzrq.Properties.Appearance.Options.UseFont = true;
            this.fjzrq.Properties.BorderStyle = BorderStyles.Office2003;
            this.fjzrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fjzrq.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fjzrq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.fjzrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjzrq.Size = new Size(0x6f, 0x18);
            this.fjzrq.TabIndex = 0x160;
            this.fjzrq.Tag = "";
            this.labelControl2.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new Point(8, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x2d, 0x12);
            this.labelControl2.TabIndex = 0x15f;
            this.labelControl2.Text = "日期从";
            this.fqsrq.EditValue = "1990-01-01";
            this.fqsrq.EnterMoveNextControl = true;
            this.fqsrq.Location = new Point(0x3b, 6);
            this.fqsrq.Name = "fqsrq";
            this.fqsrq.Properties.AccessibleDescription = "";
            this.fqsrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fqsrq.Properties.Appearance.Options.UseFont = true;
            this.fqsrq.Properties.BorderStyle = BorderStyles.Office2003;
            this.fqsrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fqsrq.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fqsrq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.fqsrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fqsrq.Size = new Size(0x6f, 0x18);
            this.fqsrq.TabIndex = 350;
            this.fqsrq.Tag = "";
            this.lblKeyWords.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblKeyWords.Appearance.Font = new Font("Tahoma", 11f);
            this.lblKeyWords.Location = new Point(0x2b3, 9);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Size = new Size(0x4b, 0x12);
            this.lblKeyWords.TabIndex = 7;
            this.lblKeyWords.Text = "列表内查询";
            this.FKeyWords.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FKeyWords.EnterMoveNextControl = true;
            this.FKeyWords.Location = new Point(0x304, 6);
            this.FKeyWords.Name = "FKeyWords";
            this.FKeyWords.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.FKeyWords.Properties.Appearance.Options.UseFont = true;
            this.FKeyWords.Properties.BorderStyle = BorderStyles.Office2003;
            this.FKeyWords.Size = new Size(0x8b, 0x18);
            this.FKeyWords.TabIndex = 8;
            this.btnsmlsearch.Appearance.Font = new Font("Tahoma", 11f);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new Point(0x27e, 6);
            this.btnsmlsearch.Name = "btnsmlsearch";
            this.btnsmlsearch.Size = new Size(0x34, 0x18);
            this.btnsmlsearch.TabIndex = 2;
            this.btnsmlsearch.TabStop = false;
            this.btnsmlsearch.Text = "查询";
            this.btnsmlsearch.Click += new EventHandler(this.btnsmlsearch_Click);
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Font = new Font("Tahoma", 11f);
            this.grid1.Location = new Point(3, 0x46);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new Size(0x392, 0x160);
            this.grid1.TabIndex = 8;
            this.grid1.Tag = "";
            this.grid1.ViewCollection.AddRange(new BaseView[] { this.view1 });
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.ShowAutoFilterRow = true;
            this.view1.DoubleClick += new EventHandler(this.view1_DoubleClick);
            this.simpleButton4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton4.Appearance.Font = new Font("Tahoma", 11f);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new Point(0x339, 0x4c);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new Size(0x45, 0x18);
            this.simpleButton4.TabIndex = 0x16d;
            this.simpleButton4.Text = "折叠明细";
            this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click);
            this.simpleButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton3.Appearance.Font = new Font("Tahoma", 11f);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new Point(0x252, 0x4c);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(0x45, 0x18);
            this.simpleButton3.TabIndex = 0x16c;
            this.simpleButton3.Text = "不分组";
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            this.simpleButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton2.Appearance.Font = new Font("Tahoma", 11f);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new Point(0x2ec, 0x4c);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(0x45, 0x18);
            this.simpleButton2.TabIndex = 0x16b;
            this.simpleButton2.Text = "全部折叠";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.simpleButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton1.Appearance.Font = new Font("Tahoma", 11f);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new Point(0x29f, 0x4c);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(0x45, 0x18);
            this.simpleButton1.TabIndex = 0x16a;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.labelControl20.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl20.LineVisible = true;
            this.labelControl20.Location = new Point(0x137, 10);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new Size(0x2d, 0x12);
            this.labelControl20.TabIndex = 0x1b1;
            this.labelControl20.Text = "入库仓";
            this.frkc.EditValue = "";
            this.frkc.Location = new Point(0x16a, 7);
            this.frkc.Name = "frkc";
            this.frkc.Properties.AccessibleDescription = "";
            this.frkc.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.frkc.Properties.Appearance.Options.UseFont = true;
            this.frkc.Properties.BorderStyle = BorderStyles.Office2003;
            this.frkc.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.frkc.Properties.NullText = "";
            this.frkc.Properties.View = this.searchLookUpEdit1View;
            this.frkc.Size = new Size(0x8b, 0x18);
            this.frkc.TabIndex = 0x1b0;
            this.searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x398, 0x1a9);
            base.Controls.Add(this.simpleButton4);
            base.Controls.Add(this.simpleButton3);
            base.Controls.Add(this.simpleButton2);
            base.Controls.Add(this.simpleButton1);
            base.Controls.Add(this.grid1);
            base.Controls.Add(this.ptop);
            base.Controls.Add(this.toolMain);
            base.Icon = (Icon)manager1.GetObject("$this.Icon");
            base.Name = "list_cgrk";
            base.Padding = new Padding(3);
            this.Text = "list_cgrk";
            base.Load += new EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((ISupportInitialize)this.fshzt.Properties).EndInit();
            ((ISupportInitialize)this.fjzrq.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.fjzrq.Properties).EndInit();
            ((ISupportInitialize)this.fqsrq.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.fqsrq.Properties).EndInit();
            ((ISupportInitialize)this.FKeyWords.Properties).EndInit();
            ((ISupportInitialize)this.grid1).EndInit();
            ((ISupportInitialize)this.view1).EndInit();
            ((ISupportInitialize)this.frkc.Properties).EndInit();
            ((ISupportInitialize)this.searchLookUpEdit1View).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
