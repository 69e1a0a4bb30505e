/*
 * Shows the entries of one auxiliary-data group in a read-only grid grouped by 收支方向, and turns
 * toolbar actions on the focused row into database updates, a b_szzy form or an export. getlist is
 * the only load path. It saves the layout, builds the query, rebinds the grid, reapplies per-user
 * column settings and grouping, then restores focus so resettool re-evaluates the buttons. Every
 * row action reads 内码 and 制单人内码 from the focused row's display text and checks getRight first, and
 * most end by calling getlist again. b is passed to each b_szzy form opened here, with its fid set
 * just before the form is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace renritia
{
    public partial class list_szzy : Form
    {
        /// <summary>
        /// Set once in the constructor; its fshbz, ftbl, ftbl1-3, fid, fmsgsh and fmsgfs drive the
        /// approval, delete and open logic below.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Passed to getRightID by every permission check in this form, so all rights are looked up
        /// under this one title.
        /// </summary>
        private string qxtitle = "辅助资料";
        private string qxtitle1= null;
        /// <summary>
        /// Raw 内码 values of all data rows as last collected by getFids, in display order and
        /// duplicates included.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Table bound to grid1 by getlist; toolDel_Click also reassigns it to its own lookup
        /// result, so it can differ from the bound table until the next getlist.
        /// </summary>
        private DataTable dt;
        private string action = "";
        /// <summary>
        /// Focused row handle saved at the start of getlist and restored at its end, so a refresh
        /// keeps the selection position by handle, not by 内码.
        /// </summary>
        private int vselRow;
        /// <summary>
        /// Event handlers are attached before getlist runs, so the first load already raises
        /// FocusedRowChanged and sets the toolbar state through resettool.
        /// </summary>
        public list_szzy(md.all.bill _b)
        {
            InitializeComponent();



            b = _b;

            setViewStyle();

            // Widened so the row numbers drawn by view1_CustomDrawRowIndicator fit in the
            // indicator column.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);

            FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping); 
          
            // When fshbz holds exactly this text, the approve and revoke buttons and their
            // separator toolshi are hidden, and toolDel_Click skips its fshr lookup.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }

            md.all.sys.setFormResize(this);
            this.Resize += new EventHandler(md.all.sys.b_Resize);

            getlist();
        }
        /// <summary>
        /// Adds an extended window style bit to the parameters the base form builds; everything
        /// else is left as the base class returns it.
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
        private void list_resetprice_Load(object sender, EventArgs e)
        {

        }
        public void setColSummary()
        {
 
        }
        /// <summary>
        /// Turns off automatic column widths so the saved per-user widths applied in getlist stay
        /// as set and are not stretched to fill the grid; rows are read-only and focus covers the
        /// whole row.
        /// </summary>
        private void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;
            this.view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11F);
            this.view1.Appearance.Row.Font = new Font("Tahoma", 11F);

            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;

            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;



        }
        /// <summary>
        /// Order matters: widths are saved from the old columns before rebinding, and the three
        /// leading columns are hidden before the visibility settings load, so a user setting can
        /// override the hard-coded hiding.
        /// </summary>
        private void getlist()
        {
            if (view1.DataRowCount > 0)
                md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            vselRow = view1.FocusedRowHandle;
            string w = "";
            // A result of 1 for the 期初数据 right limits the list to rows whose 制单人内码 equals the
            // current userid; any other result leaves the query unfiltered.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.期初数据, 0) == 1) w += " and 制单人内码=" + md.all.sys.userid;

            b.searchsqlstr = "select 内码,制单人内码," + b.shrsql("v_fzzl.内码") + " 审核人内码,名称 收支摘要,助记码,字符串1 收支方向,备注 from v_fzzl where 资料分组内码=" + b.fzzlGroupID + w + " order by 排序 desc";
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();

            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;

            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);

            // Only columns visible after the user settings get checked-list filter popups; hidden
            // columns keep their defaults.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }

            // With GroupCount 1, the first sorted column, 收支方向, becomes the group column.
            // ExpandAllGroups then opens every group so data rows show.
            view1.GroupCount = 1;
            view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view1.Columns["收支方向"], DevExpress.Data.ColumnSortOrder.Ascending)});
            view1.ExpandAllGroups();

            // Setting a different handle first makes the second assignment a real change, so
            // FocusedRowChanged fires and resettool runs even when the old handle is restored.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow; 
        }
        /// <summary>
        /// The button is hidden in the designer; toolDel_Click calls this handler directly to
        /// reload after a delete or a refused delete.
        /// </summary>
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        /// <summary>
        /// Enables or disables the row buttons from the focused row. With no data rows or an empty
        /// 内码 text everything is disabled. Otherwise an approved row (审核人内码 &gt; 0) allows only
        /// revoke, and an unapproved one allows approve and delete.
        /// </summary>
        private void resettool()
        {

            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
            {
                toolShow.Enabled = false;
                toolDel.Enabled = false;
                toolCheck.Enabled = false;
                toolUnCheck.Enabled = false;
                toolDel.Enabled = false;
                toolPrint.Enabled = false;
                return;
            }
 
                toolShow.Enabled = true;
                toolDel.Enabled = true;
                toolCheck.Enabled = true;
                toolUnCheck.Enabled = true;
                toolDel.Enabled = true;
                toolPrint.Enabled = true;

                // A display text that does not parse as an integer throws. The empty catch then
                // leaves every button enabled as set just above.
                try
                {
                    if (Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "审核人内码")) > 0)
                    {
                        toolCheck.Enabled = false;
                        toolUnCheck.Enabled = true;
                        toolDel.Enabled = false;
                    }
                    else
                    {
                        toolCheck.Enabled = true;
                        toolUnCheck.Enabled = false;
                        toolDel.Enabled = true;

                    }
                }
                catch
                {
                }
           
        }
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data-row indicators are numbered, 1-based: handle 0 shows "1" and handle 4
            // shows "5". Group rows have negative handles and are skipped.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            { //添加首列显示行号的方法
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool();
        }
 
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }
        /// <summary>
        /// After a re-sort or regroup the old handle points at a different row, so focus moves to
        /// the first row.
        /// </summary>
        private void view1_EndSorting(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        /// <summary>
        /// Collects 内码 for data handles 0..DataRowCount-1 in display order, then removes duplicates
        /// while keeping first-occurrence order. For example, texts "5","5","","3" give [5,5,0,3]
        /// and return [5,0,3]; a row with empty text contributes 0.
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];

            for (int i = 0; i < view1.DataRowCount; i++)
                if (view1.GetRowCellDisplayText(i, "内码") != "") hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));

            List<int> ay = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
                if (ay.IndexOf(hassamefids[i]) == -1) ay.Add(hassamefids[i]);
                  
            return ay.ToArray();
        }
        private void toolAdd_Click(object sender, EventArgs e)
        {
            // Passing true as the last argument is shared by all action checks. A result of 0 ends
            // the handler before anything opens.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.新增, 0, true) == 0) return;


            md.all.startxc();
            // fid is reset to 0 before the form is built from b; toolShow_Click sets it to the
            // focused 内码 instead.
            b.fid = 0;
            b_szzy ee = new b_szzy(b);
            ee.Show();
            ee.Activate();

            md.all.endxc();
        }
        public void toolShow_Click(object sender, EventArgs e)
        {
            if (!(view1.DataRowCount != 0 && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "")) return;

       
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            b_szzy ee = new b_szzy(b);

            // The form receives the deduplicated 内码 list of the current view, in display order.
            ee.fids = getFids();

            ee.Show();
            ee.Activate();
            md.all.endxc();
        }
        private void view1_DoubleClick(object sender, EventArgs e)
        {
            // Null sender and args are fine because toolShow_Click reads neither.
            toolShow_Click(null, null);
        }
        /// <summary>
        /// Steps run in a fixed order: re-read fshr from the database, check the 删除 right against
        /// the row's 制单人内码, run checkCanDeleteZiLiao, then ask for confirmation. Any failed step
        /// returns without deleting.
        /// </summary>
        private void toolDel_Click(object sender, EventArgs e)
        {
            if (!(view1.DataRowCount != 0 && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "")) return;


            try
            {
                // Approval is re-read from ftbl rather than taken from the grid, so a row approved
                // elsewhere since the last load is caught. A missing row or fshr > 0 stops the
                // delete.
                if (b.fshbz != "无需审核")
                {
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                    if (dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", md.all.msgType.Stop);
                        return;
                    }

                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", md.all.msgType.Stop);
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch 
            {

            }






            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.删除, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            if (md.all.sys.checkCanDeleteZiLiao("t_fzzl", Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"))) == false) return;



            DialogResult r = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);

            if (r == DialogResult.Yes)
            {


                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

                // Statements for ftbl and each non-empty ftbl1-ftbl3 are joined with spaces into
                // one batch and sent in a single procUpdate call. For example, with ftbl1 set and
                // the others empty, two deletes run.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;

                if (b.ftbl1 != "") action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") action += " delete from " + b.ftbl3 + " where fid=" + b.fid;

                md.all.sql.procUpdate(action);

                btnsmlsearch_Click(null, null);
            }
        }
        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (!(view1.DataRowCount != 0 && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "")) return;

            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.审核, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            md.all.startxc();

            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
     
            // The update runs only when chkshenhe returns false. getlist runs either way, so the
            // grid and toolbar reflect the current state.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")) == false)
            {
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                md.all.sql.procUpdate(action);

                // A success message appears only when fmsgsh is 1; otherwise approval is silent.
                if (b.fmsgsh == 1) md.all.alert("审核成功！", md.all.msgType.Success);
            }
            getlist();

            md.all.endxc();
        }
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (!(view1.DataRowCount != 0 && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "")) return;
           
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.反审核, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            md.all.startxc();

            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            // Revoking clears fshr to 0 and fshrq to null, which is the state toolDel_Click treats
            // as deletable.
            if (md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")) == false)
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);

                if (b.fmsgfs == 1) md.all.alert("反审成功！", md.all.msgType.Success);
            }
            getlist();
            md.all.endxc();
        }
        private void toolPrintView_Click(object sender, EventArgs e)
        {

        }
        private void toolPrint_Click(object sender, EventArgs e)
        {

            if (!(view1.DataRowCount != 0 && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "")) return;
 
            // The preview covers the whole view, not just the focused row; a focused row is still
            // required.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.打印, 0, true) == 0) return;

            view1.ShowPrintPreview();
        }
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc(); 
        }

        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            // An empty returned path skips the export. The same pattern repeats for HTML, XML and
            // text, each with its own export provider.
            string filePath = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (filePath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(filePath), view1);
            }
         }
        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
             string filePath = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");

            if (filePath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(filePath), view1);
            }

        }
        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string filePath = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (filePath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(filePath), view1);
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string filePath = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (filePath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(filePath), view1);
            }
        }
        private void toolExit_Click(object sender, EventArgs e)
        {
            // Assumes the form sits in a tab page whose parent has TabPages and
            // SelectedTabPageIndex, resolved at runtime through dynamic. It removes the page and
            // selects the index one below the one selected before. For example, 3 becomes 2.
            try
            {
                dynamic tp = this.Parent;
                dynamic tc = this.Parent.Parent;
                int vSel = tc.SelectedTabPageIndex - 1;
                tc.TabPages.Remove(tp);
                // When the prior index was 0 the target is -1; a failure to select is ignored.
                try
                {
                    tc.SelectedTabPageIndex = vSel;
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
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit f = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            // The dialog is modal, so the decimal settings are reapplied only after it closes.
            f.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible f = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }

        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // The toolbar check mark mirrors the new state, so the two cannot drift apart.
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
            // Removes grouping but keeps 收支方向 in the sort; only getlist sets GroupCount back to 1.
            view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Expands everything, then collapses only the deepest group level. With GroupCount 1
            // that is level 0, so the result matches 全部折叠; with 2 levels the outer groups stay
            // open.
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }
    }
}
