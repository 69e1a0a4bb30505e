/*
 * Builds a per-supplier payables summary from SQL over a date range, with an optional supplier
 * filter, and shows it in view1. Focusing a row in view1 loads that supplier's audited purchase
 * and payment entries into view2. The constructor sets up the views, fills the dates and the
 * supplier lookup, and attaches handlers before the first getlist call. The shared bill object b
 * supplies the table names and flags, and the toolbar handlers overwrite b.fid with the focused
 * row's 内码 before they open, delete, check or uncheck a record. dt, dt1 and vselRow are rebuilt on
 * every reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using md;

namespace renritia
{
    public class list_cgwlz : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds WS_EX_COMPOSITED (0x02000000) to the window style, so Windows paints the form and
        /// its child controls together with double buffering to cut flicker while the grids redraw.
        /// </summary>
        protected override CreateParams CreateParams { get { CreateParams cp = base.CreateParams; cp.ExStyle |= 0x02000000; return cp; } }

        /// <summary>
        /// Supplies ftitle, fshbz, ftbl to ftbl3, fmsgsh and fmsgfs to this form; its fid and
        /// searchsqlstr are overwritten here before forms or SQL that use them.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Copied from b.ftitle in the constructor and passed to getRightID in every rights check.
        /// </summary>
        private string qxtitle = "";
        /// <summary>
        /// Holds the SQL batch built by the delete, check and uncheck handlers, which send it as
        /// one procUpdate call.
        /// </summary>
        private string action = "";
        /// <summary>
        /// Filled by getFids with the raw 内码 of every view1 data row, before duplicates are
        /// removed.
        /// </summary>
        public int[] hassamefids; 
        /// <summary>
        /// Table bound to grid1 by getlist; toolDel_Click reuses the field for its fshr lookup, so
        /// after that it no longer refers to the table shown in grid1.
        /// </summary>
        private DataTable dt;
        private DataTable dt1;
        private string qxtitle1;
        /// <summary>
        /// Focused row handle of view1 saved at the start of getlist and restored at its end.
        /// </summary>
        private int vselRow;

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
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit fjzrq;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit fqsrq;
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        public System.Windows.Forms.ToolStripMenuItem toolSetNumBit;
        public System.Windows.Forms.ToolStripMenuItem toolSetColVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ToolStripSeparator toolViewI;
        private System.Windows.Forms.ToolStripMenuItem toolShowGroupedCol;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        public DevExpress.XtraGrid.GridControl grid2;
        public DevExpress.XtraGrid.Views.Grid.GridView view2;
        public System.Windows.Forms.ToolStripButton toolPrintDetails;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SearchLookUpEdit fwldw;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;

        public list_cgwlz(md.all.bill _b)
        {
            InitializeComponent();
            b = _b; 
            setViewStyle(); 
            qxtitle = b.ftitle;

            // Start date becomes the first day of the month two months back, formatted with style
            // 23 (yyyy-mm-dd); e.g. any day in May gives the first of March.
            fqsrq.Text = all.sql.getProcDt("select convert(varchar(20),DATEADD(mm,DATEDIFF(mm,0,dateadd(month,-2,getdate())),0),23)").Rows[0][0].ToString();
            // End date is the first day of next month minus one day, i.e. the last day of the
            // current month; in May that is the 31st.
            fjzrq.Text = all.sql.getProcDt("select convert(varchar(20),dateadd(d,-1,DATEADD(mm,DATEDIFF(mm,0,getdate())+1,0)),23)").Rows[0][0].ToString();

            // Fills the supplier search lookup; its EditValue is the supplier id that getlist puts
            // into the filter.
            all.dev.bandSearchLookUpEdit("供应商", fwldw);

            // Makes the row indicator wide enough for the row numbers drawn by
            // view1_CustomDrawRowIndicator.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            // Ties the detail grid to the selection: every focus change in view1 reloads view2
            // through getwlmx.
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            FKeyWords.EditValueChanged += new System.EventHandler(this.FKeyWords_EditValueChanged);

            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);

            view2.IndicatorWidth = 52;
            // view2 shares the same row-numbering handler as view1.
            view2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);

            view2.EndSorting += new EventHandler(view2_EndSorting);
            view2.EndGrouping += new EventHandler(view2_EndGrouping);

            // Bills that need no audit hide the check and uncheck buttons and their separator.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }

            // Runs after all handlers are attached, so the focus reset at the end of getlist also
            // loads the first details.
            getlist();

            // Runs after getlist so view1 already has the columns created from the bound table.
            setColSummary();
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies summaries to the seven amount columns of view1 for the current user; it is
        /// called again after the decimal places change.
        /// </summary>
        public void setColSummary()
        {
            b.setColSummary(this.Name, view1, new string[] { "期初应付", "期间采购", "期间应付", "期间实付", "期间优惠", "期末应付", "往来账应付" }, new string[] { "期初应付", "期间采购", "期间应付", "期间实付", "期间优惠", "期末应付", "往来账应付" }, all.sys.userid);
        }

        //设置表格样式
        private void setViewStyle()
        {
            // view1 and view2 get the same style: fixed column widths, Tahoma 11, read-only cells,
            // full-row focus and wrapped HTML headers.
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
           
            view2.OptionsView.ColumnAutoWidth = false;
            view2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            view2.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            view2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view2.OptionsBehavior.Editable = false;
            view2.OptionsSelection.EnableAppearanceFocusedCell = false;
            view2.OptionsView.AllowHtmlDrawHeaders = true;
            view2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }

        //取单据列表明细
        private void getlist()
        {
            // Saves the user's column widths only when there are rows, then restores them after
            // rebinding.
            if (view1.DataRowCount > 0)
                md.all.view.saveViewWidth(this, view1, all.sys.userid);
            vselRow = view1.FocusedRowHandle;

            String wh = "";
            // An empty supplier box adds no filter; otherwise the lookup's EditValue id is
            // appended as a numeric condition on t1.fid.
            if (fwldw.Text == "") //供应商
                wh = wh + "";
            else if (fwldw.Text != "")
                wh = wh + " and t1.fid=" + fwldw.EditValue;

            // Dates go into the SQL as yyyy-MM-dd text; a blank editor gives an empty string.
            string qsrq = dateText(fqsrq);
            string jzrq = dateText(fjzrq);
            // For each detail supplier in t_wldw: opening = audited ftype 3010 fje before start
            // minus audited ftype 6030 fyje before start; the period columns sum fje of 3010 and
            // fyje, fje and fmlje of 6030 between the dates inclusive; closing = opening + period
            // purchase − period fyje. E.g. 1000 − 400 = 600 opening, then 600 + 300 − 200 = 700
            // closing. 往来账应付 comes straight from t_wlmxb.fendje.
            b.searchsqlstr = "select t1.fid 内码,t1.fname 供应商名称,isnull(qcywje,0)-isnull(qcyje,0) 期初应付,isnull(qjywje,0) 期间采购,isnull(qjyje,0) 期间应付,isnull(qjsje,0) 期间实付,isnull(qjmlje,0) 期间优惠,isnull(qcywje,0)-isnull(qcyje,0)   +   isnull(qjywje,0)   -isnull(qjyje,0) 期末应付,isnull(t6.fendje,0) 往来账应付 from t_wldw t1 left join (select t2.fwldw 往来单位,sum(fje) qcywje from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t1.ftype=3010 and t1.fshr>0 and t1.frq<'" + qsrq + "' group by t2.fwldw) t2 on t1.fid=t2.往来单位 left join (select t2.fwldw 往来单位,sum(fyje) qcyje,sum(fje) qcsje,sum(fmlje) qcmlje from t_iocw t1 inner join t_iocwentry t2 on t1.fid=t2.fid where t1.ftype=6030 and t1.fshr>0 and t1.frq<'" + qsrq + "' group by t2.fwldw) t3 on t1.fid=t3.往来单位 left join (select t2.fwldw 往来单位,sum(fje) qjywje from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t1.ftype=3010 and t1.fshr>0 and t1.frq>='" + qsrq + "' and t1.frq<='" + jzrq + "' group by t2.fwldw) t4 on t1.fid=t4.往来单位 left join (select t2.fwldw 往来单位,sum(fyje) qjyje,sum(fje) qjsje,sum(fmlje) qjmlje from t_iocw t1 inner join t_iocwentry t2 on t1.fid=t2.fid where t1.ftype=6030 and t1.fshr>0 and t1.frq>='" + qsrq + "' and t1.frq<='" + jzrq + "' group by t2.fwldw) t5 on t1.fid=t5.往来单位 left join t_wlmxb t6 on t1.fid=t6.fwldw where t1.fzllx='供应商' and t1.fdetails=1 " + wh;
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;

            // Initialises the stored decimal settings from the new table before applying them, so
            // new columns get an entry.
            all.view.saveColNumBit_Init(this, dt, view1.Name, all.sys.userid);//初始化小数点保存视图
            all.view.setColNumBit(this, view1, all.sys.userid);//显示小数点位数
            // Column 0 is the 内码 id from the query; it stays readable through
            // GetRowCellDisplayText while hidden.
            view1.Columns[0].Visible = false;

            all.view.saveColVisible_Init(this, view1, all.sys.userid);//初始化列是否显示
            all.view.setColVisible(this, view1, all.sys.userid);

            md.all.view.setViewWidth(this, view1, all.sys.userid);

            // Only visible columns get the checked-list filter popup.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible) {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }//筛选列？
            }

            // Moves the focus off and back so FocusedRowChanged fires even when the handle is
            // unchanged, reloading view2; e.g. vselRow 5 goes 4 then 5, and 0 goes −1 then 0.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
        }

        //取往来明细
        void getwlmx() {
            // An empty 内码 (no rows, a group row or the filter row) leaves view2 as it was.
            if (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            if (view1.FocusedRowHandle >= 0)
            {
                if (view2.DataRowCount > 0)
                    md.all.view.saveViewWidth(this, view2, all.sys.userid);
                // Local copy that shadows the field; it only restores view2's own focus.
                int vselRow = view2.FocusedRowHandle;

                string qsrq = dateText(fqsrq);
                string jzrq = dateText(fjzrq);
                // Unions audited v_iocw rows with 表单内码 6030, labelled 采购付款 and using 应金额, with
                // audited v_iowl rows with 表单内码 3010, labelled 商品采购 and using 金额, for the focused
                // supplier within the dates, ordered by date then creation date.
                dt1 = md.all.sql.getProcDt("select t1.* from (select 内码,'采购付款' 单据类型,单号,日期,收支摘要 摘要,应金额 发生金额,经办人,制单人,制单日期,审核人,审核日期 from v_iocw where 日期>='" + qsrq + "' and 日期<='" + jzrq + "' and 往来单位内码=" + view1.GetRowCellValue(view1.FocusedRowHandle, "内码") + " and 表单内码=6030 and 审核人内码>0 union all select 内码,'商品采购' 单据类型,单号,日期,品名 摘要,金额 发生金额,经办人,制单人,制单日期,审核人,审核日期 from v_iowl where 日期>='" + qsrq + "' and 日期<='" + jzrq + "' and 往来单位内码=" + view1.GetRowCellValue(view1.FocusedRowHandle, "内码") + " and 表单内码=3010 and 审核人内码>0) t1 order by t1.日期 asc,t1.制单日期 asc");
                grid2.DataSource = dt1;

                all.view.saveColNumBit_Init(this, dt1, view2.Name, all.sys.userid);//初始化小数点保存视图
                all.view.setColNumBit(this, view2, all.sys.userid);//显示小数点位数
                // Hides the 内码 id column of the detail table as well.
                view2.Columns[0].Visible = false;

                all.view.saveColVisible_Init(this, view2, all.sys.userid);//初始化列是否显示
                all.view.setColVisible(this, view2, all.sys.userid);

                md.all.view.setViewWidth(this, view2, all.sys.userid);

                for (int i = 0; i < view2.Columns.Count; i++)
                {
                    if (view2.Columns[i].Visible)
                    {
                        view2.Columns[i].OptionsFilter.AllowAutoFilter = true;
                        view2.Columns[i].OptionsFilter.AllowFilter = true;
                        view2.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                    }//筛选列？
                }

                // Same off-and-back focus step as in getlist.
                view2.FocusedRowHandle = vselRow - 1;
                view2.FocusedRowHandle = vselRow;
            }
        }

        //日期框的值转为 yyyy-MM-dd 文本
        private string dateText(DevExpress.XtraEditors.DateEdit edit)
        {
            // Null, DBNull or blank text returns an empty string instead of reading DateTime.
            if (edit.EditValue == null || edit.EditValue is DBNull || edit.Text == "")
                return "";
            // Uses the invariant culture so the SQL literal is yyyy-MM-dd whatever the user's
            // regional settings.
            return edit.DateTime.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        //查询
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            // The reload runs between md.all.startxc and md.all.endxc; other handlers call this
            // with null arguments to refresh.
            md.all.startxc();

            getlist();

            md.all.endxc();
        }

        //重置toolstrip
        private void resettool()
        {

        }

        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1 (handle 0 shows "1"); group rows have negative handles and
            // get no number.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            // The auto-filter row's indicator shows 筛选.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Info.DisplayText = "筛选";
            }
        }

        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            getwlmx();
        }

        //表格内动态查询
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Applies the trimmed text as view1's find filter; the box is hidden in the designer.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }

        /// <summary>
        /// After sorting or grouping, the focus goes back to the top row; in view1 that reloads the
        /// details whenever the focus moves.
        /// </summary>
        void view1_EndSorting(object sender, EventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)sender).FocusedRowHandle = 0;
        }

        void view1_EndGrouping(object sender, EventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)sender).FocusedRowHandle = 0;
        }

        void view2_EndSorting(object sender, EventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)sender).FocusedRowHandle = 0;
        }

        void view2_EndGrouping(object sender, EventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)sender).FocusedRowHandle = 0;
        }

        /// <summary>
        /// Returns the distinct 内码 of view1's data rows in view order; rows with an empty 内码 leave
        /// 0 in the array, so 0 can appear once. E.g. [7, 3, 7] gives [7, 3].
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
            }//筛出本行未包含的Fid
            return list.ToArray();
        }

        //新增
        private void toolAdd_Click(object sender, EventArgs e)
        {
            // A rights result of 0 cancels; the creator argument is 0 because there is no existing
            // record.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.新增, 0, true) == 0)
                return;
            md.all.startxc();
            // fid 0 makes b_qtfk open for a new record.
            b.fid = 0;
            b_qtfk bcg = new b_qtfk(b);
            bcg.Show();
            bcg.Activate();
            md.all.endxc();
        }

        //查看
        public void toolShow_Click(object sender, EventArgs e)
        {
            // Acts only when a data row with a 内码 is focused.
            if (!(view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == ""))
            {
                md.all.startxc();
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                b_qtfk bcg = new b_qtfk(b);
                // Hands over the distinct ids of the current list together with the chosen record.
                bcg.fids = getFids();
                bcg.Show();
                bcg.Activate();
                md.all.endxc();
            }
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void view2_DoubleClick(object sender, EventArgs e)
        {
        }

        //删除
        private void toolDel_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            try
            {
                // For bills that need audit, checks the stored fshr first: a missing row or an
                // audited record stops the delete; failures of this lookup are swallowed and the
                // delete continues.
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
                }//防重复审核
            }
            catch
            {
            }

            // The rights check passes the record creator from the 制单人内码 column.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.删除, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0)
                return;
            DialogResult dr = MessageBox.Show("确定要删除此单据吗？", all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // Deletes the record from ftbl, then from each non-empty ftbl1 to ftbl3 by the
                // same fid, all in one batch.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "")
                    action = action + " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "")
                    action = action + " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "")
                    action = action + " delete from " + b.ftbl3 + " where fid=" + b.fid;
                all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        //审核
        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.审核, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0)
                return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Writes the audit only when chkshenhe returns true; the list reloads either way.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                // Sets the auditor to the current user with the server time on ftbl and marks the
                // status 1 on ftbl1.
                action = " update " + b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                action = action + " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid;

                all.sql.procUpdate(action);
                if (b.fmsgsh == 1)
                    all.alert("审核成功！", 1);
            }
            getlist();
            md.all.endxc();
        }

        //反审
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.反审, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0)
                return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Proceeds only when chkfanshenhe returns false, the opposite sense to the check
            // handler.
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                // Clears the auditor and audit date and resets the ftbl1 status to 0.
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                action = action + " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid;

                all.sql.procUpdate(action);
                if (b.fmsgfs == 1)
                    all.alert("反审成功！", 1);
            }
            getlist();
            md.all.endxc();
        }

        //打印预览
        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }

        //打印
        private void toolPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty lists return; any exception from this check is swallowed and printing
                // continues.
                if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                    return;
            }
            catch
            {
            }
            if (md.all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.档案打印, 0, true) == 0)
                return;
            // Previews view1 as currently filtered, grouped and sorted.
            view1.ShowPrintPreview();
        }

        //打印明细
        private void toolPrintDetails_Click(object sender, EventArgs e)
        {
            try
            {
                // Same guard on view2, whose 内码 column comes from the detail query.
                if (view2.DataRowCount == 0 || view2.GetRowCellDisplayText(view2.FocusedRowHandle, "内码") == "")
                    return;
            }
            catch
            {
            }
            if (md.all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.档案打印, 0, true) == 0)
                return;
            view2.ShowPrintPreview();
        }

        //刷新
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }

        //Excel格式
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.导出, 0, true) == 0)
                return;
            // Uses the form title for the dialog; an empty file name means the dialog was
            // cancelled and nothing is exported.
            string fileName = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (fileName != "")
            {
                // The Excel, HTML, XML and text exports differ only in the provider passed to
                // exportToX for view1.
                all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(fileName), view1);
            }
        }

        //HTML格式
        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.导出, 0, true) == 0)
                return;
            string fileName = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (fileName != "")
            {
                all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(fileName), view1);
            }
        }

        //XML格式
        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.导出, 0, true) == 0)
                return;
            string fileName = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (fileName != "")
            {
                all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(fileName), view1);
            }
        }

        //TEXT格式
        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.导出, 0, true) == 0)
                return;
            string fileName = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (fileName != "")
            {
                all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(fileName), view1);
            }
        }

        //关闭
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Assumes the form sits in a tab page inside a tab control: removes that page and
                // selects the previous one, e.g. index 3 becomes 2; index 0 gives −1, and any
                // error is ignored before Close.
                object tabPage = this.Parent;
                dynamic tabControl1 = this.Parent.Parent;
                int selectIndex = tabControl1.SelectedTabPageIndex;
                int selectItem = selectIndex - 1;
                tabControl1.TabPages.Remove(tabPage);
                try { tabControl1.SelectedTabPageIndex = selectItem; }
                catch { }
            }
            catch { }
            this.Close();
        }

        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            // Modal editor for view1's decimal places; the settings are reapplied after it closes,
            // and the summaries are rebuilt to match.
            md.setListColNumBit setPointColNumBit = new md.setListColNumBit(this.Name, view1.Name, all.sys.userid);
            setPointColNumBit.ShowDialog();
            all.view.setColNumBit(this, view1, all.sys.userid);//显示小数点位数
            setColSummary();
        }

        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            // Modal editor for column visibility, applied once it closes.
            md.setListColVisible setColVisible = new md.setListColVisible(this.Name, view1.Name, all.sys.userid);
            setColVisible.ShowDialog();
            all.view.setColVisible(this, view1, all.sys.userid);
        }

        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Toggles whether grouped columns stay in the grid, and the menu check mark mirrors
            // the new state.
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
            // Setting GroupCount to 0 removes all grouping.
            view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Expands everything, then collapses only the deepest group level; with two grouping
            // columns level 1 is collapsed.
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Shows or hides the detail grid, which starts hidden.
            grid2.Visible = !grid2.Visible;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container as well as the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a toolbar and a filter panel docked at the top, grid1 filling the rest
        /// and grid2 docked at the bottom and hidden. Add, show, delete, check and uncheck start
        /// hidden, and the date defaults are replaced by the constructor. The decimal and column
        /// menu clicks are wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_cgwlz));
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolShow = new System.Windows.Forms.ToolStripButton();
            this.toolDel = new System.Windows.Forms.ToolStripButton();
            this.toolSql = new System.Windows.Forms.ToolStripSeparator();
            this.toolCheck = new System.Windows.Forms.ToolStripButton();
            this.toolUnCheck = new System.Windows.Forms.ToolStripButton();
            this.toolshi = new System.Windows.Forms.ToolStripSeparator();
            this.toolPrint = new System.Windows.Forms.ToolStripButton();
            this.toolPrintDetails = new System.Windows.Forms.ToolStripButton();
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
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fjzrq = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.fqsrq = new DevExpress.XtraEditors.DateEdit();
            this.lblKeyWords = new DevExpress.XtraEditors.LabelControl();
            this.FKeyWords = new DevExpress.XtraEditors.TextEdit();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grid2 = new DevExpress.XtraGrid.GridControl();
            this.view2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fwldw = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwldw.Properties)).BeginInit();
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
            this.toolPrintDetails,
            this.toolStripPrintI,
            this.toolRefresh,
            this.toolToOut,
            this.toolSet,
            this.toolOrther,
            this.toolExit});
            this.toolMain.Location = new System.Drawing.Point(3, 3);
            this.toolMain.Name = "toolMain";
            this.toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolMain.Size = new System.Drawing.Size(998, 29);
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
            this.toolAdd.Visible = false;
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
            this.toolShow.Visible = false;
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
            this.toolDel.Visible = false;
            this.toolDel.Click += new System.EventHandler(this.toolDel_Click);
            // 
            // toolSql
            // 
            this.toolSql.Name = "toolSql";
            this.toolSql.Size = new System.Drawing.Size(6, 29);
            this.toolSql.Visible = false;
            // 
            // toolCheck
            // 
            this.toolCheck.AutoSize = false;
            this.toolCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolCheck.Image")));
            this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new System.Drawing.Size(66, 26);
            this.toolCheck.Text = "审核";
            this.toolCheck.Visible = false;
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
            this.toolUnCheck.Visible = false;
            this.toolUnCheck.Click += new System.EventHandler(this.toolUnCheck_Click);
            // 
            // toolshi
            // 
            this.toolshi.Name = "toolshi";
            this.toolshi.Size = new System.Drawing.Size(6, 29);
            this.toolshi.Visible = false;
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
            // toolPrintDetails
            // 
            this.toolPrintDetails.AutoSize = false;
            this.toolPrintDetails.Image = ((System.Drawing.Image)(resources.GetObject("toolPrintDetails.Image")));
            this.toolPrintDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPrintDetails.Name = "toolPrintDetails";
            this.toolPrintDetails.Size = new System.Drawing.Size(109, 26);
            this.toolPrintDetails.Text = "打印明细";
            this.toolPrintDetails.ToolTipText = "打印";
            this.toolPrintDetails.Click += new System.EventHandler(this.toolPrintDetails_Click);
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
            this.ptop.Controls.Add(this.simpleButton4);
            this.ptop.Controls.Add(this.simpleButton3);
            this.ptop.Controls.Add(this.simpleButton5);
            this.ptop.Controls.Add(this.simpleButton2);
            this.ptop.Controls.Add(this.btnsmlsearch);
            this.ptop.Controls.Add(this.simpleButton1);
            this.ptop.Controls.Add(this.labelControl20);
            this.ptop.Controls.Add(this.fwldw);
            this.ptop.Controls.Add(this.labelControl1);
            this.ptop.Controls.Add(this.fjzrq);
            this.ptop.Controls.Add(this.labelControl2);
            this.ptop.Controls.Add(this.fqsrq);
            this.ptop.Controls.Add(this.lblKeyWords);
            this.ptop.Controls.Add(this.FKeyWords);
            this.ptop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptop.Location = new System.Drawing.Point(3, 32);
            this.ptop.Name = "ptop";
            this.ptop.Size = new System.Drawing.Size(998, 38);
            this.ptop.TabIndex = 4;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(926, 6);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(69, 24);
            this.simpleButton4.TabIndex = 365;
            this.simpleButton4.Text = "折叠明细";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(695, 6);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(69, 24);
            this.simpleButton3.TabIndex = 364;
            this.simpleButton3.Text = "不分组";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Location = new System.Drawing.Point(580, 6);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(103, 24);
            this.simpleButton5.TabIndex = 434;
            this.simpleButton5.TabStop = false;
            this.simpleButton5.Text = "显示明细往来";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(849, 6);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(69, 24);
            this.simpleButton2.TabIndex = 363;
            this.simpleButton2.Text = "全部折叠";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnsmlsearch
            // 
            this.btnsmlsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new System.Drawing.Point(518, 6);
            this.btnsmlsearch.Name = "btnsmlsearch";
            this.btnsmlsearch.Size = new System.Drawing.Size(52, 24);
            this.btnsmlsearch.TabIndex = 2;
            this.btnsmlsearch.TabStop = false;
            this.btnsmlsearch.Text = "查询";
            this.btnsmlsearch.Click += new System.EventHandler(this.btnsmlsearch_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(772, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 362;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(159, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(15, 18);
            this.labelControl1.TabIndex = 353;
            this.labelControl1.Text = "至";
            // 
            // fjzrq
            // 
            this.fjzrq.EditValue = "1990-01-01";
            this.fjzrq.EnterMoveNextControl = true;
            this.fjzrq.Location = new System.Drawing.Point(177, 6);
            this.fjzrq.Name = "fjzrq";
            this.fjzrq.Properties.AccessibleDescription = "";
            this.fjzrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjzrq.Properties.Appearance.Options.UseFont = true;
            this.fjzrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjzrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fjzrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fjzrq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.fjzrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjzrq.Size = new System.Drawing.Size(104, 24);
            this.fjzrq.TabIndex = 352;
            this.fjzrq.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(8, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 18);
            this.labelControl2.TabIndex = 351;
            this.labelControl2.Text = "日期从";
            // 
            // fqsrq
            // 
            this.fqsrq.EditValue = "1990-01-01";
            this.fqsrq.EnterMoveNextControl = true;
            this.fqsrq.Location = new System.Drawing.Point(56, 6);
            this.fqsrq.Name = "fqsrq";
            this.fqsrq.Properties.AccessibleDescription = "";
            this.fqsrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fqsrq.Properties.Appearance.Options.UseFont = true;
            this.fqsrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fqsrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fqsrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fqsrq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.fqsrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fqsrq.Size = new System.Drawing.Size(100, 24);
            this.fqsrq.TabIndex = 350;
            this.fqsrq.Tag = "";
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyWords.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblKeyWords.Location = new System.Drawing.Point(906, 9);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Size = new System.Drawing.Size(75, 18);
            this.lblKeyWords.TabIndex = 7;
            this.lblKeyWords.Text = "列表内查询";
            this.lblKeyWords.Visible = false;
            // 
            // FKeyWords
            // 
            this.FKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FKeyWords.EnterMoveNextControl = true;
            this.FKeyWords.Location = new System.Drawing.Point(985, 6);
            this.FKeyWords.Name = "FKeyWords";
            this.FKeyWords.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.FKeyWords.Properties.Appearance.Options.UseFont = true;
            this.FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.FKeyWords.Size = new System.Drawing.Size(10, 24);
            this.FKeyWords.TabIndex = 8;
            this.FKeyWords.Visible = false;
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grid1.Location = new System.Drawing.Point(3, 70);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(998, 289);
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
            // grid2
            // 
            this.grid2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grid2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grid2.Location = new System.Drawing.Point(3, 359);
            this.grid2.MainView = this.view2;
            this.grid2.Name = "grid2";
            this.grid2.Size = new System.Drawing.Size(998, 300);
            this.grid2.TabIndex = 366;
            this.grid2.Tag = "";
            this.grid2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view2});
            this.grid2.Visible = false;
            // 
            // view2
            // 
            this.view2.GridControl = this.grid2;
            this.view2.Name = "view2";
            this.view2.OptionsView.ShowAutoFilterRow = true;
            this.view2.DoubleClick += new System.EventHandler(this.view2_DoubleClick);
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl20.LineVisible = true;
            this.labelControl20.Location = new System.Drawing.Point(287, 9);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(45, 18);
            this.labelControl20.TabIndex = 433;
            this.labelControl20.Text = "供应商";
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // fwldw
            // 
            this.fwldw.EditValue = "";
            this.fwldw.Location = new System.Drawing.Point(338, 6);
            this.fwldw.Name = "fwldw";
            this.fwldw.Properties.AccessibleDescription = "";
            this.fwldw.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fwldw.Properties.Appearance.Options.UseFont = true;
            this.fwldw.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fwldw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fwldw.Properties.NullText = "";
            this.fwldw.Properties.View = this.searchLookUpEdit1View;
            this.fwldw.Size = new System.Drawing.Size(174, 24);
            this.fwldw.TabIndex = 432;
            // 
            // list_cgwlz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1004, 662);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_cgwlz";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_cgwlz";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwldw.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
