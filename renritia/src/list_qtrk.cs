/*
 * Lists the detail lines of one document type from the v_iowl view in an editable-free grid,
 * filtered by a date range, audit status, receiving warehouse and the user's view rights, and
 * offers add, view, delete, audit, reverse-audit, print and export on the focused row. getlist
 * builds the query, rebinds the grid, reapplies the user's saved column settings and restores the
 * focused row, which in turn fires resettool to enable or disable toolbar buttons for that row.
 * Actions that change data first copy the focused row's 内码 into b.fid, send an SQL batch through
 * all.sql.procUpdate and then call getlist again so the grid shows the new state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using md;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraExport;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
namespace renritia
{
    public partial class list_qtrk : Form
    {
        public md.all.bill b = null;
        public int[] hassamefids;//用于多个单据单击编辑使用
        /// <summary>
        /// Holds the table bound to grid1; toolDel reuses this field for its status lookup, so
        /// until getlist runs again it may no longer be the grid's DataSource.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Copied from b.ftitle and passed to all.sys.getRightID on every permission check in this
        /// form.
        /// </summary>
        private string qxtitle = "";
        /// <summary>
        /// Text of the last SQL batch built by delete, audit or reverse audit.
        /// </summary>
        private string action = "";
        /// <summary>
        /// Focused row handle saved by getlist before rebinding so the same position can be
        /// refocused afterwards.
        /// </summary>
        int vselRow = 0;
        protected override CreateParams CreateParams
        {
            get
            {
                //系统默认重绘按钮条用
                CreateParams param = base.CreateParams;
                // ORs one extended window style bit into the base parameters; it takes effect only
                // when the window handle is created.
                param.ExStyle |= 0x02000000;
                return param;
            }
        }
        public list_qtrk(md.all.bill _b)
        {
            // Order matters: the warehouse lookup is bound and the event handlers attached before
            // getlist runs, because getlist reads frkc.Text and its final focus change must reach
            // view1_FocusedRowChanged to set the buttons.
            InitializeComponent();

            b = _b;
            setViewStyle();
            qxtitle = b.ftitle;

            // Both date editors start on the same server-supplied day, so the first list covers a
            // single day.
            fqsrq.Text = all.sql.getSqlShortDate();
            fjzrq.Text = fqsrq.Text;
            all.dev.bandSearchLookUpEdit("仓库", this.frkc);
            this.view1.IndicatorWidth = 52;
            this.view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            this.view1.FocusedRowChanged += new FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            this.toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            this.view1.EndSorting += new EventHandler(view1_EndSorting);
            this.view1.EndGrouping += new EventHandler(view1_EndGrouping);
            // Document types that need no audit lose both audit buttons and the separator before
            // them.
            if (b.fshbz == "无需审核")
            {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }

            getlist();
            // Runs after getlist because the summary columns only exist once the grid has been
            // bound to data.
            setColSummary();
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {
           
        }
        public void setColSummary()
        {
            // Adds totals for the columns named 数量, 金额 and 入库仓即时库存; the same three names are
            // passed twice.
            b.setColSummary(this.Name, view1, new string[] { "数量", "金额", "入库仓即时库存" }, new string[] { "数量", "金额", "入库仓即时库存" }, all.sys.userid);
        }
        private void setViewStyle()
        {
            //下面设置表格的显示样式
            this.view1.OptionsView.ColumnAutoWidth = false;
            this.view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11);
            this.view1.Appearance.Row.Font = new Font("Tahoma", 11);
            this.view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.view1.OptionsBehavior.Editable = false;
            this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }
        private void getlist()
        {
            // Column widths are saved only when rows exist, before the grid is rebound, so a
            // user's resizing survives the reload.
            if (this.view1.DataRowCount > 0) all.view.saveViewWidth(this, view1, all.sys.userid);
          
            this.vselRow = this.view1.FocusedRowHandle;
            string s = "";
            // The status combo maps to a clause on 审核人内码: 已审 keeps rows with an auditor id above
            // zero, 未审 keeps rows with zero, 全部 adds nothing.
            if (this.fshzt.Text == "全部")
                s = "";
            else if (this.fshzt.Text == "已审")
                s = " and 审核人内码>0 ";
            else if (this.fshzt.Text == "未审")
                s = " and 审核人内码=0 ";

            // An empty warehouse box adds no clause; otherwise the lookup's EditValue is appended
            // unquoted as the 入库仓内码 to match.
            if (this.frkc.Text == "")
                s = s + "";
            else if (this.frkc.Text != "")
                s = s + " and 入库仓内码="+this.frkc.EditValue+"";
            // When this right check returns 1, the list is limited to rows whose 制单人内码 is the
            // current user.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.查看他人单据, 0, false) == 1)
                s = s + " and 制单人内码=" + all.sys.userid;

            // Both date bounds are inclusive; ordering by 内码 descending and 分录索引 ascending puts
            // the newest document first with its lines in entry order. The first three selected
            // columns are hidden by position below, so the select list must keep them first.
            b.searchsqlstr ="select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,往来单位 供应商,入库仓,经办人,品牌,商品编号,品名,单位,数量,单价,金额,描述,备注,入库仓即时库存,制单人,制单日期,审核人,审核日期 from v_iowl where 日期>='" + this.fqsrq.EditValue + "' and 日期<='" + this.fjzrq.EditValue + "' "+s+" and 表单内码=" + b.id + " order by 内码 desc,分录索引 asc";
            dt = all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            all.view.saveColNumBit_Init(this, dt, view1.Name, all.sys.userid);
            all.view.setColNumBit(this, view1, all.sys.userid);
            // Hides 内码, 制单人内码 and 审核人内码 before the saved visibility settings are initialised and
            // applied.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;
           
            all.view.saveColVisible_Init(this, view1, all.sys.userid);
            all.view.setColVisible(this, view1, all.sys.userid);

            all.view.setViewWidth(this, view1, all.sys.userid);

            // Only columns that ended up visible get a checked-list filter popup.
            for (int i = 0; i < this.view1.Columns.Count; i++)
            {
                if (this.view1.Columns[i].Visible)
                {
                    this.view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    this.view1.Columns[i].OptionsFilter.AllowFilter = true;
                    this.view1.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            }
            // Setting the handle to a different value first makes the second assignment always a
            // change, so FocusedRowChanged fires and resettool updates the buttons even when the
            // position is unchanged.
            this.view1.FocusedRowHandle = this.vselRow - 1;
            this.view1.FocusedRowHandle = this.vselRow;
        } 
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            // Reloading is bracketed by all.startxc and all.endxc, as in the other long-running
            // handlers here.
            all.startxc();
            getlist();
            all.endxc();
        }     
        private void resettool()
        {
            // A blank 内码 means the focused row is not a data row (for example a group or filter
            // row), so every row action is disabled.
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
                    // An auditor id above zero means audited: only reverse audit stays enabled;
                    // for example 审核人内码 "5" disables audit and delete. If the text does not
                    // convert, the exception is swallowed and all actions stay enabled.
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

        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows are numbered from 1 (row handle 0 shows "1"); negative handles such as
            // group rows get no number.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            // The auto-filter row is labelled 筛选 instead of a number.
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                e.Info.DisplayText = "筛选";
            }

        }
        private void view1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            resettool();
        }

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit reapplies the grid's find filter with the trimmed text; empty text clears
            // it.
            this.view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }
        private void view1_EndSorting(object sender, EventArgs e)
        {
            // After a sort or regroup, focus moves to the first row so the buttons reflect what is
            // on top.
            this.view1.FocusedRowHandle = 0;
        }

        private void view1_EndGrouping(object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }
        private int[] getFids()//用于其它类连续切换单据使用
        {
            // Reads 内码 for each data row in the view's current filtered and sorted order; a row
            // with a blank id leaves 0 in its slot.
            hassamefids = new int[this.view1.DataRowCount];
            for (int i = 0; i < this.view1.DataRowCount; i++)
            {
                if (this.view1.GetRowCellDisplayText(i, "内码") != "")  hassamefids[i] = Convert.ToInt32(this.view1.GetRowCellDisplayText(i, "内码"));
            }

            List<int> ls = new List<int>();
            // Removes duplicates while keeping first-seen order, since one document spans several
            // lines: ids 12, 12, 9 become 12, 9.
            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (ls.IndexOf(hassamefids[i]) == -1) ls.Add(hassamefids[i]);
            }
            return ls.ToArray();


        }
        private void toolAdd_Click(object sender, System.EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.新增, 0, true) == 0) return;
            all.startxc();
            // Setting b.fid to 0 before b_qtrk is constructed with it, unlike the view handler
            // which sets the focused row's id.
            this.b.fid = 0;

            b_qtrk d = new b_qtrk(this.b);
            d.Show();
            d.Activate();
         
            all.endxc();
        }
        public void toolShow_Click(object sender, System.EventArgs e)
        {
            if ((this.view1.DataRowCount == 0) || (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")) return;
            all.startxc();
            this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));

            b_qtrk d = new b_qtrk(b);
            // Passes the de-duplicated ids in the grid's current order, so what is visible after
            // filtering and sorting is what can be stepped through.
            d.fids = getFids();
            d.Show();
            d.Activate();
        
            all.endxc();
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
            // Sender and arguments are not used by toolShow_Click, so nulls are passed.
            toolShow_Click(null, null);
        }

        private void toolDel_Click(object sender, System.EventArgs e)
        {
            DialogResult drmsg;
            if ((this.view1.DataRowCount == 0) || (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")) return;
            try
            {
                // When auditing applies, fshr is re-read from the table because the grid may be
                // stale: no row means the document is already gone, an auditor above zero blocks
                // deletion and reloads the list. Any exception here is swallowed and the flow
                // continues to the permission check.
                if (b.fshbz != "无需审核")
                {
                    this.dt = all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") + "");
                    if (this.dt.Rows.Count == 0)
                    {
                        all.alert("单据已经删除了！", 4);
                        return;
                    }
                    if (Convert.ToInt32(this.dt.Rows[0]["fshr"]) > 0)
                    {
                        all.alert("单据已经审核了，无法删除！", 4);
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch { }
            // The maker's id is passed so the right check can compare the document's owner with
            // the current user.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.删除, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            drmsg = MessageBox.Show("确定要删除此单据吗？", all.sys.msg, MessageBoxButtons.YesNo);
            if (drmsg == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                // One batch deletes the fid from ftbl and from each of ftbl1, ftbl2 and ftbl3
                // whose name is not empty, sent in a single procUpdate call.
                this.action = "delete from " + b.ftbl + " where fid=" + b.fid + "";
                if (b.ftbl1 != "")
                    this.action = this.action + " delete from " + b.ftbl1 + " where fid=" + b.fid + "";
                if (b.ftbl2 != "")
                    this.action = this.action + " delete from " + b.ftbl2 + " where fid=" + b.fid + "";
                if (b.ftbl3 != "")
                    this.action = this.action + " delete from " + b.ftbl3 + " where fid=" + b.fid + "";
                all.sql.procUpdate(this.action);
                btnsmlsearch_Click(null, null);
            }
        }

        private void toolCheck_Click(object sender, System.EventArgs e)
        {
            if ((this.view1.DataRowCount == 0) || (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")) return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.审核, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            all.startxc();
            this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            // Only when chkshenhe returns true are the auditor id and date stamped on ftbl and
            // fshzt set to 1 on ftbl1, in one batch; getlist runs either way.
            if (all.bill.chkshenhe(b.fid, b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
            {
                this.action = " update " + b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + b.fid + "";
                this.action = this.action + " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid + "";
                all.sql.procUpdate(this.action);
                // The success message appears only when b.fmsgsh is 1.
                if (b.fmsgsh == 1) all.alert("审核成功！", 1);
            }
            getlist();
            all.endxc();
        }

        private void toolUnCheck_Click(object sender, System.EventArgs e)
        {
            if ((this.view1.DataRowCount == 0) || (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")) return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.反审, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            all.startxc();
            this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            // The test is negated: the reversal goes ahead when chkfanshenhe returns false,
            // clearing fshr to 0, fshrq to null and fshzt to 0.
            if (!all.bill.chkfanshenhe(b.fid, b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
            {
                this.action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid + "";
                this.action = this.action + " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid + "";
                all.sql.procUpdate(this.action);
                if (b.fmsgfs == 1) all.alert("反审成功！", 1);
            }
            getlist();
            all.endxc();
        }

        private void toolPrint_Click(object sender, System.EventArgs e)
        {
            if ((this.view1.DataRowCount == 0) || (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")) return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.打印, 0, true) == 0) return;
            // Previews the whole view as displayed; the focused row only gates whether printing is
            // allowed.
            this.view1.ShowPrintPreview();
        }
        private void toolRefresh_Click(object sender, System.EventArgs e)
        {
            all.startxc();
            getlist();
            all.endxc();
        }

        private void toolToExcel_Click(object sender, System.EventArgs e)
        { 
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.输出, 0, true) == 0) return;
            string path = all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            // An empty path from the save dialog skips the export; the same check is used by the
            // three other export handlers.
            if (path != "")
            {
                IExportProvider provider = new ExportXlsProvider(path);
                all.view.exportToX(provider, this.view1);
            }
        }

        private void toolToHtml_Click(object sender, System.EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.输出, 0, true) == 0) return;
            string path = all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (path != "")
            {
                IExportProvider provider = new ExportHtmlProvider(path);
                all.view.exportToX(provider, view1);
            }
        }

        private void toolToXml_Click(object sender, System.EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.输出, 0, true) == 0) return;
            string path = all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (path != "")
            {
                IExportProvider provider = new ExportXmlProvider(path);
                all.view.exportToX(provider, view1);
            }
        }

        private void ToolToText_Click(object sender, System.EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.输出, 0, true) == 0) return;
            string path = all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (path != "")
            {
                IExportProvider provider = new ExportTxtProvider(path);
                all.view.exportToX(provider, view1);
            }
        }

        private void toolExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                object page = this.Parent;
                // Treats the form's grandparent as a tab control through dynamic binding, removes
                // the hosting page and selects the one before it; with index 0 the selection of -1
                // is attempted and any error is ignored. If the form is not hosted that way, the
                // outer catch lets Close still run.
                dynamic tab = this.Parent.Parent;
                int index = tab.SelectedTabPageIndex;
                tab.TabPages.Remove(page);
                try { tab.SelectedTabPageIndex = index - 1; }
                catch { }
            }
            catch{ }
            this.Close();
        }
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            setListColNumBit f = new setListColNumBit(this.Name, this.view1.Name, all.sys.userid);
            f.ShowDialog();
            // After the dialog closes, decimal places and totals are reapplied so the saved
            // changes show at once.
            all.view.setColNumBit(this, view1, all.sys.userid);
            this.setColSummary();
        }
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            setListColVisible f = new setListColVisible(this.Name, this.view1.Name, all.sys.userid);
            f.ShowDialog();
            // Reapplies saved visibility after the dialog; grid data is not reloaded.
            all.view.setColVisible(this, view1, all.sys.userid);
        }
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Toggles whether grouped columns also stay in the grid, and mirrors the state in the
            // menu check mark.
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
            // Setting GroupCount to 0 removes every grouping level.
            this.view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {

            // Expanding everything and then collapsing only the deepest level leaves group headers
            // open but hides detail rows; with two grouping levels, level 1 is collapsed.
            this.view1.ExpandAllGroups();
           this.view1.CollapseGroupLevel(this.view1.GroupCount - 1);

        }

    }
}
