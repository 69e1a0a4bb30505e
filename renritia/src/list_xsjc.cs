/*
 * Shows a stock-versus-sales report in a DevExpress grid. getlist builds one SQL query from the
 * date range, the optional warehouse and the month-split checkbox, stores it in the shared bill
 * object's searchsqlstr, loads the result into grid1 and reapplies the user's saved decimals,
 * visibility and widths. For each item, colour and size the query joins opening stock, closing
 * stock, period sales and current stock, then derives a sales-to-closing-stock ratio and an
 * estimated days of stock. The constructor sets default dates, binds handlers and then runs
 * getlist before setColSummary, because the summary needs the columns the query creates. The
 * toolbar handlers reuse the bill object for rights checks, delete, check, uncheck, print and
 * export, and refresh by calling getlist again.
 */
using md;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraExport;

namespace renritia
{
    public partial class list_xsjc : Form
    {
        /// <summary>
        /// Shared bill descriptor. getlist writes the report SQL into its searchsqlstr, and the
        /// delete, check and view handlers set its fid and build statements from its table names
        /// (ftbl, ftbl1 to ftbl3).
        /// </summary>
        public all.bill b;
        /// <summary>
        /// Filled by getFids with the "内码" value of every data row, in view order, before the
        /// values are de-duplicated.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// ORs one extra extended window style bit into the creation parameters of this form's
        /// window.
        /// </summary>
        protected override CreateParams CreateParams { get { CreateParams cp = base.CreateParams; cp.ExStyle |= 0x02000000; return cp; } }
        /// <summary>
        /// dt holds the last report result and is also reused by toolDel_Click for its status
        /// lookup. dtfyhz holds the month ranges used when the month-split box is checked.
        /// </summary>
        DataTable dt, dt1, dtfyhz;
        /// <summary>
        /// Title used with all.sys.getRightID to look up this user's rights for add, delete, check,
        /// uncheck, print and export. It is copied from b.ftitle in the constructor.
        /// </summary>
        string qxtitle = "", qxtitle1;
        /// <summary>
        /// Batch of SQL statements sent in one procUpdate call by the delete, check and uncheck
        /// handlers.
        /// </summary>
        string action = "";
        /// <summary>
        /// Subquery text fragments that getlist rebuilds on each run. vtemp lists the items, vqckc
        /// gives opening stock, vqmkc closing stock, vqjxs period sales and vjskc current stock.
        /// </summary>
        string vtemp = "", vqckc = "", vqmkc = "", vqjxs = "", vjskc = "";
        /// <summary>
        /// Row handle focused before a reload, so the same position can be focused again after
        /// getlist rebinds the grid.
        /// </summary>
        int vselRow;

        public list_xsjc(all.bill _b)
        {
            // The designer controls must exist before the styling, date defaults and handler
            // wiring below touch them.
            InitializeComponent();
            b = _b;
            setViewStyle();

            qxtitle = b.ftitle;

            // The server computes the first day of the month two months back, formatted yyyy-MM-dd
            // (style 23). For a server date in month M, the range starts on day 1 of M-2.
            fqsrq.Text = all.sql.getProcDt("select convert(varchar(20),DATEADD(mm,DATEDIFF(mm,0,dateadd(month,-2,getdate())),0),23)").Rows[0][0].ToString();
            // The end date is the day before the first of next month, which is the last day of the
            // current month. Together with the line above, the default covers three whole months.
            fjzrq.Text = all.sql.getProcDt("select convert(varchar(20),dateadd(d,-1,DATEADD(mm,DATEDIFF(mm,0,getdate())+1,0)),23)").Rows[0][0].ToString();

            all.dev.bandSearchLookUpEdit("仓库", fckc);


            view1.IndicatorWidth = 52;
            // Both views share one indicator painter. The wider indicator (52) leaves room for row
            // numbers.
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


            // When the bill needs no checking, the check, uncheck and separator items stay hidden.
            // They are already hidden in the designer.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            // getlist has to run first, because setColSummary attaches footers to columns that
            // only exist once the query result is bound.
            getlist();
            setColSummary();
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {
        }

        public void setColSummary()
        {
            // Passes the form name, the view, two parallel arrays of column names and the user id.
            // Changing a column alias in getlist's SELECT means changing these names too.
            b.setColSummary(this.Name, view1, new string[] { "期末库存量", "期间销售量", "", "当前即时库存" }, new string[] { "期末库存量", "期间销售量", "", "当前即时库存" }, all.sys.userid);
        }

        private void setViewStyle()
        {
            // Both views are read-only, with a full-row focus frame and fixed-width columns.
            // Header HTML drawing is on and header wrapping is off.
            view1.OptionsView.ColumnAutoWidth = false;
            view1.ColumnPanelRowHeight = 42;
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;



            view2.OptionsView.ColumnAutoWidth = false;
            view2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            view2.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            view2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view2.OptionsBehavior.Editable = false;
            view2.OptionsSelection.EnableAppearanceFocusedCell = false;
            view2.OptionsView.AllowHtmlDrawHeaders = true;
            view2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }


        private void getlist()
        {
            string qckc = "";

            // Widths are saved only while the view has data rows. This keeps the user's saved
            // widths from being overwritten by an empty grid's columns before setViewWidth
            // reapplies them below.
            if (view1.DataRowCount > 0)
                all.view.saveViewWidth(this, view1, all.sys.userid);
            vselRow = view1.FocusedRowHandle;

            // An empty warehouse selection is set to 0 before the filter is built. The warehouse
            // clause is added only when the editor shows text.
            if (fckc.Text == "" || fckc.EditValue == null) fckc.EditValue = 0;
            // qckc is a fragment such as " and fckc='5'" with quotes doubled. Each subquery
            // renames fckc to its own column: 出库仓内码 in the view, frkc for incoming rows, and fckc
            // unchanged for outgoing rows and sales.
            if (fckc.Text != "") qckc = " and fckc='" + Convert.ToString(fckc.EditValue).Replace("'", "''") + "'";


            if (!ffyhz.Checked)
            {
                b.searchsqlstr = "";


                // Item list: every item, colour and size that had a 3020 or 3030 row in the
                // period, plus every one with total stock above 0 in v_wlyscm. distinct gives one
                // t0 row per item, colour and size.
                vtemp = " ( select distinct 商品内码,颜色内码,尺码内码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,颜色,尺码,单位 from "
                + "          (select 商品内码,颜色内码,尺码内码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,颜色,尺码,单位 from v_iowl where 表单内码 in (3020,3030) and 日期>='" + fqsrq.Text + "' and 日期<='" + fjzrq.Text + "' " + qckc.Replace("fckc", "出库仓内码") + " union all select 内码,颜色内码,尺码内码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,颜色,尺码,单位 from v_wlyscm where 总库存>0 )"
                + "         t0 ) ";

                // Opening stock is the sum of checked (fshr>0) incoming quantities (fio=1) minus
                // outgoing ones (fio=-1), strictly before the start date. For example, 100 in and
                // 30 out gives 70.
                vqckc = " ( select qckc.fwl,qckc.fys,qckc.fcm,sum(qckc.fsl) fsl from (select fwl,fys,fcm,isnull(sum(fsl),0) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t2.fio=1 and t1.fshr>0 and t1.frq<'" + fqsrq.Text + "' " + qckc.Replace("fckc", "frkc") + " group by t2.fwl,t2.fys,t2.fcm union all select fwl,fys,fcm,isnull(sum(-fsl),0) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t2.fio=-1 and t1.fshr>0 and t1.frq<'" + fqsrq.Text + "' " + qckc + " group by t2.fwl,t2.fys,t2.fcm ) qckc group by qckc.fwl,qckc.fys,qckc.fcm ) ";

                // Closing stock uses the same in-minus-out sum as opening stock, but it includes
                // rows dated on or before the end date.
                vqmkc = " ( select qckc.fwl,qckc.fys,qckc.fcm,sum(qckc.fsl) fsl from (select fwl,fys,fcm,isnull(sum(fsl),0) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t2.fio=1 and t1.fshr>0 and t1.frq<='" + fjzrq.Text + "' " + qckc.Replace("fckc", "frkc") + " group by t2.fwl,t2.fys,t2.fcm union all select fwl,fys,fcm,isnull(sum(-fsl),0) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t2.fio=-1 and t1.fshr>0 and t1.frq<='" + fjzrq.Text + "' " + qckc + " group by t2.fwl,t2.fys,t2.fcm ) qckc group by qckc.fwl,qckc.fys,qckc.fcm ) ";

                // Period sales sum the checked rows of form types 3020 and 3030 dated within the
                // range, both ends included.
                vqjxs = " ( select t2.fwl,t2.fys,t2.fcm,sum(t2.fsl) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t1.ftype in (3020,3030) and t1.frq>='" + fqsrq.Text + "' and t1.frq<='" + fjzrq.Text + "' " + qckc + " and t1.fshr>0 group by t2.fwl,t2.fys,t2.fcm ) ";

                // Current stock reads t_kcmxb with no date. The Replace turns " and fckc='5'" into
                // " where fck ='5'", and with no warehouse it sums all rows.
                vjskc = " ( select fwl,fys,fcm,sum(fsl) fsl from t_kcmxb " + qckc.Replace(" and fckc", " where fck ") + " group by fwl,fys,fcm ) ";

                // Builds the single-period row. The ratio is round(sales / closing, 2), or 0 when
                // closing stock is 0. Days of stock is current stock × days in range / sales, or
                // null when sales are 0. For example, current 60, a 90-day range and 20 sold give
                // 60×90/20 = 270.
                b.searchsqlstr = " select t0.商品内码,t0.颜色内码,t0.尺码内码,'" + fqsrq.Text + " 至 " + fjzrq.Text + "' 统计期间,t0.品牌,t0.商品编号,t0.品名,t0.单位,isnull(t2.fsl,0) 期末库存量,isnull(t3.fsl,0) 期间销售量,case when isnull(t2.fsl,0)=0 then 0 else round(isnull(t3.fsl,0)/t2.fsl,2) end 销量占期末库存比,isnull(t4.fsl,0) 当前即时库存,case when isnull(t3.fsl,0)=0 then null else isnull(t4.fsl,0)*(datediff(day,'" + fqsrq.Text + "','" + fjzrq.Text + "'))/isnull(t3.fsl,0) end 当前库存预计销售天数 from " + vtemp + " t0 ";
                // All joins are left joins on item, colour and size, so items missing from a
                // subquery still appear. isnull turns their quantities into 0.
                b.searchsqlstr += " left join " + vqckc + "   t1  on t0.商品内码=t1.fwl and t0.颜色内码=t1.fys and t0.尺码内码=t1.fcm ";
                b.searchsqlstr += " left join " + vqmkc + "  t2  on t0.商品内码=t2.fwl and t0.颜色内码=t2.fys and t0.尺码内码=t2.fcm ";
                b.searchsqlstr += " left join " + vqjxs + "  t3  on t0.商品内码=t3.fwl and t0.颜色内码=t3.fys and t0.尺码内码=t3.fcm ";
                b.searchsqlstr += " left join " + vjskc + "  t4  on t0.商品内码=t4.fwl and t0.颜色内码=t4.fys and t0.尺码内码=t4.fcm ";
            }
            else
            {
                b.searchsqlstr = "";

                // The stored procedure returns one row per month with fstartDay and fendDay. Each
                // row adds one union branch whose period label is that month's range.
                dtfyhz = all.sql.getProcDt("_sp_getStartDayAndEndDay '" + fqsrq.Text + "','" + fjzrq.Text + "'");
                for (int i = 0; i < dtfyhz.Rows.Count; i++)
                {
                    vtemp = " ( select distinct 商品内码,颜色内码,尺码内码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,颜色,尺码,单位 from "
                    + "          (select 商品内码,颜色内码,尺码内码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,颜色,尺码,单位 from v_iowl where 表单内码 in (3020,3030) and 日期>='" + dtfyhz.Rows[i][@"fstartDay"].ToString() + "' and 日期<='" + dtfyhz.Rows[i][@"fendDay"].ToString() + "' " + qckc.Replace("fckc", "出库仓内码") + " union all select 内码,颜色内码,尺码内码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,颜色,尺码,单位 from v_wlyscm where 总库存>0 )"
                    + "         t0 ) ";

                    vqckc = " ( select qckc.fwl,qckc.fys,qckc.fcm,sum(qckc.fsl) fsl from (select fwl,fys,fcm,isnull(sum(fsl),0) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t2.fio=1 and t1.fshr>0 and t1.frq<'" + dtfyhz.Rows[i][@"fstartDay"].ToString() + "' " + qckc.Replace("fckc", "frkc") + " group by t2.fwl,t2.fys,t2.fcm union all select fwl,fys,fcm,isnull(sum(-fsl),0) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t2.fio=-1 and t1.fshr>0 and t1.frq<'" + dtfyhz.Rows[i][@"fstartDay"].ToString() + "' " + qckc + " group by t2.fwl,t2.fys,t2.fcm ) qckc group by qckc.fwl,qckc.fys,qckc.fcm ) ";

                    vqmkc = " ( select qckc.fwl,qckc.fys,qckc.fcm,sum(qckc.fsl) fsl from (select fwl,fys,fcm,isnull(sum(fsl),0) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t2.fio=1 and t1.fshr>0 and t1.frq<='" + dtfyhz.Rows[i][@"fendDay"].ToString() + "' " + qckc.Replace("fckc", "frkc") + " group by t2.fwl,t2.fys,t2.fcm union all select fwl,fys,fcm,isnull(sum(-fsl),0) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t2.fio=-1 and t1.fshr>0 and t1.frq<='" + dtfyhz.Rows[i][@"fendDay"].ToString() + "' " + qckc + " group by t2.fwl,t2.fys,t2.fcm ) qckc group by qckc.fwl,qckc.fys,qckc.fcm ) ";

                    vqjxs = " ( select t2.fwl,t2.fys,t2.fcm,sum(t2.fsl) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t1.ftype in (3020,3030) and t1.frq>='" + dtfyhz.Rows[i][@"fstartDay"].ToString() + "' and t1.frq<='" + dtfyhz.Rows[i][@"fendDay"].ToString() + "' " + qckc + " and t1.fshr>0 group by t2.fwl,t2.fys,t2.fcm ) ";

                    vjskc = " ( select fwl,fys,fcm,sum(fsl) fsl from t_kcmxb " + qckc.Replace(" and fckc", " where fck ") + " group by fwl,fys,fcm ) ";

                    b.searchsqlstr += " union all ";
                    // Same columns as the single-period query, but days of stock uses a fixed 30
                    // days per month instead of the range's day count.
                    b.searchsqlstr += " select t0.商品内码,t0.颜色内码,t0.尺码内码,'" + dtfyhz.Rows[i][@"fstartDay"].ToString() + " 至 " + dtfyhz.Rows[i][@"fendDay"].ToString() + "' 统计期间,t0.品牌,t0.商品编号,t0.品名,t0.单位,isnull(t2.fsl,0) 期末库存量,isnull(t3.fsl,0) 期间销售量,case when isnull(t2.fsl,0)=0 then 0 else round(isnull(t3.fsl,0)/t2.fsl,2) end 销量占期末库存比,isnull(t4.fsl,0) 当前即时库存,case when isnull(t3.fsl,0)=0 then null else isnull(t4.fsl,0)*30/isnull(t3.fsl,0) end 当前库存预计销售天数 from " + vtemp + " t0 ";
                    b.searchsqlstr += " left join " + vqckc + "   t1  on t0.商品内码=t1.fwl and t0.颜色内码=t1.fys and t0.尺码内码=t1.fcm ";
                    b.searchsqlstr += " left join " + vqmkc + "  t2  on t0.商品内码=t2.fwl and t0.颜色内码=t2.fys and t0.尺码内码=t2.fcm ";
                    b.searchsqlstr += " left join " + vqjxs + "  t3  on t0.商品内码=t3.fwl and t0.颜色内码=t3.fys and t0.尺码内码=t3.fcm ";
                    b.searchsqlstr += " left join " + vjskc + "  t4  on t0.商品内码=t4.fwl and t0.颜色内码=t4.fys and t0.尺码内码=t4.fcm ";
                }
                // Every branch is prefixed with " union all ", which is 11 characters. Cutting 11
                // from the front removes the first prefix so the SQL starts with select. If the
                // procedure returns no months, the string stays empty.
                if (b.searchsqlstr != "") b.searchsqlstr = b.searchsqlstr.Substring(11, b.searchsqlstr.Length - 11);
            }

            // An empty query skips the reload, so grid1 keeps its previous data source.
            if (b.searchsqlstr != "")
            {
                dt = all.sql.getProcDt(b.searchsqlstr);
                grid1.DataSource = dt;
            }
            // The saved per-user settings are applied in order: decimals, then visibility, then
            // widths. The first three columns (item, colour and size ids) are hidden before the
            // visibility defaults are recorded.
            all.view.saveColNumBit_Init(this, dt, view1.Name, all.sys.userid);
            all.view.setColNumBit(this, view1, all.sys.userid);
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;
            all.view.saveColVisible_Init(this, view1, all.sys.userid);
            all.view.setColVisible(this, view1, all.sys.userid);
            all.view.setViewWidth(this, view1, all.sys.userid);

            // Only visible columns get the auto-filter row and checked-list filter popups.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible == true)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            }
            //显示分组
            view1.GroupCount = 1;
            view1.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(view1.Columns["统计期间"], DevExpress.Data.ColumnSortOrder.Ascending) });
            view1.ExpandAllGroups();
            view1.OptionsView.ShowGroupedColumns = true;

            // Focus first moves to the previous handle, so the final assignment to vselRow is a
            // real focus change, which fires view1_FocusedRowChanged again.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
        }

        private void getwlmx()
        {
            // Returns when no data row is focused, for example on a group row or the auto-filter
            // row, whose handles are negative.
            if (view1.FocusedRowHandle < 0) return;

        }


        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            // The reload runs between all.startxc and all.endxc, as the refresh button's handler
            // does too.
            all.startxc();
            getlist();
            all.endxc();
        }


        private void resettool()
        {
        }
        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows are numbered from 1 (handle 0 shows 1). The auto-filter row shows "筛选"
            // instead of a number.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Info.DisplayText = "筛选";
            }
        }
        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            getwlmx();

        }

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // The trimmed keyword is applied as the view's find filter each time the text changes.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }

        private void view1_EndSorting(object sender, EventArgs e)
        {
            // After any re-sort or regroup, focus returns to the top row.
            view1.FocusedRowHandle = 0;
        }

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
        /// Collects the "内码" ids of all data rows in view order, keeping only the first of each
        /// duplicate. Blank cells leave 0 in the array, so 5,5,blank,7 gives [5,0,7].
        /// toolShow_Click passes the result to the opened form as its list of ids.
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }

            List<int> saveRefsIris = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (saveRefsIris.IndexOf(hassamefids[i]) == -1)
                    saveRefsIris.Add(hassamefids[i]);
            }
            return saveRefsIris.ToArray();//返回
        }

        //新建
        private void toolAdd_Click(object sender, EventArgs e)
        {
            // Opening a new bill needs the add right. b.fid = 0 tells b_qtfk to start an empty
            // bill.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.add) == 0) return;

            all.startxc();
            b.fid = 0;
            b_qtfk frm = new b_qtfk(b);
            frm.Show();
            frm.Activate();
            all.endxc();
        }

        //查看
        public void toolShow_Click(object sender, EventArgs e)
        {
            // Needs a focused row with a non-empty "内码". That id becomes b.fid, so the opened form
            // shows that bill.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_qtfk frm = new b_qtfk(b);
            frm.fids = getFids();
            frm.Show();
            frm.Activate();
            all.endxc();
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
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;


            try
            {
                if (b.fshbz != "无需审核")
                {
                    // When bills need checking, the live fshr is read first. A missing row or a
                    // checked bill (fshr>0) stops the delete, and the checked case also refreshes
                    // the list. Any exception is swallowed, and the handler goes on to the rights
                    // check.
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
                }
            }
            catch { }
            // The delete right is checked against the bill's creator id from the "制单人内码" column.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.del, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0) return;


            DialogResult dr = MessageBox.Show("确定要删除此单据吗？", all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // Deletes the header row and the rows in each non-empty extra table with the same
                // fid, all in one batch, then reloads the list.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "") action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") action += " delete from " + b.ftbl3 + " where fid=" + b.fid;

                all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }


        //审核
        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.check, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0) return;

            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Checking goes ahead only when chkshenhe returns true. It stamps the checker id and
            // time on the header and sets fshzt=1 on the ftbl1 rows. The list is reloaded either
            // way.
            if (all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                action += " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid;
                all.sql.procUpdate(action);
                if (b.fmsgsh == 1) all.alert("审核成功！", 1);

            }
            getlist();
            all.endxc();
        }
        //反审
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.uncheck, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0) return;

            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Unlike checking, the reset runs when chkfanshenhe returns false. It clears the
            // checker and the check time and sets fshzt back to 0.
            if (!all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                action += " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid;
                all.sql.procUpdate(action);
                if (b.fmsgfs == 1) all.alert("反审成功！", 1);
            }
            getlist();
            all.endxc();
        }
        private void toolPrintView_Click(object sender, EventArgs e)
        {


        }

        private void toolPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty list or missing print right: nothing is shown. Otherwise a print preview
                // of view1 opens.
                if (view1.DataRowCount == 0) return;
            }
            catch
            { }

            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.print) == 0) return;

            view1.ShowPrintPreview();
        }

        private void toolPrintDetails_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the detail grid view2. It needs a focused row with a non-empty "内码" and
                // the print right.
                if (view2.DataRowCount == 0 || view2.GetRowCellDisplayText(view2.FocusedRowHandle, "内码") == "") return;
            }
            catch
            { }

            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.print) == 0) return;

            view2.ShowPrintPreview();
        }


        private void toolRefresh_Click(object sender, EventArgs e)
        {
            all.startxc();
            this.getlist();
            all.endxc();
        }

        private void toolToExcel_Click(object sender, EventArgs e)
        {
            // Each export first needs the export right. A cancelled save dialog, which returns "",
            // skips the export. Each export writes view1 through a different DevExpress export
            // provider.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.daochu) == 0) return;


            string file = all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (file != "")
            {
                all.view.exportToX(new ExportXlsProvider(file), view1);
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.daochu) == 0) return;

            string file = all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (file != "")
            {
                all.view.exportToX(new ExportHtmlProvider(file), view1);
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.daochu) == 0) return;

            string file = all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (file != "")
            {
                all.view.exportToX(new ExportXmlProvider(file), view1);
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.daochu) == 0) return;

            string file = all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (file != "")
            {
                all.view.exportToX(new ExportTxtProvider(file), view1);
            }
        }

        //关闭
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is treated as hosted in a tab page whose parent has
                // SelectedTabPageIndex and TabPages. Its page is removed and the previous tab is
                // selected. Any exception from these dynamic calls is swallowed, and the form is
                // closed anyway.
                dynamic page = this.Parent;
                dynamic tabs = this.Parent.Parent;
                int p = tabs.SelectedTabPageIndex;
                tabs.TabPages.Remove(page);
                try
                {
                    tabs.SelectedTabPageIndex = p - 1;
                }
                catch { }
            }
            catch { }
            this.Close();
        }
        //列表设置
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            // After the settings dialog closes, the saved decimals are reapplied and the summaries
            // rebuilt, so footers follow the new decimal places.
            setListColNumBit frm = new setListColNumBit(this.Name, view1.Name, all.sys.userid);
            frm.ShowDialog();
            all.view.setColNumBit(this, view1, all.sys.userid);
            setColSummary();
        }
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            setListColVisible frm = new setListColVisible(this.Name, view1.Name, all.sys.userid);
            frm.ShowDialog();
            all.view.setColVisible(this, view1, all.sys.userid);
        }

        //是否显示分组列
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Toggles whether the grouped period column also shows as a normal column, and keeps
            // the menu item's check mark in sync.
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
            // Removes grouping, so rows show flat. The next getlist sets GroupCount back to 1.
            view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Expands everything, then collapses the deepest group level. With the single period
            // grouping (GroupCount 1) this collapses level 0, hiding all rows under their period
            // headers.
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Shows or hides the bottom detail grid.
            grid2.Visible = !grid2.Visible;
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            // Shows a message box with the profit formula text.
            all.alert("利润=（期间批发收入+期间POS收入+期间盘盈收入+期间其他收入+期末库存商品余额）-（期间采购收入+期间其他支出）", 1);
        }

    }
}
