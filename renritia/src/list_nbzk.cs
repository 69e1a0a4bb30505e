/*
 * Lists account-to-account transfer records from a database view and lets the user add, open,
 * delete, review and un-review them, plus print and export the list. The constructor keeps the
 * bill descriptor `b`, styles the grid, binds the filter lookups, wires events and calls getlist.
 * getlist builds one SELECT from the filter controls, binds the result to `grid1` and reapplies
 * the per-user column settings. Focus changes call resettool, which enables toolbar buttons from
 * the focused row's hidden columns. Each row action writes `b.fid` before opening the `b_nbzk`
 * editor or running SQL, then reloads the list through getlist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using md;
using FarPoint.Win.Spread;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
namespace renritia
{
    public partial class list_nbzk : Form
    {
        /// <summary>
        /// Bill descriptor shared with every `b_nbzk` editor opened here; its `fid` is overwritten
        /// by each row action, so it only holds the last row acted on.
        /// </summary>
        public all.bill b;
        /// <summary>
        /// Copied from `b.ftitle` in the constructor; every permission check resolves its right id
        /// from this title.
        /// </summary>
        string qxtitle = "";
        string qxtitle1;
        /// <summary>
        /// Holds the list query result bound to the grid; toolDel_Click also assigns its one-row
        /// status lookup to this field.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// SQL batch text built by delete, review and un-review just before it is sent through
        /// `all.sql.procUpdate`.
        /// </summary>
        string action = "";
        /// <summary>
        /// Focused row handle saved at the start of getlist so focus can be put back after the grid
        /// is rebound.
        /// </summary>
        int vselRow = 0;
        /// <summary>
        /// Filled by getFids with the `内码` of every data row in view order, duplicates kept and 0
        /// where `内码` is empty.
        /// </summary>
        public int[] hassamefids;

        /// <summary>
        /// Takes the base creation parameters and ORs one extra extended-style bit into them before
        /// the window is created.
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

        public list_nbzk(all.bill _b)
        {
            InitializeComponent();

            b = _b;
            setViewStyle();
            qxtitle = b.ftitle;
            // Both dates start at the same server short date, and getlist compares inclusively on
            // both ends, so the first load covers a single day.
            fqsrq.Text = all.sql.getSqlShortDate();
            fjzrq.Text =fqsrq.Text;
            all.dev.bandSearchLookUpEdit("账户资料",fczh);
            all.dev.bandSearchLookUpEdit("资金收支摘要_支出", fzy);
            all.dev.bandSearchLookUpEdit("账户资料", frzh);
            // Leaves 52 pixels for the 1-based row numbers and the filter-row label drawn by
            // view1_CustomDrawRowIndicator.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);
            // With `fshbz` equal to "无需审核" the review buttons are hidden, and toolDel_Click skips
            // its review-state lookup for the same value.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }

            // getlist must run after `qxtitle` and the lookups are set, because it reads both;
            // setColSummary follows so the bound columns exist.
            getlist();
            setColSummary();
        }
        private void list_resetprice_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 设置金额合计方式
        /// <returns>void</returns>
        /// </summary>
        public void setColSummary()
        {
            // The three names are the column aliases produced by getlist's SELECT, so renaming an
            // alias there requires the same change here.
            b.setColSummary(this.Name, view1, new string[] { "转款金额","转出账户余额","转入账户余额" }
                                               , new string[] { "转款金额","转出账户余额","转入账户余额" }
                                               ,all.sys.userid);
        }
        /// <summary>
        /// //设置表格显示样式
        /// <returns>void</returns>
        /// </summary>
        private void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11);
            view1.Appearance.Row.Font = new Font("Tahoma", 11);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }

        /// <summary>
        /// //装载列表
        /// <returns>void</returns>
        /// </summary>
        private void getlist()
        {
            // Widths are saved before rebinding so the user's adjustments survive the reload; with
            // zero rows the save is skipped.
            if (view1.DataRowCount > 0)
                all.view.saveViewWidth(this, view1, all.sys.userid);
            vselRow = view1.FocusedRowHandle;

            string xxx = "";
            // `xxx` collects extra WHERE conditions, each starting with " and ". Status text other
            // than the three listed adds nothing, the same as "全部".
            if (fshzt.Text == "全部") { xxx = ""; } 
            else if (fshzt.Text == "已审") { xxx = " and 审核人内码>0 "; } 
            else if (fshzt.Text == "未审") { xxx = " and 审核人内码=0 "; }
            // Each lookup adds its condition only when its text is non-empty. Example: `fzy` with
            // EditValue 5 and `fczh` empty gives " and 收支摘要内码=5".
            if (fzy.Text == "") //
                xxx = xxx + "";
            else if (fzy.Text != "") //
                xxx = xxx + " and 收支摘要内码=" + fzy.EditValue;
            if (fczh.Text == "") //
                xxx = xxx + "";
            else if (fczh.Text != "") //
                xxx = xxx + " and 付款账户内码=" + fczh.EditValue;
            if (frzh.Text == "") //
                xxx = xxx + "";
            else if (frzh.Text != "") //
                xxx = xxx + " and 收款账户内码=" + frzh.EditValue;
            // When the right lookup returns 1, the list is limited to rows whose maker is the
            // current user.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.产量表_查看权限修改和删除, 0, false) == 1) { xxx = xxx + " and 制单人内码=" + all.sys.userid; }

            // The first three selected columns are hidden by position further down. Rows sort
            // newest `内码` first and then by `分录索引`, so one bill can yield several adjacent rows.
            b.searchsqlstr = "select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,经办人,收支摘要,付款账户 转出账户,收款账户 转入账户,实金额 转款金额,付款账户余额 转出账户余额,收款账户余额 转入账户余额,描述,备注,制单人,制单日期,审核人,审核日期 from " + b.fvw
                    + " where 日期>='" + fqsrq.EditValue + "' and 日期<='" + fjzrq.EditValue + "' "
                    + xxx
                    + " and 表单内码=" + b.id + " and 显示='1' order by 内码 desc,分录索引 asc";

            dt = all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            // Number-format settings are initialised from the new table's columns and then applied
            // to the view.
            all.view.saveColNumBit_Init(this, dt, view1.Name, all.sys.userid);
            all.view.setColNumBit(this, view1, all.sys.userid);
            // Hidden by index, so these positions must match the SELECT order. The hidden values
            // stay readable through GetRowCellDisplayText, which resettool and the row actions
            // rely on.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;

            // Saved visibility and width settings are applied after the fixed hides above.
            all.view.saveColVisible_Init(this, view1, all.sys.userid);
            all.view.setColVisible(this, view1, all.sys.userid);
            all.view.setViewWidth(this, view1, all.sys.userid);//设置列宽
            // Only columns visible at this point get auto-filter and the checked-list filter
            // popup.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible == true)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }
            // Moving to the previous handle first makes the final assignment a real change, so
            // FocusedRowChanged fires and resettool runs even when the handle is unchanged.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
        }

        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            all.startxc();
            getlist();
            all.endxc();
        }

        /// <summary>
        /// //重新调整工具栏
        /// <returns>void</returns>
        /// </summary>
        private void resettool()
        {
            // Every row action is disabled when there are no rows or the focused row has an empty
            // `内码`.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
            {
                toolShow.Enabled = false;
                toolDel.Enabled = false;
                toolCheck.Enabled = false;
                toolUnCheck.Enabled = false;
                toolDel.Enabled = false;
                toolPrint.Enabled = false;
            }
            else
            {
                toolShow.Enabled = true;
                toolDel.Enabled = true;
                toolCheck.Enabled = true;
                toolUnCheck.Enabled = true;
                toolDel.Enabled = true;
                toolPrint.Enabled = true;
                // A reviewer id above 0 allows only un-review and blocks delete; 0 allows review
                // and delete. Non-numeric text throws and is swallowed, leaving all six buttons
                // enabled.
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
        }
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Handles are zero-based, so handle 0 shows "1". Negative handles get no number,
            // except the auto-filter row, which shows "筛选".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }


            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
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
            // Reapplies the find filter with the trimmed text on every edit.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }
        private void view1_EndSorting(object sender, EventArgs e)
        {
            // After a sort the focus returns to the first row handle, so the toolbar follows the
            // new first row.
            view1.FocusedRowHandle = 0;
        }
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            // Same as after sorting: focus returns to handle 0 once grouping ends.
            view1.FocusedRowHandle = 0;
        }
        /// <summary>
        /// 返回当前列表，以供后面的下张单据翻页制定范围
        /// </summary>
        private int[] getFids()
        {
            // First pass fills the array in view order. Example: rows with `内码` 12, 12, 9 give
            // [12, 12, 9].
            hassamefids = new int[view1.DataRowCount];
            int i = 0;
            while (i < view1.DataRowCount)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
                i++;
            }
            // Second pass keeps only the first occurrence of each id, so the example returns [12,
            // 9]; any empty `内码` contributes a single 0.
            List<int> xzb = new List<int>();
            i = 0;
            while (i < hassamefids.Length)
            {
                if (xzb.IndexOf(hassamefids[i]) == -1) xzb.Add(hassamefids[i]);
                i++;
            }
            return xzb.ToArray();
        }
        #region Tool

        private void toolAdd_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.添加, 0, true) == 0) return;
            all.startxc();

            // Set to 0 before the editor is built with `b`, whereas toolShow_Click sets it to the
            // focused `内码`.
            b.fid = 0;
            b_nbzk frm = new b_nbzk(b);
            frm.Show();
            frm.Activate();

            all.endxc();
        }

        /// <summary>
        /// Public and also called from view1_DoubleClick with null arguments.
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;

            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_nbzk frm = new b_nbzk(b);
            // Passes the de-duplicated ids of the current view, in view order, to the editor.
            frm.fids = getFids();
            frm.Show();
            frm.Activate();
            all.endxc();
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
            toolShow_Click(null, null);
        }

        private void toolDel_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") { return; }

            // Re-reads `fshr` for the focused id. No row shows the "already deleted" message; a
            // value above 0 refuses and reloads. Any exception here is swallowed and the flow
            // continues to the permission check.
            try
            {
                if (b.fshbz != "无需审核")
                {
                    dt = all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                    if (dt.Rows.Count==0)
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

            // The row's maker id is passed to the right check along with the right and the rights
            // title.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.取消, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("确定要删除此单据吗？", all.sys.msg, System.Windows.Forms.MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // Builds one batch of delete statements, one per non-empty table name among `ftbl`
                // and `ftbl1`–`ftbl3`, all keyed by the same fid, sent in a single call.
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

        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") { return; }

            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.审核, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            // The update runs only when chkshenhe returns true. It stamps the current user and the
            // server time in `ftbl` and sets `fshzt` to 1 in `ftbl1`.
            if (all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")) == true)
            {
                action = " update " + b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                action = action + " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid;

                all.sql.procUpdate(action);
                if (b.fmsgsh == 1) all.alert("审核成功！", 1);
            }
            // The list reloads whether or not the review went through.
            getlist(); all.endxc();
        }

        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") { return; }

            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.反审, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            // Un-review runs when chkfanshenhe returns false. It resets `fshr` to 0 and `fshrq` to
            // null, and sets `fshzt` back to 0.
            if (all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")) == false)
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                action = action + " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid;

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
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") { return; }

            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.打印控制, 0, true) == 0) return;
            // Previews the whole view as currently filtered and grouped, not only the focused row.
            view1.ShowPrintPreview();
        }
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            all.startxc();
            getlist();
            all.endxc();
        }

        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.导出, 0, true) == 0) return;

            // Each export first checks the export right; an empty path from the dialog skips
            // writing.
            string path = all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (path != "")
            {
                all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(path), view1);
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.导出, 0, true) == 0) return;

            string path = all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (path != "")
            {
                all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(path), view1);
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.导出, 0, true) == 0) return;

            string path = all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (path != "")
            {
                all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(path), view1);
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.导出, 0, true) == 0) return;

            string path = all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (path != "")
            {
                all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(path), view1);
            }
        }
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Treats the parent as a tab page inside a tab control, removes that page and
                // selects the one before it. Any failure is swallowed, and the Close call after
                // the block still runs.
                dynamic selectTabPage = this.Parent;
                dynamic tabControl = this.Parent.Parent;
                int selectIndex = tabControl.SelectedTabPageIndex;
                tabControl.TabPages.Remove(selectTabPage); // 关掉当前页
                try
                {
                    tabControl.SelectedTabPageIndex = selectIndex - 1; // 转到指定页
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
            // Formats and summaries are reapplied once the modal dialog closes, so the changes
            // show without reloading the list.
            setListColNumBit frmsetcol = new setListColNumBit(this.Name, view1.Name,all.sys.userid);
            frmsetcol.ShowDialog();
            all.view.setColNumBit(this, view1, all.sys.userid);
            setColSummary();
        }

        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            setListColVisible frmsetcol = new setListColVisible(this.Name, view1.Name, all.sys.userid);
            frmsetcol.ShowDialog();
            // Visibility is reapplied once the modal dialog closes, without reloading the data.
            all.view.setColVisible(this, view1, all.sys.userid);
        }
        #endregion Tool

        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            // Keeps the button's checked state in step with the toggled option.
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
            // Setting the group count to 0 removes every grouping level.
            view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            // Expands everything, then collapses only the deepest level. Example: with 2 grouping
            // levels, level 1 is collapsed, so the outer groups stay open and the data rows are
            // hidden.
            view1.CollapseGroupLevel(view1.GroupCount-1);
        }
    }
}
