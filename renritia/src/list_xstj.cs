/*
 * Runs a stored-procedure sales statistics query from the filter panel and shows the result in an
 * XtraGrid that each user can set up. The constructor fills the default date range, binds the
 * lookups and wires the grid events, then calls getlist. getlist builds the _sp_xstj call from the
 * filters and rebinds the grid to the returned table. It then re-applies the user's saved
 * decimals, summaries, visibility and widths, in that order. The toolbar handlers read the focused
 * row's 内码 and 制单人内码 cells and send SQL for the tables named in the shared bill object b. Most of
 * them reload through getlist when done.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace renritia
{
    public partial class list_xstj : Form
    {
        /// <summary>
        /// Bill context shared with b_wl and baseGroup; its table names, fid, fshbz and message
        /// flags drive every delete, audit and stop statement here, and getlist stores its command
        /// text in b.searchsqlstr.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Filled by getFids with one slot per data row in view order, so it can hold duplicates
        /// and zeros for rows with an empty 内码.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Table from the last getlist call; toolDel reassigns it for its own lookup, but the grid
        /// keeps the table object it was bound to.
        /// </summary>
        DataTable dt;
        public md.all.Group group = new md.all.Group();

        /// <summary>
        /// Gate read by treeList1_FocusedNodeChanged; dataBindingsToTreeList sets it back to true
        /// before restoring the focused node.
        /// </summary>
        public bool canRefreshList = true;

        private ToolStripButton toolExit;

        /// <summary>
        /// Every permission check passes this title to getRightID, so changing it changes which
        /// right set applies to print, export, delete and audit.
        /// </summary>
        private string qxtitle = "即时库存";
        /// <summary>
        /// SQL text assembled by the delete, audit and stop handlers and then handed to
        /// md.all.sql.procUpdate.
        /// </summary>
        private string action = "";
        private bool getqbSP = false;
        private string qxtitle1;
        /// <summary>
        /// Focused row handle captured at the start of getlist, before the columns are rebuilt.
        /// </summary>
        private int vselRow;

        protected override CreateParams CreateParams
        {
            get
            {
                // The composited extended style makes Windows paint the form and its children with
                // double buffering, which reduces flicker when the grid and panels redraw.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        public list_xstj(md.all.bill _b)
        {
            InitializeComponent();
            b = _b;

            // Style is set before the first getlist so that fixed-width columns can take the
            // per-user widths restored there.
            setViewStyle();

            // Start date is the first day of the month two months back, formatted yyyy-mm-dd by
            // style 23; for any day in the fifth month this gives the first day of the third
            // month.
            fqsrq.Text = md.all.sql.getProcDt("select convert(varchar(20),DATEADD(mm,DATEDIFF(mm,0,dateadd(month,-2,getdate())),0),23)").Rows[0][0].ToString();
            // Subtracts one day from the first day of next month; from any day of the fifth month
            // that lands on day 31 of the fifth month.
            fjzrq.Text = md.all.sql.getProcDt("select convert(varchar(20),dateadd(d,-1,DATEADD(mm,DATEDIFF(mm,0,getdate())+1,0)),23)").Rows[0][0].ToString();
            
            // The three lookups are bound before getlist, which reads their EditValue as integer
            // ids.
            md.all.dev.bandSearchLookUpEdit("仓库", fckc);
            md.all.dev.bandSearchLookUpEdit("客户", fwldw);
            md.all.dev.bandSearchLookUpEdit("职员", fjbr);

            // The first load always uses the warehouse summary mode, because getlist picks the
            // mode from whichever radio button is checked.
            fackhz.Checked = true;

            // Indicator is widened so the 1-based row numbers drawn in
            // view1_CustomDrawRowIndicator fit.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            view1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(view1_CustomDrawCell);

            FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);

            treeList1.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);

            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);

            view1.RowStyle += new RowStyleEventHandler(view1_RowStyle);

            // Audit buttons are hidden only for bills that need no audit; the Paint handler below
            // hides them on every repaint anyway.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }

            dataBindingsToTreeList();

            md.all.dev.setTreeListStyle(treeList1);

            md.all.sys.setFormResize(this);
            this.Resize += md.all.sys.b_Resize;

            // Loads the first result once all handlers and lookups are in place.
            getlist();
        }

        private void setViewStyle()
        {
            // ColumnAutoWidth is off so the widths saved per user are kept instead of being
            // stretched to the grid.
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11F);
            view1.Appearance.Row.Font = new Font("Tahoma", 11F);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {
        }

        public void setColSummary()
        {
            // Adds totals to the 数量, 金额 and 即时库存 columns, with the settings kept per form name and
            // user id.
            b.setColSummary(this.Name, view1, new string[] { "数量", "金额", "即时库存" }, new string[] { "数量", "金额", "即时库存" }, md.all.sys.userid);
        }

        private void getlist()
        {

            // Widths are saved before the columns are removed below, and only when the grid holds
            // data rows.
            if (view1.DataRowCount > 0) md.all.view.saveViewWidth(this, view1, md.all.sys.userid);

            vselRow = view1.FocusedRowHandle;

            string sp = "";

            if (true)
            {
                // Summary mode string for the procedure comes from the radio buttons; the
                // procedure call passes it as the sixth argument.
                if (fackhz.Checked) sp = "按出库仓汇总";
                else if (fawldwhz.Checked) sp = "按客户汇总";
                else sp = "按商品汇总";
            }

            // Empty lookups are forced to 0 so the Convert.ToInt32 calls below get a number
            // instead of an empty edit value.
            if (fwldw.Text == "" || fwldw.EditValue == null) fwldw.EditValue = 0;
            if (fckc.Text == "" || fckc.EditValue == null) fckc.EditValue = 0;
            if (fjbr.Text == "" || fjbr.EditValue == null) fjbr.EditValue = 0;

            // Positional arguments are start date, end date, customer, warehouse, handler, mode,
            // fbxs0, fshowdetails and document type; Convert.ToInt16 turns each checkbox into 1 or
            // 0, and every text goes through sqlText.
            b.searchsqlstr = "_sp_xstj " + sqlText(fqsrq.Text) + "," + sqlText(fjzrq.Text) + "," + Convert.ToInt32(fwldw.EditValue) + "," + Convert.ToInt32(fckc.EditValue) + "," + Convert.ToInt32(fjbr.EditValue) + "," + sqlText(sp) + "," + Convert.ToInt16(fbxs0.Checked) + ","
                + Convert.ToInt16(fshowdetails.Checked) + "," + sqlText(fdjlx.Text);
            dt = md.all.sql.getProcDt(b.searchsqlstr);

            try
            {
                // Removing index 0 and stepping i back keeps i at 0, so the loop only ends when no
                // columns are left and binding the new table builds fresh ones.
                for (int i = 0; i < view1.Columns.Count; i++ )
                {
                    view1.Columns.Remove(view1.Columns[0]);
                    i--;
                }
            }
            catch { }

            grid1.DataSource = dt;

            // Each saved-setting pair runs its init step on the new columns before the apply step,
            // and decimals come before summaries so the totals use the current formats.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);

            setColSummary();

            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);

            // Only visible columns get auto-filter and checked-list filter popups, which fits the
            // auto filter row turned on in the designer.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }

            // The last assignment wins, so focus always ends at handle -1 whatever vselRow held.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
            view1.FocusedRowHandle = -1;

        }

        private static string sqlText(string s)
        {
            // Wraps the text in quotes and doubles embedded quotes; null becomes an empty quoted
            // string, and a'b becomes 'a''b'.
            return "'" + (s ?? "").Replace("'", "''") + "'";
        }

        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            // Reloads between md.all.startxc and md.all.endxc, the same pairing the other
            // long-running handlers use.
            md.all.startxc();
            getlist();
            md.all.endxc();
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getqbSP = true;
            getlist();
            getqbSP = false;
            md.all.endxc();
        }

        private void resettool()
        {
        }

        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles start at 0, so handle 0 is shown as row 1.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            // The auto filter row has its own negative handle and gets the 筛选 label in its
            // indicator cell instead of a number.
            if ( e.RowHandle == GridControl.AutoFilterRowHandle ) {   
   e.Info.DisplayText = "筛选";   
  } 
        }

        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool();
        }

        private void view1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        public void dataBindingsToTreeList()
        {
            // The focused node is kept so it can be set back after the rebinding below.
            TreeListNode selNode = treeList1.FocusedNode;

            // Tree rows come from t_gsjg entries of type 仓库 ordered by fzorder, with FID as key
            // and fsjz as parent key; the other handlers read FID as column 0 of each node's
            // record.
            md.all.dev.bandTreeListEdit(treeList1, "select FID,FName,fsjz from t_gsjg where fzllx='" + "仓库" + "' order by fzorder asc",
                "FID", "FName", "fsjz", "", true);

            try
            {
                canRefreshList = true;
                treeList1.FocusedNode = selNode; 
            }
            catch { }
        }

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Uses the grid's find filter with the trimmed text; the keyword box is hidden in the
            // designer, so this runs only if it is shown.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }

        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (!canRefreshList) return;
            try
            {
            }
            catch { }
        }

        void view1_EndSorting(object sender, EventArgs e)
        {
            // After a sort or regroup the focus goes back to row handle 0, the first row in the
            // new order.
            view1.FocusedRowHandle = 0;
        }

        void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }

        private int[] getFids()
        {
            // Reads 内码 for each data row in view order; a row with an empty 内码 keeps the default
            // 0.
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "") hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }

            // Removes duplicates and keeps the first-seen order: ids 5, 3, 5 and a blank row give
            // 5, 3, 0. The array is handed to b_wl as its fids list.
            List<int> gg = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (gg.IndexOf(hassamefids[i]) == -1) gg.Add(hassamefids[i]);
            }

            return gg.ToArray();
        }

        private void toolAdd_Click(object sender, EventArgs e)
        {
            // Needs the create right; 0 is passed as the owner id because there is no row yet.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.新建, 0) == 0)
                return; 

            md.all.startxc();
            DataRowView dr = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            // A new record starts with fid 0, and its fsjz comes from the FID of the focused tree
            // node.
            b.fid = 0;
            b.fsjz = Convert.ToInt32(dr[0]);

            b_wl frm = new b_wl(b);
            frm.Show();
            frm.Activate();
            md.all.endxc();
        }

        public void toolShow_Click(object sender, EventArgs e)
        {
            // Needs at least one row and a 内码 on the focused row, because that value becomes
            // b.fid.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            md.all.startxc();
            
            b.fid =  Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            
            b_wl frm = new b_wl(b);
            frm.fids = this.getFids();

            frm.Show();
            frm.Activate();
            md.all.endxc();
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void toolDel_Click(object sender, EventArgs e)
        {
            // Both the row count and the focused 内码 are checked because every later step converts
            // that cell to an int.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            try
            {
                // When audit applies, the stored fshr decides: no row means the bill is gone, and
                // fshr above 0 means it is audited, so the list is reloaded and nothing is
                // deleted.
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
                        this.btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch { }

            // The delete right is checked against the row's 制单人内码, so the result can differ per
            // creator.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.删除, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0) return;
            if (!md.all.sys.checkCanDeleteZiLiao(b.ftbl, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")))) return; 
            DialogResult dr = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // Main table first, then each extra table whose name is non-empty, then t_wlyscm
                // rows whose fwl equals the fid, all sent as one batch in a single procUpdate
                // call.
                this.action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "") this.action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") this.action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") this.action += " delete from " + b.ftbl3 + " where fid=" + b.fid;

                action += " delete from t_wlyscm where fwl=" + b.fid;

                md.all.sql.procUpdate(action);
                this.btnsmlsearch_Click(null, null);
            }
        }

        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.审核, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The update runs only when chkshenhe returns true; fshr set to the current user is
            // the marker that toolDel tests with fshr > 0.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                this.action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            }
            // The reload runs whether or not the audit was applied.
            this.getlist();
            md.all.endxc();
        }

        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.反审, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The condition is inverted compared with toolCheck: the un-audit runs when
            // chkfanshenhe returns false, and it clears fshr to 0 and fshrq to null.
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                this.action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1) md.all.alert("反审成功！", 1);
            }
            this.getlist();
            md.all.endxc();
        }

        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }

        private void toolPrint_Click(object sender, EventArgs e)
        {
            // Needs the print right, then opens the view's preview, which shows the current
            // grouping and filters.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.打印, 0) == 0)
                return;
            view1.ShowPrintPreview();
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            this.getlist();
            md.all.endxc();
        }

        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0) == 0)
                return;
            // Each export first needs the export right and then a non-empty path from the save
            // dialog before exportToX writes view1.
            string fnm = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (fnm != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(fnm), view1);
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0) == 0)
                return;
            string fnm = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (fnm != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(fnm), view1);
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0) == 0)
                return; 
            string fnm = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (fnm != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(fnm), view1);
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0) == 0)
                return;
            string fnm = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (fnm != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(fnm), view1);
            }
        }

        private void toolExit_Click(object sender, EventArgs e)
        {


            try
            {
                // The form is hosted in a tab page, so Parent is the page and Parent.Parent the
                // tab control; dynamic binding reaches SelectedTabPageIndex and TabPages.
                dynamic mm = this.Parent;
                dynamic pa = this.Parent.Parent;
                int guid = pa.SelectedTabPageIndex;
                // Moves the selection to the page before this one: closing index 3 selects 2,
                // while closing index 0 tries -1 and the inner catch ignores it.
                int fguid = guid - 1;
                pa.TabPages.Remove(mm);

                try
                {
                    pa.SelectedTabPageIndex = fguid;
                }
                catch { }
            }
            catch { };

            this.Close();
        }

        private void btnaddgroup_Click(object sender, EventArgs e)
        {
            DataRowView dr = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            // A new group goes under the focused node's FID, and showType 0 opens baseGroup in add
            // mode.
            group.groupID = Convert.ToInt32(dr[0]);
            group.showType = 0;
            baseGroup frm = new baseGroup(this, b, group);
            frm.ShowDialog();
        }

        private void btneditgroup_Click(object sender, EventArgs e)
        {
            try
            {
                // Edit mode (showType 1) needs the parent's FID as groupID plus the node's own FID
                // and display name; any error in these lookups is caught and no dialog opens.
                DataRowView dr = treeList1.GetDataRecordByNode(treeList1.FocusedNode.ParentNode) as DataRowView;
                group.groupID = Convert.ToInt32(dr[0]);
                DataRowView dr1 = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(dr1[0]);
                group.name = treeList1.FocusedNode.GetDisplayText(0);
                group.showType = 1;
                baseGroup frm = new baseGroup(this, b, group);
                frm.ShowDialog();
            }
            catch { }
        }

        private void btndelgroup_Click(object sender, EventArgs e)
        {
            // Root nodes and nodes with children are refused before the confirmation, so only leaf
            // groups reach group.Delete.
            if (treeList1.FocusedNode.ParentNode == null)
            {
                md.all.alert("根节点不能删除！", 1);
                return;
            }
            if (treeList1.FocusedNode.HasChildren)
            {
                md.all.alert("当前分组包含子分组，不能删除。\r\n    请先移除子分组！", 1);
                return; 
            }
            if (MessageBox.Show("    确定要删除此资料分组吗？\r\n    分组名称：" + treeList1.FocusedNode.GetDisplayText(0), md.all.sys.msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataRowView dr = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(dr[0]);
                // Delete uses b.ftbl as its table name, and the tree is rebound afterwards so the
                // removed node disappears.
                group.tableName = b.ftbl;
                group.Delete();
                this.dataBindingsToTreeList();
            }
        }

        private void toolStop_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            DialogResult dr = MessageBox.Show("确定要停用此资料吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // Stopping sets fty to 1 and restarting sets it back to 0 for the focused row's
                // fid, then the list reloads.
                this.action = "update " + b.ftbl + " set fty=1 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                this.btnsmlsearch_Click(null, null);
            }
        }

        private void toolUnStop_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            DialogResult dr = MessageBox.Show("确定要启用此资料吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                this.action = "update " + b.ftbl + " set fty=0 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                this.btnsmlsearch_Click(null, null);
            }
        }

        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit frm = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            frm.ShowDialog();
            // Saved settings are applied again after the dialog closes, and summaries are rebuilt
            // so the totals use the new decimal counts.
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }

        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible frm = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            frm.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }

        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Flips whether grouped columns stay in the grid body and mirrors the new state in the
            // menu check mark.
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;
        }

        void view1_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
            {
            }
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
            // Setting GroupCount to 0 removes all grouping at once.
            view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            // Expands everything, then collapses only the deepest group level: with two group
            // columns, level 1 closes and the level 0 groups stay open.
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }

        private void list_jskc_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint, so these record-editing and audit buttons stay hidden even
            // though their click handlers remain wired.
            this.toolAdd.Visible = false;
            this.toolShow.Visible = false;
            this.toolDel.Visible = false;
            this.toolSql.Visible = false;

            this.toolStop.Visible = false;
            this.toolUnStop.Visible = false;
            this.toolStripSeparator1.Visible = false;

            this.toolCheck.Visible = false;
            this.toolUnCheck.Visible = false;
            this.toolshi.Visible = false;
        }

        private void fshowdetails_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void fbxs0_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
