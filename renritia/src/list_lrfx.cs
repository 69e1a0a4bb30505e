/*
 * Shows a profit report in grid1 for the date range typed into fqsrq and fjzrq. getlist builds one
 * SQL batch that sums seven income and cost figures and derives 利润分析 from them. It runs the batch
 * through md.all.sql.getProcDt and binds the DataTable to the grid. When ffyhz is ticked (its
 * designer default), a stored procedure first splits the range, and one result row is built per
 * sub-period and joined with union all. The search, refresh, check and uncheck actions all end in
 * getlist, which keeps the focused row and per-user column settings across reloads. The other
 * toolbar handlers share the bill object b for table names, ids and the permission title, and
 * check rights before they act.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace renritia
{
    public partial class list_lrfx : Form
    {
        /// <summary>
        /// Takes the parameters the base form would create its window with and ORs one
        /// extended-style bit into ExStyle. The setting only takes effect when the window handle is
        /// created.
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
        /// Permission title copied from b.ftitle in the constructor; every getRight call resolves
        /// its right id from it through md.all.sys.getRightID.
        /// </summary>
        string qxtitle = "";
        /// <summary>
        /// Shared bill context: it supplies the table names ftbl to ftbl3, the approval mode fshbz
        /// and the message flags, and it receives the current fid and the generated searchsqlstr.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// SQL batch built by the delete, check and uncheck handlers just before it is passed to
        /// md.all.sql.procUpdate.
        /// </summary>
        string action = "";
        /// <summary>
        /// dt is the table grid1 was last bound to; toolDel_Click also reassigns it for its fshr
        /// lookup, while grid1 keeps the table it was given. dtfyhz holds the sub-period rows in
        /// monthly mode.
        /// </summary>
        private DataTable dt, dt1, dtfyhz;
        public int[] hassamefids;
        string qxtitle1 = "";
        /// <summary>
        /// Focused row handle saved at the start of getlist so the same position can be refocused
        /// after the reload.
        /// </summary>
        int vselRow = 0;
        /// <summary>
        /// One-row anchor with id 0. Every total subquery also yields a single row with id 0, so
        /// left joining them onto this anchor always gives exactly one result row, even when no
        /// documents match.
        /// </summary>
        string vtemp=" (select 0 id) ";
        /// <summary>
        /// The seven subquery texts are rebuilt on every getlist call, and once per sub-period in
        /// monthly mode, from the current date bounds.
        /// </summary>
        string vqjpfsr = "";
        string vqjpossr = "";
        string vqjpysr = "";
        string vqjqtsr = "";
        string vqjxscb = "";
        string vqjpkzc = "";
        string vqjqtzc = "";
        
        /// <summary>
        /// Wiring order matters: the dates are filled and the handlers attached before the first
        /// getlist. setColSummary runs after it, once grid1 has columns from the first bound table.
        /// </summary>
        public list_lrfx(md.all.bill _b)
        {
            InitializeComponent();
            b = _b;
            setViewStyle();
            qxtitle = b.ftitle;

            // The server works out the default start date. It shifts today back two months, then
            // DATEDIFF/DATEADD against 0 truncate to the 1st of that month, and style 23 formats
            // it as yyyy-mm-dd. So on any day of month M the start becomes the 1st of month M-2.
            fqsrq.Text = md.all.sql.getProcDt("select convert(varchar(20),DATEADD(mm,DATEDIFF(mm,0,dateadd(month,-2,getdate())),0),23)").Rows[0][0].ToString();
            // Default end date: the 1st of next month, less one day, which is the last day of the
            // current month.
            fjzrq.Text = md.all.sql.getProcDt("select convert(varchar(20),dateadd(d,-1,DATEADD(mm,DATEDIFF(mm,0,getdate())+1,0)),23)").Rows[0][0].ToString();

            // Width 52 leaves room for the row numbers that view1_CustomDrawRowIndicator draws
            // into the indicator column; view2 shares the same handler and width.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);

            FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);

            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);

            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);

            view2.IndicatorWidth = 52;
            view2.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view2.EndSorting += new EventHandler(view2_EndSorting);
            view2.EndGrouping += new EventHandler(view2_EndGrouping);

            // Approval is off for this bill type, so the check and uncheck buttons and their
            // separator stay hidden.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            getlist();
            setColSummary();
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {

        }
        
        public void setColSummary()
        {
            // The same eight money column names are passed in both arrays, together with the form
            // name and the user id.
            b.setColSummary(this.Name, view1,
                new string[] { "期间批发收入", "期间POS收入", "期间盘盈收入", "期间其他收入", "期间销售成本", "期间盘亏支出", "期间其他支出","利润分析" },
                new string[] { "期间批发收入", "期间POS收入", "期间盘盈收入", "期间其他收入", "期间销售成本", "期间盘亏支出", "期间其他支出","利润分析" }, md.all.sys.userid);
        }
        //设置列表显示格式
        private void setViewStyle()
        {

            // Both views get identical read-only styling: full-row focus, no per-cell focus
            // highlight, HTML-capable headers that do not wrap, and columns that keep their own
            // widths instead of being stretched to fit the grid.
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;//html标题
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

            view2.OptionsView.ColumnAutoWidth = false;
            view2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            view2.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            view2.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            view2.OptionsBehavior.Editable = false;
            view2.OptionsSelection.EnableAppearanceFocusedCell = false;
            view2.OptionsView.AllowHtmlDrawHeaders = true;//html标题
            view2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }
        //获取单据列表 
        private void getlist()
        {
            // Current column widths are saved only when rows are shown, before the reload;
            // setViewWidth restores them at the end of this method.
            if (view1.DataRowCount > 0)
                md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            vselRow = view1.FocusedRowHandle;
            // Single quotes are doubled so a quote typed in the date text cannot close the SQL
            // string literal it is pasted into.
            string vqsrq = (fqsrq.Text ?? "").Replace("'", "''");
            string vjzrq = (fjzrq.Text ?? "").Replace("'", "''");
            // Whole-range mode: every subquery uses the same bounds vqsrq and vjzrq, and the batch
            // yields one row.
            if (!ffyhz.Checked)
            {
                b.searchsqlstr = "";
                // Each total counts only headers with fshr above 0. The check action below sets
                // fshr to the user id, and uncheck sets it back to 0. Most totals sum the line
                // amounts fje over the joined entry rows.
                vqjpfsr = "(select 0 id,sum(fje) fje from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid "
                                + "where t1.ftype=3020 and t1.fshr>0 and t1.frq>='" + vqsrq + "' and t1.frq<='" + vjzrq + "')";
                // The figure for 期间POS收入 sums fssje from the header table alone, with no entry
                // join, so each document counts once.
                vqjpossr = "(select 0 id,sum(fssje) fje from t_iostock t1 "
                                + "where t1.ftype=3030 and t1.fshr>0 and t1.frq>='" + vqsrq + "' and t1.frq<='" + vjzrq + "')";
                vqjpysr = "(select 0 id,sum(fje) fje from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid "
                                + "where t1.ftype=3150 and t1.fshr>0 and t1.frq>='" + vqsrq + "' and t1.frq<='" + vjzrq + "')";
                // The t_iocw totals also require fcylrfx=1, so only rows flagged that way enter
                // 期间其他收入 and 期间其他支出.
                vqjqtsr = "(select 0 id,sum(fje) fje from t_iocw t1 inner join t_iocwentry t2 on t1.fid=t2.fid "
                                + "where t1.ftype=6050 and t1.fshr>0 and t1.fcylrfx=1 and t1.frq>='" + vqsrq + "' and t1.frq<='" + vjzrq + "')";
                // Cost of sales is computed per item fwl: the quantity sold in the period (ftype
                // 3020 and 3030, positive amount and quantity) times an average unit cost. That
                // cost is sum(fje)/sum(fsl) over ftype 3010 rows up to the end date, with no start
                // bound. Example: 10 units sold and 3010 rows totalling 300 over 60 units give 5
                // per unit, so a cost of 50. Items with no 3010 rows drop out through the inner
                // join.
                vqjxscb = "( select 0 id,sum(xssl.fsl*cbj.fcbj) fje from "
                                + "(select t2.fwl,sum(t2.fsl) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid "
                                + "where t1.ftype in (3020,3030) and t1.fshr>0 and t2.fje>0 and t2.fsl>0 and t1.frq>='" + vqsrq + "' and t1.frq<='" + vjzrq + "' group by t2.fwl) xssl "
                                + "inner join (select t2.fwl,sum(fje)/sum(fsl) fcbj from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where "
                                + " t1.ftype=3010 and t1.fshr>0 and t2.fje>0 and t2.fsl>0 and t1.frq<='" + vjzrq + "' group by t2.fwl) cbj on xssl.fwl=cbj.fwl ) ";
                vqjpkzc = "(select 0 id,sum(fje) fje from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid "
                                + "where t1.ftype=3160 and t1.fshr>0 and t1.frq>='" + vqsrq + "' and t1.frq<='" + vjzrq + "')";
                vqjqtzc = "(select 0 id,sum(fje) fje from t_iocw t1 inner join t_iocwentry t2 on t1.fid=t2.fid "
                                + "where t1.ftype=6060 and t1.fshr>0 and t1.fcylrfx=1 and t1.frq>='" + vqsrq + "' and t1.frq<='" + vjzrq + "')";

                // isnull turns missing totals into 0. 利润分析 = (t1+t2+t3+t4) - (t5+t6+t7); for
                // example (1000+200+0+50) - (700+30+20) = 500. The first column is the label
                // "start 至 end".
                b.searchsqlstr = " select '" + vqsrq + " 至 " + vjzrq + "' 统计期间,isnull(t1.fje,0) 期间批发收入,isnull(t2.fje,0) 期间POS收入,isnull(t3.fje,0) 期间盘盈收入,isnull(t4.fje,0) 期间其他收入,"
                                + "isnull(t5.fje,0) 期间销售成本,isnull(t6.fje,0) 期间盘亏支出,isnull(t7.fje,0) 期间其他支出,(isnull(t1.fje,0)+isnull(t2.fje,0)+isnull(t3.fje,0)+isnull(t4.fje,0))-(isnull(t5.fje,0)+isnull(t6.fje,0)+isnull(t7.fje,0)) 利润分析"
                                 + " from " + vtemp + " t0 ";
                // The aliases t1 to t7 must stay in line with the isnull terms above; each is
                // joined on id 0 to the anchor t0.
                b.searchsqlstr = b.searchsqlstr + " left join " + vqjpfsr + "   t1  on t0.id=t1.id";
                b.searchsqlstr = b.searchsqlstr + " left join " + vqjpossr + "  t2  on t0.id=t2.id";
                b.searchsqlstr = b.searchsqlstr + " left join " + vqjpysr + "   t3  on t0.id=t3.id";
                b.searchsqlstr = b.searchsqlstr + " left join " + vqjqtsr + "   t4  on t0.id=t4.id";
                b.searchsqlstr = b.searchsqlstr + " left join " + vqjxscb + " t5  on t0.id=t5.id";
                b.searchsqlstr = b.searchsqlstr + " left join " + vqjpkzc + "    t6  on t0.id=t6.id";
                b.searchsqlstr = b.searchsqlstr + " left join " + vqjqtzc + "    t7  on t0.id=t7.id";
            }
            else
            {
                b.searchsqlstr = "";
                // The stored procedure returns one row per sub-period of the chosen range, each
                // with fstartDay and fendDay. Those values are used as the bounds for that row's
                // subqueries.
                dtfyhz = md.all.sql.getProcDt("_sp_getStartDayAndEndDay '" + vqsrq + "','" + vjzrq + "'");
                for (int i = 0; i < dtfyhz.Rows.Count; i++)
                {
                    // Same subqueries as the whole-range branch, with the bounds taken from the
                    // current dtfyhz row. The cost subquery again reads 3010 costs only up to that
                    // row's fendDay.
                    vqjpfsr = "(select 0 id,sum(fje) fje from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid "
                                + "where t1.ftype=3020 and t1.fshr>0 and t1.frq>='" + dtfyhz.Rows[i]["fstartDay"].ToString() + "' and t1.frq<='" + dtfyhz.Rows[i]["fendDay"].ToString() + "')";
                    vqjpossr = "(select 0 id,sum(fssje) fje from t_iostock t1 "
                                    + "where t1.ftype=3030 and t1.fshr>0 and t1.frq>='" + dtfyhz.Rows[i]["fstartDay"].ToString() + "' and t1.frq<='" + dtfyhz.Rows[i]["fendDay"].ToString() + "')";
                    vqjpysr = "(select 0 id,sum(fje) fje from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid "
                                    + "where t1.ftype=3150 and t1.fshr>0 and t1.frq>='" + dtfyhz.Rows[i]["fstartDay"].ToString() + "' and t1.frq<='" + dtfyhz.Rows[i]["fendDay"].ToString() + "')";
                    vqjqtsr = "(select 0 id,sum(fje) fje from t_iocw t1 inner join t_iocwentry t2 on t1.fid=t2.fid "
                                    + "where t1.ftype=6050 and t1.fshr>0 and t1.fcylrfx=1 and t1.frq>='" + dtfyhz.Rows[i]["fstartDay"].ToString() + "' and t1.frq<='" + dtfyhz.Rows[i]["fendDay"].ToString() + "')";
                    vqjxscb = "( select 0 id,sum(xssl.fsl*cbj.fcbj) fje from "
                                    + "(select t2.fwl,sum(t2.fsl) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid "
                                    + "where t1.ftype in (3020,3030) and t1.fshr>0 and t2.fje>0 and t2.fsl>0 and t1.frq>='" + dtfyhz.Rows[i]["fstartDay"].ToString() + "' and t1.frq<='" + dtfyhz.Rows[i]["fendDay"].ToString() + "' group by t2.fwl) xssl "
                                    + "inner join (select t2.fwl,sum(fje)/sum(fsl) fcbj from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where "
                                    + " t1.ftype=3010 and t1.fshr>0 and t2.fje>0 and t2.fsl>0 and t1.frq<='" + dtfyhz.Rows[i]["fendDay"].ToString() + "' group by t2.fwl) cbj on xssl.fwl=cbj.fwl ) ";
                    vqjpkzc = "(select 0 id,sum(fje) fje from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid "
                                    + "where t1.ftype=3160 and t1.fshr>0 and t1.frq>='" + dtfyhz.Rows[i]["fstartDay"].ToString() + "' and t1.frq<='" + dtfyhz.Rows[i]["fendDay"].ToString() + "')";
                    vqjqtzc = "(select 0 id,sum(fje) fje from t_iocw t1 inner join t_iocwentry t2 on t1.fid=t2.fid "
                                    + "where t1.ftype=6060 and t1.fshr>0 and t1.fcylrfx=1 and t1.frq>='" + dtfyhz.Rows[i]["fstartDay"].ToString() + "' and t1.frq<='" + dtfyhz.Rows[i]["fendDay"].ToString() + "')";
                    // Each sub-period adds a block that begins with " union all ", so the batch
                    // becomes one select per sub-period.
                    b.searchsqlstr = b.searchsqlstr + " union all " + " select '" + dtfyhz.Rows[i]["fstartDay"].ToString() + " 至 " + dtfyhz.Rows[i]["fendDay"].ToString() + "' 统计期间,isnull(t1.fje,0) 期间批发收入,isnull(t2.fje,0) 期间POS收入,isnull(t3.fje,0) 期间盘盈收入,isnull(t4.fje,0) 期间其他收入,"
                                    + "isnull(t5.fje,0) 期间销售成本,isnull(t6.fje,0) 期间盘亏支出,isnull(t7.fje,0) 期间其他支出,(isnull(t1.fje,0)+isnull(t2.fje,0)+isnull(t3.fje,0)+isnull(t4.fje,0))-(isnull(t5.fje,0)+isnull(t6.fje,0)+isnull(t7.fje,0)) 利润分析"
                                    + " from " + vtemp + " t0 ";
                    b.searchsqlstr = b.searchsqlstr + " left join " + vqjpfsr + "   t1  on t0.id=t1.id";
                    b.searchsqlstr = b.searchsqlstr + " left join " + vqjpossr + "  t2  on t0.id=t2.id";
                    b.searchsqlstr = b.searchsqlstr + " left join " + vqjpysr + "   t3  on t0.id=t3.id";
                    b.searchsqlstr = b.searchsqlstr + " left join " + vqjqtsr + "   t4  on t0.id=t4.id";
                    b.searchsqlstr = b.searchsqlstr + " left join " + vqjxscb + " t5  on t0.id=t5.id";
                    b.searchsqlstr = b.searchsqlstr + " left join " + vqjpkzc + "    t6  on t0.id=t6.id";
                    b.searchsqlstr = b.searchsqlstr + " left join " + vqjqtzc + "    t7  on t0.id=t7.id";
                }
                // " union all " is 11 characters, so Substring(11) removes the leading separator
                // from the first block. If the procedure returned no rows, the string stays empty
                // and nothing is cut.
                if (b.searchsqlstr != "") b.searchsqlstr = b.searchsqlstr.Substring(11, b.searchsqlstr.Length - 11);
            }
            // With an empty batch no query runs, and grid1 keeps whatever it was bound to before.
            if (b.searchsqlstr != "")
            {dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            }
            // These calls run after binding so the per-user decimal places, column visibility and
            // widths apply to the columns of the newly bound table.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);//设置小数位数
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);//设置列显示隐藏
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            // Only visible columns get the auto-filter row and a checked-list filter popup.
            for (int j = 0; j < view1.Columns.Count; j++)
            {
                if (view1.Columns[j].Visible)
                {
                    view1.Columns[j].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[j].OptionsFilter.AllowFilter = true;
                    view1.Columns[j].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }
            // The first assignment moves focus away, so the second is a real change and
            // FocusedRowChanged fires even when the saved handle equals the current one.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
        }
        private void getwlmx()
        {
            if (view1.FocusedRowHandle < 0) return;
        }

        //搜索单据
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            // md.all.startxc and endxc bracket the reload, as they do in every long-running
            // handler here.
            md.all.startxc();
            getlist();
            md.all.endxc();
        }

        private void resettool()
        {

        }

        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows show their 1-based number, so handle 0 shows "1". Negative handles, such
            // as group rows, keep their default text. The auto-filter row is labelled 筛选 instead.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Info.DisplayText = "筛选";
            }
        }
        //改变焦点行
        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            getwlmx();

        }
        //在列表里面进行查找
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Applies a find filter on view1 with the trimmed text; the editor is hidden in the
            // designer.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());

        }


        //排序后
        private void view1_EndSorting(object sender, EventArgs e)
        {
            // After a sort or grouping change, focus returns to the first row handle; the view2
            // handlers do the same for the lower grid.
            view1.FocusedRowHandle = 0;

        }
        //分组后
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;

        }

        private void view2_EndSorting(object sender, EventArgs e)
        {
            view2.FocusedRowHandle = 0;

        }

        private void view2_EndGrouping(object sender, EventArgs e)
        {
            view2.FocusedRowHandle = 0;
        }


         /// <summary>
         /// Reads the 内码 text of every data row into hassamefids, leaving 0 where the text is
         /// blank. It then returns the distinct values in first-seen order; for example 5,3,5,0
         /// gives [5,3,0]. The local list b hides the field b inside this method.
         /// </summary>
         private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32((view1.GetRowCellDisplayText(i, "内码")));
            }
            List<int> b = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (b.IndexOf(hassamefids[i]) == -1)
                    b.Add(hassamefids[i]);
            }
            return b.ToArray();
        }
        #region button函数

        private void toolAdd_Click(object sender, EventArgs e)
        {
            // getRight returns 0 when the right is refused, and the handler stops there.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.add, 0, true) == 0) return;
            md.all.startxc();
            // fid 0 is set on the shared bill before the b_qtfk form is built from it.
            b.fid = 0;
            b_qtfk in1 = new b_qtfk(b);
            in1.Show();
            in1.Activate();
            md.all.endxc();
        }

        //查看单据
        public void toolShow_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0) return;
            if (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            md.all.startxc();
            // The focused row's 内码 becomes b.fid, and the b_qtfk form also receives the distinct
            // id list from getFids.
            b.fid = System.Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_qtfk in1 = new b_qtfk(b);
            in1.fids = getFids();
            in1.Show();
            in1.Activate();
            md.all.endxc();
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void view2_DoubleClick(object sender, EventArgs e)
        {
        }
        //删除单据
        private void toolDel_Click(object sender, EventArgs e)
        {
            // Requires a focused row with a non-blank 内码 before anything else.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            try
            {
                // When approval applies, the record is looked up first: a missing row or an fshr
                // above 0 ends the delete with a message, and the latter also refreshes the list.
                // Any exception in this block is swallowed, and the handler goes on to the
                // permission check.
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
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch { }
            // The permission check also passes the creator id read from 制单人内码.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.del, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult result = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // The delete statements for the header table and any non-empty ftbl1 to ftbl3 are
                // joined into one batch. All are keyed by the same fid and sent in a single
                // procUpdate call.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "") action = action + " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") action = action + " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") action = action + " delete from " + b.ftbl3 + " where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }
        //审核
        private void toolCheck_Click(object sender, EventArgs e)
        {
            
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.chk, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            b.fid = System.Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The update runs only when md.all.bill.chkshenhe returns false for this fid, table
            // and 单号.
            if (!md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                // One batch stamps the header with the user id and the server time in fshr and
                // fshrq, and sets fshzt to 1 in ftbl1.
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                action = action + " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid;
                md.all.sql.procUpdate(action);//执行审核过程
                if (b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            }
            // The list reloads whether or not the update ran.
            getlist();
            md.all.endxc();
        }
        //反审
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.chkback, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            b.fid = System.Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Mirror of the check action: it runs only when chkfanshenhe returns false, then
            // resets fshr to 0, clears fshrq and sets fshzt to 0.
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                action = action + " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid;
                md.all.sql.procUpdate(action);//执行反审过程
                if (b.fmsgfs == 1) md.all.alert("反审成功！", 1);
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
            // An exception in the row guard is ignored, and the handler goes on to the print
            // permission check and the preview.
            try
            {
                if (view1.DataRowCount == 0) return;
            }
            catch { }
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.pri, 0, true) == 0) return;

            this.view1.ShowPrintPreview();
        }
        //打印明细
        private void toolPrintDetails_Click(object sender, EventArgs e)
        {
            // Same guard and permission as toolPrint_Click, but applied to view2, the lower grid.
            try
            {
                if (view2.DataRowCount == 0 || view2.GetRowCellDisplayText(view2.FocusedRowHandle, "内码") == "") return;
            }
            catch { }
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.pri, 0, true) == 0) return;

            this.view2.ShowPrintPreview();
        }
        //刷新
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        #endregion
        #region 导出
        //导出Excel
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            // The export handlers differ only in their file filter and DevExpress export provider.
            // All four need the export right, do nothing when the dialog returns an empty name,
            // and always export view1.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.export, 0, true) == 0) return;
            string filename;
            filename = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (filename != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(filename), this.view1);
            }
        }
        //导出Html
        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.export, 0, true) == 0) return;
            string filename;
            filename = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (filename != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(filename), this.view1);
            }
        }
        //导出xml
        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.export, 0, true) == 0) return;
            string filename;
            filename = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (filename != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(filename), this.view1);
            }
        }
        //导出文本
        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.export, 0, true) == 0) return;
            string filename;
            filename = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (filename != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(filename), this.view1);
            }
        }


        #endregion

        
        #region 关闭
        //回到主菜单
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is assumed to sit inside a tab page whose parent is a tab control,
                // reached through dynamic. Closing the tab at index 3 then selects index 2. Any
                // failure, such as an index of -1 or a form that is not hosted in tabs, is
                // ignored, and the form is closed in any case.
                object page = this.Parent;
                dynamic tabs = this.Parent.Parent;
                int index = tabs.SelectedTabPageIndex;
                index = index - 1;
                tabs.TabPages.Remove(page);
                try
                {
                    tabs.SelectedTabPageIndex = index;
                }
                catch
                {

                }
            }
            catch
            {

            }
            Close();
        }  
        #endregion 

        #region 设置
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            // After the modal decimal dialog closes, the decimals are reapplied to view1 and the
            // footer summaries are rebuilt.
            md.setListColNumBit f = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            // After the modal visibility dialog closes, the saved column visibility is reapplied
            // to view1.
            md.setListColVisible f = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }
        #endregion 
        #region 分组展开函数 
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Toggles whether grouped columns stay visible as columns, and keeps the menu check
            // mark in line with the view.
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;
        }
        
        #endregion 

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
            // Setting GroupCount to 0 removes every grouping from view1.
            view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Expands every group and then collapses the deepest level. With two grouped columns,
            // level 1 collapses, so the outer groups stay open and show their inner groups closed.
            view1.ExpandAllGroups(); view1.CollapseGroupLevel(view1.GroupCount - 1);
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Shows or hides the lower grid grid2; this button is hidden in the designer.
            grid2.Visible = !grid2.Visible;
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            md.all.alert("利润=（期间批发收入+期间POS收入+期间盘盈收入+期间其他收入）-（期间销售成本+期末采购收入+期间盘亏支出+期间其他支出）", 1);
        }
    }
}
