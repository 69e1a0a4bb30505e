/*
 * Builds a per-account cash summary for a date range. getlist composes one SQL query over every
 * account row in t_fzzl: approved entries dated before the start date net into an opening balance,
 * and approved entries inside the range are summed by ftype into income and payment columns. The
 * result is bound to grid1. Each focus change in view1 runs getwlmx, which loads that account's
 * approved records for the same dates into grid2; grid2 starts hidden. Both loads save and reapply
 * per-user column widths, decimal places and visibility through the view helper, keyed by this
 * form, the view name and sys.userid, while toolbar handlers check sys.getRight before printing,
 * exporting or writing to the tables named by the shared bill b.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using md;
using static md.all;

namespace renritia
{
    public class list_sztj : System.Windows.Forms.Form
    {
        private DevExpress.XtraEditors.LabelControl lblKeyWords;
        private DevExpress.XtraEditors.TextEdit FKeyWords;
        public System.Windows.Forms.ToolStrip toolMain;
        public System.Windows.Forms.ToolStripButton toolAdd;
        public System.Windows.Forms.ToolStripButton toolShow;
        public System.Windows.Forms.ToolStripButton toolDel;
        public System.Windows.Forms.ToolStripSeparator toolSql;
        public System.Windows.Forms.ToolStripButton toolCheck;
        public System.Windows.Forms.ToolStripButton toolUnCheck;
        public System.Windows.Forms.ToolStripSeparator toolshi;
        public System.Windows.Forms.ToolStripButton toolPrint;
        public System.Windows.Forms.ToolStripButton toolPrintDetails;
        public System.Windows.Forms.ToolStripSeparator toolStripPrintI;
        public System.Windows.Forms.ToolStripButton toolRefresh;
        public System.Windows.Forms.ToolStripSplitButton toolToOut;
        public System.Windows.Forms.ToolStripMenuItem toolToExcel;
        public System.Windows.Forms.ToolStripMenuItem toolToHtml;
        public System.Windows.Forms.ToolStripMenuItem toolToXml;
        public System.Windows.Forms.ToolStripMenuItem ToolToText;
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        public System.Windows.Forms.ToolStripMenuItem toolSetNumBit;
        public System.Windows.Forms.ToolStripMenuItem toolSetColVisible;
        private System.Windows.Forms.ToolStripSeparator toolViewI;
        private System.Windows.Forms.ToolStripMenuItem toolShowGroupedCol;
        public System.Windows.Forms.ToolStripSeparator toolOrther;
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        public DevExpress.XtraGrid.GridControl grid2;
        public DevExpress.XtraGrid.Views.Grid.GridView view2;
        private System.Windows.Forms.ToolStripButton toolExit;
        private System.Windows.Forms.Panel ptop;
        private DevExpress.XtraEditors.SimpleButton btnsmlsearch;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        /// <summary>
        /// Rights key copied from b.ftitle in the constructor; every sys.getRight call resolves it
        /// through sys.getRightID.
        /// </summary>
        private string qxtitle = "";
        /// <summary>
        /// The same bill object is passed to b_qtfk, and its fid is overwritten before each delete,
        /// approve or open, so it holds the last row acted on.
        /// </summary>
        public bill b;
        /// <summary>
        /// Batch SQL built by the delete and approve handlers: several statements joined with
        /// spaces and sent in a single procUpdate call.
        /// </summary>
        private string action = "";
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit fjzrq;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit fqsrq;
        

        private string qxtitle1;
        
        /// <summary>
        /// Summary table bound to grid1; toolDel reassigns this field for its fshr lookup, which
        /// does not change grid1's DataSource.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Detail rows for the focused account, bound to grid2 by getwlmx.
        /// </summary>
        private DataTable dt1;

        /// <summary>
        /// Four subqueries rebuilt by getlist from the current dates; each sums approved
        /// (fshr&gt;0) entries grouped by account (the period ones also by ftype), "out" using fczh
        /// with fio=-1 and "in" using frzh with fio=1.
        /// </summary>
        private string vqcoutTable = "";
        private string vqcinTable = "";
        private string vqjoutTable = "";
        private string vqjinTable = "";

        /// <summary>
        /// Filled by getFids with one slot per data row; a row whose 内码 cell is blank keeps 0.
        /// </summary>
        public int[] hassamefids;
        
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Order matters: controls must exist before setViewStyle, the dates must be set before
        /// getlist reads them, and FocusedRowChanged is hooked before getlist so the first load
        /// also fills the detail grid.
        /// </summary>
        public list_sztj(bill _b)
        {
            InitializeComponent();
            b = _b;
            setViewStyle();
            this.qxtitle = b.ftitle;
            

            // Start date comes from the server clock: DATEDIFF counts months from the zero date to
            // two months back and DATEADD turns that back into day 1, so any day in month M yields
            // day 1 of month M−2; style 23 gives yyyy-mm-dd text.
            this.fqsrq.Text = sql.getProcDt(@"select convert(varchar(20),DATEADD(mm,DATEDIFF(mm,0,dateadd(month,-2,getdate())),0),23)").Rows[0][0].ToString();
            // Takes day 1 of next month and steps back one day, which is the last day of this
            // month whatever the current day number.
            this.fjzrq.Text = sql.getProcDt("select convert(varchar(20),dateadd(d,-1,DATEADD(mm,DATEDIFF(mm,0,getdate())+1,0)),23)").Rows[0][0].ToString();

            


            // Width leaves room for the row numbers drawn by view1_CustomDrawRowIndicator.
            view1.IndicatorWidth = 52;
            this.view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);


            
            this.view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);

            this.FKeyWords.EditValueChanged += new System.EventHandler(this.FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new System.EventHandler(this.toolSetNumBit_Click);
            this.toolSetColVisible.Click += new System.EventHandler(this.toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);

            view2.IndicatorWidth = 52;
            // The same indicator handler serves view2, since it only reads its event arguments.
            this.view2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            view2.EndSorting += new EventHandler(view2_EndSorting);
            view2.EndGrouping += new EventHandler(view2_EndGrouping);

            // When approval is not required the approve and unapprove buttons and their separator
            // stay hidden.
            if (b.fshbz == "无需审核")
            {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }

            // Summaries are set after the first load because they refer to columns that only exist
            // once dt is bound.
            getlist();
            setColSummary();
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the column names whose footer totals b.setColSummary should apply, with this
        /// form's name and the user; it runs again after decimal places change.
        /// </summary>
        public void setColSummary()
        {
            b.setColSummary(Name, view1, new string[] { "期初存额", "期间销售收款", "期间其他收款", "期间内部转入", "期间资金调增", "期间采购付款", "期间其他付款", "期间其他付款", "期间内部转出", "期间资金调减", "期末余额", "账户当前余额" }, new string[] { "期初存额", "期间销售收款", "期间其他收款", "期间内部转入", "期间资金调增", "期间采购付款", "期间其他付款", "期间其他付款", "期间内部转出", "期间资金调减", "期末余额", "账户当前余额" }, sys.userid);
        }

        /// <summary>
        /// Both views share one look: read-only, full-row focus, unwrapped headers, and fixed
        /// column widths so that the widths saved per user are what get shown.
        /// </summary>
        private void setViewStyle()
        {
            this.view1.OptionsView.ColumnAutoWidth = false;
            this.view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            this.view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.view1.OptionsBehavior.Editable = false;
            this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;


            //-----------------------------------------------------------------------------------

            this.view2.OptionsView.ColumnAutoWidth = false;
            this.view2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            this.view2.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.view2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.view2.OptionsBehavior.Editable = false;
            this.view2.OptionsSelection.EnableAppearanceFocusedCell = false;
            view2.OptionsView.AllowHtmlDrawHeaders = true;
            view2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }

        /// <summary>
        /// Focused row handle to restore after rebinding; getlist and getwlmx both write it.
        /// </summary>
        private int vselRow = 0;
        /// <summary>
        /// Saves current widths only when rows exist, so the empty grid on first load stores
        /// nothing; the focused handle is kept so the same position can be refocused.
        /// </summary>
        private void getlist()
        {
            if (view1.DataRowCount > 0) view.saveViewWidth(this, view1, sys.userid);
            vselRow = view1.FocusedRowHandle;
            int selRow = vselRow;

            // Both bounds come from dateText, so the SQL below compares against yyyy-MM-dd text.
            string qsrq = dateText(fqsrq);
            string jzrq = dateText(fjzrq);

            // Opening figures: entries dated strictly before the start date, paid out of (fczh) or
            // paid into (frzh) each account, summed per account.
            vqcoutTable = "select t2.fczh fzh,sum(t2.fje) fje from t_iocw t1 inner join t_iocwentry t2 on t1.fid=t2.fid where t2.fczh>0 and t2.fio=-1 and t1.fshr>0 and t1.frq<'" + qsrq + "' group by t2.fczh";
            vqcinTable = "select t2.frzh fzh,sum(t2.fje) fje from t_iocw t1 inner join t_iocwentry t2 on t1.fid=t2.fid where t2.frzh>0 and t2.fio=1 and t1.fshr>0 and t1.frq<'" + qsrq + "' group by t2.frzh";


            // Period figures: start and end dates both inclusive.
            this.vqjoutTable = "select t2.fczh fzh,t1.ftype,sum(t2.fje) fje from t_iocw t1 inner join t_iocwentry t2 on t1.fid=t2.fid where t2.fczh>0 and t2.fio=-1 and t1.fshr>0 and t1.frq>='" + qsrq + "' and t1.frq<='" + jzrq + "' group by t2.fczh,t1.ftype";
            this.vqjinTable = "select t2.frzh fzh,t1.ftype,sum(t2.fje) fje from t_iocw t1 inner join t_iocwentry t2 on t1.fid=t2.fid where t2.frzh>0 and t2.fio=1 and t1.fshr>0 and t1.frq>='" + qsrq + "' and t1.frq<='" + jzrq + "' group by t2.frzh,t1.ftype";

            // 期初存额 is opening in minus opening out over every ftype, while the period columns take
            // only the ftype values joined below. 期末余额 = opening + four income columns − four
            // payment columns; for example opening 1000−300=700, income 500+200, payments 400+100
            // gives 700+700−500=900. isnull turns an unmatched left join into 0, so accounts
            // without entries still appear.
            b.searchsqlstr = @"select t1.fid 内码,t1.fname 账户名称,isnull(t2.fje,0)-isnull(t3.fje,0) 期初存额,isnull(qjxssk.fje,0) 期间销售收款,isnull(qjqtsk.fje,0) 期间其他收款,isnull(qjnbzr.fje,0) 期间内部转入,isnull(qjzjtz.fje,0) 期间资金调增,isnull(qjcgfk.fje,0) 期间采购付款,isnull(qjqtfk.fje,0) 期间其他付款,isnull(qjnbzc.fje,0) 期间内部转出,isnull(qjzjtj.fje,0) 期间资金调减,(isnull(t2.fje,0)-isnull(t3.fje,0)) 
+(isnull(qjxssk.fje,0)+isnull(qjqtsk.fje,0)+isnull(qjnbzr.fje,0)+isnull(qjzjtz.fje,0)) 
-(isnull(qjcgfk.fje,0)+isnull(qjqtfk.fje,0)+isnull(qjnbzc.fje,0)+isnull(qjzjtj.fje,0)) 期末余额,isnull(t6.fje,0) 账户当前余额 from t_fzzl t1 left join ("
+vqcinTable+") t2 on t1.fid=t2.fzh left join (" + vqcoutTable + ") t3 on t1.fid=t3.fzh ";

            // Each copy is filtered to one ftype; because the subquery groups by account and
            // ftype, each join matches at most one row per account and never multiplies rows. The
            // same ftype can appear on the income and payment side, told apart by which subquery
            // is joined.
            b.searchsqlstr += @" left join (" + vqjinTable + ") qjxssk on t1.fid=qjxssk.fzh and qjxssk.ftype=6040 ";
            b.searchsqlstr += @" left join (" + vqjinTable + ") qjqtsk on t1.fid=qjqtsk.fzh and qjqtsk.ftype=6050 ";
            b.searchsqlstr += @" left join (" + vqjinTable + ") qjnbzr on t1.fid=qjnbzr.fzh and qjnbzr.ftype=6070 ";
            b.searchsqlstr += @" left join (" + vqjinTable + ") qjzjtz on t1.fid=qjzjtz.fzh and qjzjtz.ftype=6080 ";
            
            b.searchsqlstr += @" left join (" + vqjoutTable + ") qjcgfk on t1.fid=qjcgfk.fzh and qjcgfk.ftype=6030 ";
            b.searchsqlstr += @" left join (" + vqjoutTable + ") qjqtfk on t1.fid=qjqtfk.fzh and qjqtfk.ftype=6060 ";
            b.searchsqlstr += @" left join (" + vqjoutTable + ") qjnbzc on t1.fid=qjnbzc.fzh and qjnbzc.ftype=6070 ";
            b.searchsqlstr += @" left join (" + vqjoutTable + ") qjzjtj on t1.fid=qjzjtj.fzh and qjzjtj.ftype=6080 ";
            
            // The current balance comes from t_yemxb and ignores the dates; only accounts with
            // fsjz=109 and fdetails=1 are listed, ordered by fstr2.
            b.searchsqlstr += " left join t_yemxb t6 on t1.fid=t6.fzh where t1.fsjz=109 and t1.fdetails=1 order by t1.fstr2 asc";
            // Decimal settings are initialised from dt's columns and then applied; column 0 is 内码,
            // used as the row key and hidden from view.
            dt = sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            view.saveColNumBit_Init(this, dt, view1.Name, sys.userid);
            view.setColNumBit(this, view1, sys.userid); 
            view1.Columns[0].Visible = false;
            view.saveColVisible_Init(this,view1,sys.userid);
            view.setColVisible(this, view1, sys.userid);
            view.setViewWidth(this,view1,sys.userid);
            // Checked-list filter popups are enabled only for the columns left visible by the
            // user's settings.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }
            // Stepping away and back forces a focus change even when the handle is unchanged, so
            // FocusedRowChanged fires and the detail grid reloads.
            view1.FocusedRowHandle=selRow-1;
            view1.FocusedRowHandle=selRow;

        }

        /// <summary>
        /// Runs only for a data row; group rows have negative handles and load nothing. It reuses
        /// the summary's dates and fetches v_iocw rows where the account is either payee or payer,
        /// approved (审核人内码&gt;0) and 显示='1'.
        /// </summary>
        private void getwlmx()
        {
            if (view1.FocusedRowHandle >= 0)
            {
                if (view2.DataRowCount > 0) view.saveViewWidth(this, view2, sys.userid);
                vselRow = view2.FocusedRowHandle;
                // The account id from the focused row is inlined for both the 收款 and 付款 account
                // columns; 应金额 is shown as 发生金额, sorted by date and then creation date.
                dt1 = sql.getProcDt("select t1.* from (select 内码,单据类型,单号,日期,收支摘要 摘要,往来单位,应金额 发生金额,经办人,制单人,制单日期,审核人,审核日期 from v_iocw where 日期>='" + dateText(fqsrq) + "' and 日期<='" + dateText(fjzrq) + "' and (收款账户内码=" + view1.GetRowCellValue(view1.FocusedRowHandle, "内码") + " or 付款账户内码=" + view1.GetRowCellValue(view1.FocusedRowHandle, "内码") + ") and 审核人内码>0 and 显示='1') t1 order by t1.日期 asc,t1.制单日期 asc");
                grid2.DataSource = dt1;
                view.saveColNumBit_Init(this, dt1, view2.Name, sys.userid);
                view.setColNumBit(this, view2, sys.userid);
                // Hides 内码 in the detail grid, as in the summary grid.
                view2.Columns[0].Visible = false;
                view.saveColVisible_Init(this,view2,sys.userid);
                view.setColVisible(this, view2, sys.userid);
                view.setViewWidth(this,view2,sys.userid);
                for (int i = 0; i < view2.Columns.Count; i++)
                {
                    if (view2.Columns[i].Visible)
                    {
                        view2.Columns[i].OptionsFilter.AllowAutoFilter = true;
                        view2.Columns[i].OptionsFilter.AllowFilter = true;
                        view2.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                    }
                }
                // Same refocus step as in getlist, applied to view2.
                view2.FocusedRowHandle = vselRow - 1;
                view2.FocusedRowHandle = vselRow;
            }
        }

        /// <summary>
        /// Returns "" for a null, DBNull or blank editor; otherwise the date is written as
        /// yyyy-MM-dd with zero-padded month and day regardless of the user's locale, so string
        /// comparison in SQL follows date order.
        /// </summary>
        private static string dateText(DevExpress.XtraEditors.DateEdit edit)
        {
            if (edit.EditValue == null || edit.EditValue == DBNull.Value || edit.Text.Trim() == "") return "";
            return edit.DateTime.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reloads the summary with the dates now in the editors; the detail grid follows through
        /// the refocus at the end of getlist.
        /// </summary>
        private void btnsmlsearch_Click(object sender, System.EventArgs e)
        {
            startxc();
            getlist();
            endxc();
        }

        private void resettool()
        {
            
        }

        /// <summary>
        /// Data rows are numbered from 1 (handle 0 shows "1"); group rows have negative handles and
        /// get no number, and the auto-filter row is labelled 筛选.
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

        /// <summary>
        /// Every focus change runs a detail query, including those caused by the sort and group
        /// handlers below.
        /// </summary>
        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
                getwlmx();
        }
       
        /// <summary>
        /// Applies the trimmed keyword as view1's find filter on every edit.
        /// </summary>
        private void FKeyWords_EditValueChanged(object sender, System.EventArgs e)
        {
            this.view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }

        /// <summary>
        /// After sorting or grouping, focus returns to handle 0, the first data row in the new
        /// order; for view1 this also reloads the details.
        /// </summary>
        void view1_EndSorting(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        void view2_EndSorting(object sender, EventArgs e)
        {
            view2.FocusedRowHandle = 0;
        }
        void view2_EndGrouping(object sender, EventArgs e)
        {
            view2.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Reads 内码 from every data row in display order, then drops repeats while keeping
        /// first-appearance order; for example 5,3,5,0 becomes 5,3,0.
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (int w = 0; w < view1.DataRowCount; w++)
            {
                if (view1.GetRowCellDisplayText(w, "内码") != "") hassamefids[w] = Convert.ToInt32(view1.GetRowCellDisplayText(w, "内码"));
            }

            List<int> list = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++) {
                if (list.IndexOf(hassamefids[i]) == -1) list.Add(hassamefids[i]);
            }
            return list.ToArray();                             
            
        }

        /// <summary>
        /// Needs the add right; b.fid = 0 makes b_qtfk open with no existing record.
        /// </summary>
        private void toolAdd_Click(object sender, System.EventArgs e)
        {
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.addd) == 0) return;
            startxc();
            b.fid = 0;
            b_qtfk b_qtfk = new b_qtfk(b);
            b_qtfk.Show();
            b_qtfk.Activate();
            endxc();
        }
        /// <summary>
        /// Opens the focused row in b_qtfk and passes the ids from getFids in the grid's current
        /// order.
        /// </summary>
        public void toolShow_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_qtfk b_qtfk = new b_qtfk(b);
            b_qtfk.fids = getFids();
            b_qtfk.Show();
            b_qtfk.Activate();
            endxc();
        }
        private void view1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void view2_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When approval applies, the row's fshr is read first: a missing row stops with a message,
        /// an approved row shows a message, reloads and stops. Any exception in that check is
        /// caught and the handler continues to the rights check, which uses the row's creator id.
        /// </summary>
        private void toolDel_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            try
            {
                if (b.fshbz != "无需审核")
                {

                    dt = sql.getProcDt(@"select fshr from " + b.ftbl + " where fid=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                    if (dt.Rows.Count == 0)
                    {
                        alert("单据已经删除了！", 4);
                        return;
                    }
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        alert("单据已经审核了，无法删除！", 4);
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch
            {

            }
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.dell, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0) return;

            DialogResult dr = MessageBox.Show("确定要删除此单据吗？", sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                // All tables are deleted by the same fid in one batch; ftbl1 to ftbl3 are included
                // only when their names are not empty.
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = @"delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "") action = action + @" delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") action = action + @" delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") action = action + @" delete from " + b.ftbl3 + " where fid=" + b.fid;

                sql.procUpdate(action);
                
                btnsmlsearch_Click(null, null);
            }

        }

        /// <summary>
        /// Needs the approve right for the row's creator. When bill.chkshenhe returns true nothing
        /// is written; otherwise fshr is set to the current user, fshrq to the server time and
        /// fshzt to 1 in ftbl1. The list reloads either way.
        /// </summary>
        private void toolCheck_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.ch, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0) return;

            startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            if (bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                
            }
            else
            {
                action = " update " + b.ftbl + @" set fshr=" + sys.userid + @",fshrq=getdate() where fid=" + b.fid;
                action = action + @" update " + b.ftbl1 + @" set fshzt=1 where fid=" + b.fid;

                sql.procUpdate(action);
                if (b.fmsgsh == 1) alert("审核成功！",1);

            }
            getlist();   
            endxc();
        }

        /// <summary>
        /// Same as approval in reverse: fshr goes back to 0, fshrq to null and fshzt in ftbl1 to 0,
        /// provided bill.chkfanshenhe returns false.
        /// </summary>
        private void toolUnCheck_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.uch, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0) return;

            startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            if (bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {

            }
            else
            {
                
                action = " update " + b.ftbl + @" set fshr=0,fshrq=null where fid=" + b.fid;
                action = action + @" update " + b.ftbl1 + @" set fshzt=0 where fid=" + b.fid;

                sql.procUpdate(action);
                if (b.fmsgfs == 1) alert("反审成功！", 1);
            }
            getlist();
            endxc();
        }

        private void toolPrintView_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Exceptions raised while reading the focused cell are caught and the handler still goes
        /// on to the print-right check; the preview covers all of view1, not only the focused row.
        /// </summary>
        private void toolPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            }
            catch
            {

            }
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.dy) == 0) return;

            view1.ShowPrintPreview(); 

        }

        /// <summary>
        /// Same checks as toolPrint, applied to the detail grid view2.
        /// </summary>
        private void toolPrintDetails_Click(object sender, EventArgs e)
        {
            try
            {
                if (view2.DataRowCount == 0 || view2.GetRowCellDisplayText(view2.FocusedRowHandle, "内码") == "") return;
            }
            catch
            {

            }
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.dy) == 0) return;
            view2.ShowPrintPreview(); 
        }


        private void toolRefresh_Click(object sender, System.EventArgs e)
        {
            startxc();
            getlist();
            endxc();
        }

        /// <summary>
        /// Needs the export right; an empty file name from the dialog means nothing is written, and
        /// only view1 is exported.
        /// </summary>
        private void toolToExcel_Click(object sender, System.EventArgs e)
        {
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.exp) == 0) return;

            string fileName = "";
            fileName = showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (fileName != "")
            {
                view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(fileName), view1);
            }
        }

        private void toolToHtml_Click(object sender, System.EventArgs e)
        {
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.exp) == 0) return;

            string fileName = "";
            fileName = showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (fileName != "")
            {
                view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(fileName), view1);
            }
        }

        private void toolToXml_Click(object sender, System.EventArgs e)
        {
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.exp) == 0) return;

            string fileName = "";
            fileName = showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (fileName != "")
            {
                view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(fileName), view1);
            }
        }
        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.exp) == 0) return;

            string fileName = "";
            fileName = showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (fileName != "")
            {
                view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(fileName), view1);
            }
        }


        /// <summary>
        /// The form is hosted as a tab page: the parent's parent is used through dynamic to remove
        /// that page and select the tab before it. Errors are ignored, so a form opened outside
        /// tabs still closes.
        /// </summary>
        private void toolExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                object page = this.Parent;
                dynamic tabs = this.Parent.Parent;
                int index = tabs.SelectedTabPageIndex;
                int newIndex = index - 1;
                tabs.TabPages.Remove(page);
                try
                {
                    tabs.SelectedTabPageIndex = newIndex;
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
        /// The dialog stores the settings; they are then reapplied to view1 and the footer
        /// summaries are rebuilt to match.
        /// </summary>
        private void toolSetNumBit_Click(Object sender, EventArgs e)
        {
            setListColNumBit set = new setListColNumBit(this.Name, view1.Name, sys.userid);
            set.ShowDialog();
            view.setColNumBit(this, view1, sys.userid);
            setColSummary();
        }
        /// <summary>
        /// Reapplies the visibility saved by the dialog to view1.
        /// </summary>
        private void toolSetColVisible_Click(Object sender, EventArgs e)
        {
            setListColVisible set = new setListColVisible(this.Name, view1.Name, sys.userid);
            set.ShowDialog();
            view.setColVisible(this, view1, sys.userid);
        }

        /// <summary>
        /// Keeps the menu check mark in step with the view option.
        /// </summary>
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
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
            // Setting GroupCount to zero removes every grouping column.
            view1.GroupCount = 0;
        }

        /// <summary>
        /// Expands everything and then collapses only the deepest group level; with two grouping
        /// columns, for example, level 1 collapses, so top groups show their collapsed subgroups.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);

            

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adds the composited extended style so the form and its children paint double-buffered,
        /// which reduces flicker while the grids redraw.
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
        /// Shows or hides the detail grid only; getwlmx still reloads it on every focus change
        /// while it is hidden.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            grid2.Visible = !grid2.Visible;
        }

        /// <summary>
        /// Creates the toolbar, filter panel and both grids; the toolbar and button click handlers
        /// are wired here and the grid events in the constructor. Add, view, delete and approve
        /// start hidden, and the date editors' initial values are replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_sztj));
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
            this.SuspendLayout();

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

            this.toolShow.AutoSize = false;
            this.toolShow.Image = ((System.Drawing.Image)(resources.GetObject("toolShow.Image")));
            this.toolShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolShow.Name = "toolShow";
            this.toolShow.Size = new System.Drawing.Size(66, 26);
            this.toolShow.Text = "查看";
            this.toolShow.ToolTipText = "查看";
            this.toolShow.Visible = false;
            this.toolShow.Click += new System.EventHandler(this.toolShow_Click);

            this.toolDel.AutoSize = false;
            this.toolDel.Image = ((System.Drawing.Image)(resources.GetObject("toolDel.Image")));
            this.toolDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDel.Name = "toolDel";
            this.toolDel.Size = new System.Drawing.Size(66, 26);
            this.toolDel.Text = "删除";
            this.toolDel.ToolTipText = "删除";
            this.toolDel.Visible = false;
            this.toolDel.Click += new System.EventHandler(this.toolDel_Click);

            this.toolSql.Name = "toolSql";
            this.toolSql.Size = new System.Drawing.Size(6, 29);
            this.toolSql.Visible = false;

            this.toolCheck.AutoSize = false;
            this.toolCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolCheck.Image")));
            this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new System.Drawing.Size(66, 26);
            this.toolCheck.Text = "审核";
            this.toolCheck.Visible = false;
            this.toolCheck.Click += new System.EventHandler(this.toolCheck_Click);

            this.toolUnCheck.AutoSize = false;
            this.toolUnCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolUnCheck.Image")));
            this.toolUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolUnCheck.Name = "toolUnCheck";
            this.toolUnCheck.Size = new System.Drawing.Size(66, 26);
            this.toolUnCheck.Text = "反审";
            this.toolUnCheck.Visible = false;
            this.toolUnCheck.Click += new System.EventHandler(this.toolUnCheck_Click);

            this.toolshi.Name = "toolshi";
            this.toolshi.Size = new System.Drawing.Size(6, 29);
            this.toolshi.Visible = false;

            this.toolPrint.AutoSize = false;
            this.toolPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolPrint.Image")));
            this.toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new System.Drawing.Size(66, 26);
            this.toolPrint.Text = "打印";
            this.toolPrint.ToolTipText = "打印";
            this.toolPrint.Click += new System.EventHandler(this.toolPrint_Click);

            this.toolPrintDetails.AutoSize = false;
            this.toolPrintDetails.Image = ((System.Drawing.Image)(resources.GetObject("toolPrintDetails.Image")));
            this.toolPrintDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPrintDetails.Name = "toolPrintDetails";
            this.toolPrintDetails.Size = new System.Drawing.Size(109, 26);
            this.toolPrintDetails.Text = "打印明细";
            this.toolPrintDetails.ToolTipText = "打印";
            this.toolPrintDetails.Click += new System.EventHandler(this.toolPrintDetails_Click);

            this.toolStripPrintI.Name = "toolStripPrintI";
            this.toolStripPrintI.Size = new System.Drawing.Size(6, 29);

            this.toolRefresh.AutoSize = false;
            this.toolRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolRefresh.Image")));
            this.toolRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new System.Drawing.Size(66, 26);
            this.toolRefresh.Text = "刷新";
            this.toolRefresh.ToolTipText = "刷新";
            this.toolRefresh.Click += new System.EventHandler(this.toolRefresh_Click);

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

            this.toolToExcel.Name = "toolToExcel";
            this.toolToExcel.Size = new System.Drawing.Size(139, 22);
            this.toolToExcel.Text = "Excel格式";
            this.toolToExcel.Click += new System.EventHandler(this.toolToExcel_Click);

            this.toolToHtml.Name = "toolToHtml";
            this.toolToHtml.Size = new System.Drawing.Size(139, 22);
            this.toolToHtml.Text = "Html格式";
            this.toolToHtml.Click += new System.EventHandler(this.toolToHtml_Click);

            this.toolToXml.Name = "toolToXml";
            this.toolToXml.Size = new System.Drawing.Size(139, 22);
            this.toolToXml.Text = "Xml格式";
            this.toolToXml.Click += new System.EventHandler(this.toolToXml_Click);

            this.ToolToText.Name = "ToolToText";
            this.ToolToText.Size = new System.Drawing.Size(139, 22);
            this.ToolToText.Text = "Text文本";
            this.ToolToText.Click += new System.EventHandler(this.ToolToText_Click);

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

            this.toolSetNumBit.Name = "toolSetNumBit";
            this.toolSetNumBit.Size = new System.Drawing.Size(157, 22);
            this.toolSetNumBit.Text = "小数位数";

            this.toolSetColVisible.Name = "toolSetColVisible";
            this.toolSetColVisible.Size = new System.Drawing.Size(157, 22);
            this.toolSetColVisible.Text = "显示/隐藏列";

            this.toolViewI.Name = "toolViewI";
            this.toolViewI.Size = new System.Drawing.Size(154, 6);

            this.toolShowGroupedCol.Name = "toolShowGroupedCol";
            this.toolShowGroupedCol.Size = new System.Drawing.Size(157, 22);
            this.toolShowGroupedCol.Text = "显示分组列";
            this.toolShowGroupedCol.Click += new System.EventHandler(this.toolShowGroupedCol_Click);

            this.toolOrther.Name = "toolOrther";
            this.toolOrther.Size = new System.Drawing.Size(6, 29);

            this.toolExit.AutoSize = false;
            this.toolExit.Image = ((System.Drawing.Image)(resources.GetObject("toolExit.Image")));
            this.toolExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new System.Drawing.Size(66, 26);
            this.toolExit.Text = "关闭";
            this.toolExit.ToolTipText = "关闭";
            this.toolExit.Click += new System.EventHandler(this.toolExit_Click);

            this.ptop.Controls.Add(this.simpleButton4);
            this.ptop.Controls.Add(this.simpleButton3);
            this.ptop.Controls.Add(this.simpleButton5);
            this.ptop.Controls.Add(this.simpleButton2);
            this.ptop.Controls.Add(this.btnsmlsearch);
            this.ptop.Controls.Add(this.simpleButton1);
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

            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(926, 6);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(69, 24);
            this.simpleButton4.TabIndex = 365;
            this.simpleButton4.Text = "折叠明细";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);

            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(695, 6);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(69, 24);
            this.simpleButton3.TabIndex = 364;
            this.simpleButton3.Text = "不分组";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);

            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Location = new System.Drawing.Point(349, 6);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(139, 24);
            this.simpleButton5.TabIndex = 434;
            this.simpleButton5.TabStop = false;
            this.simpleButton5.Text = "显示明细收支记录";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);

            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(849, 6);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(69, 24);
            this.simpleButton2.TabIndex = 363;
            this.simpleButton2.Text = "全部折叠";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);

            this.btnsmlsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new System.Drawing.Point(287, 6);
            this.btnsmlsearch.Name = "btnsmlsearch";
            this.btnsmlsearch.Size = new System.Drawing.Size(52, 24);
            this.btnsmlsearch.TabIndex = 2;
            this.btnsmlsearch.TabStop = false;
            this.btnsmlsearch.Text = "查询";
            this.btnsmlsearch.Click += new System.EventHandler(this.btnsmlsearch_Click);

            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(772, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 362;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);

            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(159, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(15, 18);
            this.labelControl1.TabIndex = 353;
            this.labelControl1.Text = "至";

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

            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(8, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 18);
            this.labelControl2.TabIndex = 351;
            this.labelControl2.Text = "日期从";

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

            this.lblKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyWords.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblKeyWords.Location = new System.Drawing.Point(906, 9);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Size = new System.Drawing.Size(75, 18);
            this.lblKeyWords.TabIndex = 7;
            this.lblKeyWords.Text = "列表内查询";
            this.lblKeyWords.Visible = false;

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

            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.ShowAutoFilterRow = true;
            this.view1.DoubleClick += new System.EventHandler(this.view1_DoubleClick);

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

            this.view2.GridControl = this.grid2;
            this.view2.Name = "view2";
            this.view2.OptionsView.ShowAutoFilterRow = true;
            this.view2.DoubleClick += new System.EventHandler(this.view2_DoubleClick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1004, 662);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_sztj";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_sztj";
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }




    }
}
