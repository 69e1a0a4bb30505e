/*
 * Builds a per-customer receivables report for a date range, with a per-customer document list
 * underneath. The constructor sets the default dates, wires the grid events and calls getlist.
 * getlist runs one aggregate query, binds it to grid1 and reapplies each user's saved column
 * settings. Every focus change in view1 runs getwlmx, which reloads grid2 with the focused
 * customer's audited documents. The toolbar handlers act on view1's focused row through its hidden
 * "内码" id, and they share the b, dt and vselRow fields with the loaders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace renritia
{
    public class list_xswlz : System.Windows.Forms.Form
    {

        #region
        /// <summary>
        /// Adds one extended window style bit to the base creation parameters each time the handle
        /// is created, leaving all other base settings unchanged.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        private ToolStripButton toolExit;
        private Panel ptop;
        private DevExpress.XtraEditors.SimpleButton btnsmlsearch;
        /// <summary>
        /// Bill descriptor passed in by the caller; the handlers overwrite its fid with the focused
        /// row's id before opening, deleting or auditing, so it is shared with the forms opened
        /// from here.
        /// </summary>
        public md.all.bill b;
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
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        DevExpress.XtraEditors.LabelControl lblKeyWords;
        private DevExpress.XtraEditors.TextEdit FKeyWords;

        /// <summary>
        /// Summary table bound to grid1 by getlist; toolDel also reuses this field for its audit
        /// lookup, while grid1 keeps referencing the table it was bound to.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Document list for the focused customer, bound to grid2 by getwlmx.
        /// </summary>
        DataTable dt1;

        private string qxtitle1;
        /// <summary>
        /// Permission title copied from b.ftitle; every getRight call resolves its right id from
        /// it.
        /// </summary>
        private string qxtitle = "";
        /// <summary>
        /// SQL batch built by delete, audit and unaudit before it is passed to procUpdate.
        /// </summary>
        private string action = "";
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 启动,加载,back
        public list_xswlz(md.all.bill _b)
        {
            InitializeComponent();

            b = _b;
            setViewStyle();
            qxtitle = b.ftitle;
            // Start date is day 1 of the month two months back, formatted yyyy-MM-dd (style 23),
            // so the default range covers the current month and the two before it.
            fqsrq.Text = md.all.sql.getProcDt("select convert(varchar(20),DATEADD(mm,DATEDIFF(mm,0,dateadd(month,-2,getdate())),0),23)").Rows[0][0].ToString();
            // End date is the last day of the current month: one day before the first day of the
            // next month.
            fjzrq.Text = md.all.sql.getProcDt("select convert(varchar(20),dateadd(d,-1,DATEADD(mm,DATEDIFF(mm,0,getdate())+1,0)),23)").Rows[0][0].ToString();
            // Fills the customer selector; getlist later reads its EditValue as the customer id.
            md.all.dev.bandSearchLookUpEdit("客户", fwldw);
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            FKeyWords.EditValueChanged += new System.EventHandler(this.FKeyWords_EditValueChanged);
            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(this.toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);

            view2.IndicatorWidth = 52;
            // view2 reuses view1's indicator handler, which only uses the event args; view2 gets
            // no focus handler, so nothing cascades from it.
            view2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            view2.EndSorting += new EventHandler(view2_EndSorting);
            view2.EndGrouping += new EventHandler(view2_EndGrouping);
            // Keeps the audit buttons and their separator hidden for bills that need no audit.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            // getlist runs before setColSummary so that view1 already has the columns from dt when
            // the summaries are set.
            getlist();
            setColSummary();
        }
        private void list_resetprice_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region
        /// <summary>
        /// Passes the seven amount captions, once in each of two arrays, along with the form name
        /// and user id, so that the bill applies summaries to those view1 columns.
        /// </summary>
        public void setColSummary()
        {
            b.setColSummary(this.Name, view1, new string[] { "期初应收","期间销售","期间应收","期间实收","期间优惠","期末应收","往来账应收" },
                                new string[] { "期初应收","期间销售","期间应收","期间实收","期间优惠","期末应收","往来账应收" },md.all.sys.userid);
        }
        /// <summary>
        /// Makes both views read-only with fixed column widths, whole-row focus and single-line
        /// HTML headers in the same font.
        /// </summary>
        private void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

            view2.OptionsView.ColumnAutoWidth = false;
            view2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            view2.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            view2.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            view2.OptionsBehavior.Editable = false;
            view2.OptionsSelection.EnableAppearanceFocusedCell = false;
            view2.OptionsView.AllowHtmlDrawHeaders = true;
            view2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }

        /// <summary>
        /// Focused row handle saved before rebinding and restored afterwards. Both getlist and
        /// getwlmx write it, and getwlmx also runs from view1's focus changes during getlist.
        /// </summary>
        private int vselRow;
        /// <summary>
        /// Saves the current widths when rows exist, rebuilds the summary query and binds it. It
        /// then applies the saved decimals, visibility and widths in that order, enables
        /// checked-list filters and restores the focused row.
        /// </summary>
        private void getlist()
        {
            if (view1.DataRowCount > 0) md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            vselRow = view1.FocusedRowHandle;
            int selRow1 = vselRow;
            string fendje = "";
            // An empty customer box adds no condition, so every customer is listed; otherwise the
            // query is limited to t1.fid equal to the selected EditValue.
            if (fwldw.Text == "")
            {
                fendje = fendje + "";
            }
            else if (fwldw.Text != "")
            {
                fendje = fendje + " and t1.fid=" + fwldw.EditValue;
            }
            // Both bounds are yyyy-MM-dd strings, or empty when the editor is empty, and they are
            // spliced into the SQL as literals.
            string qsrq = dateText(fqsrq);
            string jzrq = dateText(fjzrq);
            // Each detail customer row is left-joined with four aggregates per fwldw, counting
            // only documents with fshr>0, which the audit action sets. The aggregates are ftype
            // 3020 amounts before the start date, ftype 6040 amounts before it, and the same two
            // types inside the inclusive range; fendje comes from t_wlmxb. Opening = earlier fje −
            // earlier fyje, and closing = opening + period fje − period fyje. For example, 1000 −
            // 300 = 700 opening, then 700 + 500 − 200 = 1000 closing. Missing joins count as 0
            // through isnull.
            b.searchsqlstr = @"select t1.fid 内码,t1.fname 客户名称,isnull(qcywje,0)-isnull(qcyje,0) 期初应收,isnull(qjywje,0) 期间销售,isnull(qjyje,0) 期间应收,isnull(qjsje,0) 期间实收,isnull(qjmlje,0) 期间优惠,isnull(qcywje,0)-isnull(qcyje,0)   +   isnull(qjywje,0)   -isnull(qjyje,0) 期末应收,isnull(t6.fendje,0) 往来账应收 from t_wldw t1 left join (select t2.fwldw 往来单位,sum(fje) qcywje from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t1.ftype=3020 and t1.fshr>0 and t1.frq<'"+qsrq+"' group by t2.fwldw) t2 on t1.fid=t2.往来单位 left join (select t2.fwldw 往来单位,sum(fyje) qcyje,sum(fje) qcsje,sum(fmlje) qcmlje from t_iocw t1 inner join t_iocwentry t2 on t1.fid=t2.fid where t1.ftype=6040 and t1.fshr>0 and t1.frq<'"+qsrq+"' group by t2.fwldw) t3 on t1.fid=t3.往来单位 left join (select t2.fwldw 往来单位,sum(fje) qjywje from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t1.ftype=3020 and t1.fshr>0 and t1.frq>='"+qsrq+"' and t1.frq<='"+jzrq+"' group by t2.fwldw) t4 on t1.fid=t4.往来单位 left join (select t2.fwldw 往来单位,sum(fyje) qjyje,sum(fje) qjsje,sum(fmlje) qjmlje from t_iocw t1 inner join t_iocwentry t2 on t1.fid=t2.fid where t1.ftype=6040 and t1.fshr>0 and t1.frq>='"+qsrq+"' and t1.frq<='"+jzrq+"' group by t2.fwldw) t5 on t1.fid=t5.往来单位 left join t_wlmxb t6 on t1.fid=t6.fwldw where t1.fzllx='客户' and t1.fdetails=1 "+fendje;
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            // Column 0 is the id "内码". It is hidden before the saved visibility settings are
            // initialised and applied, and the handlers still read it.
            view1.Columns[0].Visible = false;
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);

            // Only visible columns get filter popups, shown as checked lists.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            }
            // Assigning a different handle first makes the next assignment a real change, so
            // FocusedRowChanged fires and getwlmx reloads grid2 for the restored row.
            view1.FocusedRowHandle = selRow1 - 1;
            view1.FocusedRowHandle = selRow1;
        }
        /// <summary>
        /// Lists the focused customer's audited documents in the range by combining receipts from
        /// v_iocw (form 6040) with sales lines from v_iowl (form 3020). Each source gets a type
        /// label, and rows are sorted by date, then by creation date.
        /// </summary>
        private void getwlmx()
        {
            // Returns early when the focused row has no id, as with the filter row or an empty
            // grid; the next check also skips group rows, which have negative handles.
            if (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (view1.FocusedRowHandle >= 0)
            {
                if (view2.DataRowCount > 0) md.all.view.saveViewWidth(this, view2, md.all.sys.userid);
                vselRow = view2.FocusedRowHandle;
                string qsrq = dateText(fqsrq);
                string jzrq = dateText(fjzrq);
                dt1 = md.all.sql.getProcDt(@"select t1.* from (select 内码,'销售收款' 单据类型,单号,日期,收支摘要 摘要,应金额 发生金额,经办人,制单人,制单日期,审核人,审核日期 from v_iocw where 日期>='" + qsrq + @"' and 日期<='" + jzrq + @"' and 往来单位内码=" + view1.GetRowCellValue(view1.FocusedRowHandle, "内码") + @" and 表单内码=6040 and 审核人内码>0 union all select 内码,'批发销售' 单据类型,单号,日期,品名 摘要,金额 发生金额,经办人,制单人,制单日期,审核人,审核日期 from v_iowl where 日期>='" + qsrq + @"' and 日期<='" + jzrq + @"' and 往来单位内码=" + view1.GetRowCellValue(view1.FocusedRowHandle, "内码") + @" and 表单内码=3020 and 审核人内码>0) t1 order by t1.日期 asc,t1.制单日期 asc");
                grid2.DataSource = dt1;
                md.all.view.saveColNumBit_Init(this, dt1, view2.Name, md.all.sys.userid);
                md.all.view.setColNumBit(this, view2, md.all.sys.userid);
                // The detail id column is hidden like grid1's before the saved per-user settings
                // for view2 are applied.
                view2.Columns[0].Visible = false;
                md.all.view.saveColVisible_Init(this, view2, md.all.sys.userid);
                md.all.view.setColVisible(this, view2, md.all.sys.userid);
                md.all.view.setViewWidth(this, view2, md.all.sys.userid);

                for (int i = 0; i < view2.Columns.Count; i++)
                {
                    if (view2.Columns[i].Visible)
                    {
                        view2.Columns[i].OptionsFilter.AllowAutoFilter = true;
                        view2.Columns[i].OptionsFilter.AllowFilter = true;
                        view2.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                    }
                }
                view2.FocusedRowHandle = vselRow - 1;
                view2.FocusedRowHandle = vselRow;
            }
        }


        /// <summary>
        /// InvariantCulture keeps the output as digits and hyphens, whatever the user's culture; an
        /// empty editor yields an empty string.
        /// </summary>
        private static string dateText(DevExpress.XtraEditors.DateEdit d)
        {
            if (d.Text == "") return "";
            return d.DateTime.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Wraps the reload in md.all.startxc and md.all.endxc, as the other long actions do.
        /// </summary>
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }


        private void resettool()
        {

        }

        #endregion

        /// <summary>
        /// 在grid的行指示器上绘制行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows show a 1-based number (handle 0 shows "1"), and the auto filter row shows
            // "筛选"; IndicatorWidth 52 leaves room for the number.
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
        /// Each focus change queries the database again for grid2, even while grid2 is hidden.
        /// </summary>
        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            getwlmx();
        }
        /// <summary>
        /// FKeyWords is hidden in the designer, so this find filter only runs if the editor is
        /// shown and edited.
        /// </summary>
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }
        /// <summary>
        /// After a sort or grouping change the focus moves to the first row; in view1 this also
        /// reloads grid2.
        /// </summary>
        private void view1_EndSorting(object sender, EventArgs e)
        {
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
        /// Raw ids of every data row, in view order, from the last getFids call; rows without an id
        /// stay 0.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Collects the ids, then removes duplicates while keeping first occurrences, so [5,0,5,7]
        /// becomes [5,0,7].
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "") hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }
            List<int> list = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (list.IndexOf(hassamefids[i]) == -1) list.Add(hassamefids[i]);
            }
            return list.ToArray();
        }
        /// <summary>
        /// 增加表单
        /// </summary>
        private void toolAdd_Click(object sender, EventArgs e)
        {
            // Needs the popedom right, checked with creator 0, and sets b.fid to 0 before the new
            // b_qtfk form reads b.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.popedom, 0, true) == 0) return;
            md.all.startxc();
            this.b.fid = 0;
            b_qtfk f = new b_qtfk(b);
            f.Show();
            f.Activate();
            md.all.endxc();
        }
        /// <summary>
        /// 查看表单
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e)
        {
            // Opens the focused row's id and gives the form the de-duplicated ids of every row
            // through fids.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            md.all.startxc();
            this.b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_qtfk f = new b_qtfk(b);
            f.fids = getFids();
            f.Show();
            f.Activate();
            md.all.endxc();
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
        }


        private void view2_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 删除表单
        /// </summary>
        private void toolDel_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            try
            {

                // When audit is required, the bill's fshr is read again from b.ftbl: a missing row
                // only warns, and an audited row warns and reloads the list. Exceptions here are
                // caught and ignored, so the flow continues to the permission check.
                if (b.fshbz != "无需审核")
                {
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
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
            // The delete right is checked against the row's creator id "制单人内码" before the user
            // confirms.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.del, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult result = System.Windows.Forms.MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // One batch deletes the id from b.ftbl and then from each non-empty ftbl1, ftbl2
                // and ftbl3, after which the list is reloaded.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "")
                {
                    action = action + " delete from " + b.ftbl1 + " where fid=" + b.fid;
                }
                if (b.ftbl2 != "")
                {
                    action = action + " delete from " + b.ftbl2 + " where fid=" + b.fid;
                }
                if (b.ftbl3 != "")
                {
                    action = action + " delete from " + b.ftbl3 + " where fid=" + b.fid;
                }
                md.all.sql.procUpdate(action);

                btnsmlsearch_Click(null, null);
            }
        }


        /// <summary>
        /// 审核表单
        /// </summary>
        private void toolCheck_Click(object sender, EventArgs e)
        {
            // Needs the check right for the row's creator. The update runs only when chkshenhe
            // returns true; it sets fshr to the current user with the server time, and fshzt=1 in
            // ftbl1. The list reloads either way.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.check, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            this.b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (md.all.bill.chkshenhe(this.b.fid, this.b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + this.b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + this.b.fid;
                action = action + " update " + this.b.ftbl1 + " set fshzt=1 where fid=" + this.b.fid;
                md.all.sql.procUpdate(action);
                if (this.b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            }
            getlist();
            md.all.endxc();
        }
        /// <summary>
        /// 反审表单
        /// </summary>
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            // Runs the reset only when chkfanshenhe returns false. It clears fshr and fshrq and
            // sets fshzt=0, which removes the bill from the fshr>0 totals at the next reload.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.uncheck, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            this.b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (!md.all.bill.chkfanshenhe(this.b.fid, this.b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid;
                action = action + " update " + this.b.ftbl1 + " set fshzt=0 where fid=" + this.b.fid;
                md.all.sql.procUpdate(action);
                if (this.b.fmsgfs == 1) md.all.alert("反审成功！", 1);
            }
            getlist();
            md.all.endxc();

        }
        private void toolPrintView_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exceptions in the empty-grid check are swallowed. With the print right, the preview
        /// shows view1 with its current filters and grouping.
        /// </summary>
        private void toolPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            }
            catch {}
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.print, 0, true) == 0) return;
            view1.ShowPrintPreview(); 
        
        }

        /// <summary>
        /// 打印数据明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolPrintDetails_Click(object sender, EventArgs e)
        {
            // Same flow for the document grid, which may be hidden when printed.
            try
            {
                if (view2.DataRowCount == 0 || view2.GetRowCellDisplayText(view2.FocusedRowHandle, "内码") == "") return;
            }
            catch { }
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.print, 0, true) == 0) return;
            view2.ShowPrintPreview();
        }
        /// <summary>
        /// 刷新表单
        /// </summary>
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        /// <summary>
        /// Each export needs the export right; an empty path from the save dialog skips the export,
        /// which goes through md.all.view.exportToX with a provider for the chosen format.
        /// </summary>
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.export, 0, true) == 0) return;
            string save = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (save != "")
            {
                md.all.view.exportToX(new ExportXlsProvider(save), view1);
            }
        }
        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.export, 0, true) == 0) return;
            string save = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (save != "")
            {
                md.all.view.exportToX(new ExportHtmlProvider(save), view1);
            }
        }
        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.export, 0, true) == 0) return;
            string save = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (save != "")
            {
                md.all.view.exportToX(new ExportXmlProvider(save), view1);
            }
        }
        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.export, 0, true) == 0) return;
            string save = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (save != "")
            {
                md.all.view.exportToX(new ExportTxtProvider(save), view1);
            }
        }
        /// <summary>
        /// When the form sits in a tab page, dynamic calls remove that page (Parent) from its
        /// container (Parent.Parent) and select the previous index: closing index 2 selects 1. Any
        /// failure, such as not being in a tab, is caught, and Close always runs.
        /// </summary>
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                dynamic par = this.Parent;
                dynamic cap = this.Parent.Parent;
                int ind = cap.SelectedTabPageIndex;
                cap.TabPages.Remove(par);
                try
                {
                    cap.SelectedTabPageIndex = ind - 1;
                }
                catch { }
            }
            catch {}
            this.Close();
        }
        #region 设置
        /// <summary>
        /// 列数字类型小数位数设置
        /// </summary>
        private void toolSetNumBit_Click(object sender, System.EventArgs e)
        {
            // After the dialog closes, the saved decimals are applied again and the column
            // summaries are rebuilt.
            md.setListColNumBit f = new md.setListColNumBit(this.Name, this.view1.Name, md.all.sys.userid);
            f.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }
        /// <summary>
        /// 列可见性设置
        /// </summary>
        private void toolSetColVisible_Click(object sender, System.EventArgs e)
        {
            // Applies the visibility saved by the dialog to view1.
            md.setListColVisible f = new md.setListColVisible(this.Name, this.view1.Name, md.all.sys.userid);
            f.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }

        /// <summary>
        /// 显示分组列
        /// </summary>
        private void toolShowGroupedCol_Click(object sender, System.EventArgs e)
        {
            // Toggles whether grouped columns stay in the grid and keeps the menu check mark in
            // step.
            this.view1.OptionsView.ShowGroupedColumns = !this.view1.OptionsView.ShowGroupedColumns;
            this.toolShowGroupedCol.Checked = this.view1.OptionsView.ShowGroupedColumns;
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
            // A group count of zero removes every grouping level from view1.
            view1.GroupCount = 0;
        }

        /// <summary>
        /// Expands everything, then collapses the deepest level: with two group levels, level 1 is
        /// collapsed, so the top groups stay open and show only their subgroup rows.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Only toggles visibility; grid2 reloads on focus changes whether it is shown or not.
            grid2.Visible = !grid2.Visible;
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
        /// Designer layout. grid1 is added first, so under WinForms docking it fills what toolMain,
        /// ptop and bottom-docked grid2 leave. grid2 starts hidden, both views show an auto filter
        /// row, and the add, view, delete and audit buttons start hidden. The date editors use a
        /// yyyy-MM-dd mask, and the constructor replaces their initial values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_xswlz));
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
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.fwldw = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.toolPrintDetails = new System.Windows.Forms.ToolStripButton();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fwldw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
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
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl20.LineVisible = true;
            this.labelControl20.Location = new System.Drawing.Point(287, 9);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(30, 18);
            this.labelControl20.TabIndex = 433;
            this.labelControl20.Text = "客户";
            // 
            // fwldw
            // 
            this.fwldw.EditValue = "";
            this.fwldw.Location = new System.Drawing.Point(323, 6);
            this.fwldw.Name = "fwldw";
            this.fwldw.Properties.AccessibleDescription = "";
            this.fwldw.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fwldw.Properties.Appearance.Options.UseFont = true;
            this.fwldw.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fwldw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fwldw.Properties.NullText = "";
            this.fwldw.Properties.View = this.searchLookUpEdit1View;
            this.fwldw.Size = new System.Drawing.Size(189, 24);
            this.fwldw.TabIndex = 432;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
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
            // list_xswlz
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
            this.Name = "list_xswlz";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_xswlz";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fwldw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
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
        private ToolStripMenuItem toolShowGroupedCol;
        private System.Windows.Forms.ToolStripSeparator toolViewI;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Customer selector; empty text means all customers in getlist.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit fwldw;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        /// <summary>
        /// End of the inclusive date range, read through dateText.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit fjzrq;
        /// <summary>
        /// Start of the range; documents dated before it form the opening balance.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit fqsrq;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        public  ToolStripSplitButton toolSet;
        public  ToolStripMenuItem toolSetNumBit;
        public  ToolStripMenuItem toolSetColVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        /// <summary>
        /// Document grid for the customer focused in view1, shown or hidden by simpleButton5.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grid2;
        public DevExpress.XtraGrid.Views.Grid.GridView view2;
        public ToolStripButton toolPrintDetails;
    }
}
