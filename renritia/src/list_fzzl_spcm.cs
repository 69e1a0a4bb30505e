/*
 * Shows the size records in a DevExpress grid grouped by size group name, and runs add, view,
 * delete, audit, un-audit, print and export from a toolbar. The constructor resolves the group id
 * into the shared bill object b, styles the grid, wires events and then calls getlist, the single
 * reload path that every action returns to. getlist saves and restores per-user column widths,
 * decimals and visibility around each rebind. It also refocuses the previous row so
 * FocusedRowChanged runs resettool, which sets the buttons for the focused record. Each action
 * reads the focused row's 内码 and 制单人内码 cells, checks rights under qxtitle, sets b.fid and then
 * reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace renritia
{
    public partial class list_fzzl_spcm : Form
    {

        #region 显示列表形式的窗口 (完全通用)
        #region 窗体变量
        /// <summary>
        /// Shared with every editor window opened from here; actions overwrite b.fid with the
        /// focused record before opening or updating, so its value always reflects the last action.
        /// </summary>
        public md.all.bill b;
        #region 权限变量
        /// <summary>
        /// Permission title passed to getRightID in every rights check on this form, for add,
        /// delete, audit, un-audit, print, export and the creator filter.
        /// </summary>
        string qxtitle = "辅助资料";//父级权限
        string qxtitle1;
        #endregion
        #region 单据类型相关
        /// <summary>
        /// Filled by getFids with one entry per grid data row before de-duplication; rows with a
        /// blank 内码 keep the default 0.
        /// </summary>
        public int[] hassamefids;
        #endregion
        /// <summary>
        /// SQL text buffer reused by delete, audit and un-audit; it is rebuilt in full before each
        /// procUpdate call.
        /// </summary>
        string action = "";
        #endregion

        #region 初始化数据
        public list_fzzl_spcm(md.all.bill _b)
        {
            InitializeComponent();
            setViewStyle();//设置表格样式
            #region 参数设置
            this.b = _b;
            // Must run before getlist and before any editor is opened, because b.fzzlGroupID is
            // derived here from b.fzzlGroupName and later consumers read it from b.
            b.fzzlGroupID = md.all.sys.getfzzlid(b.fzzlGroupName);
            this.Text = b.fzzlGroupName + "列表";
            #endregion
            view1.IndicatorWidth = 50;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            #region 事件绑定
            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);
            #endregion

            #region 审核相关
            // With no audit required, the audit and un-audit buttons and their separator are
            // hidden; toolDel also skips its database audit-status lookup in that case.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            #endregion
            // Called last so that b, the grid style and the event handlers are all in place before
            // the first bind; resizing is set up only after the grid has data.
            getlist();
            md.all.sys.setFormResize(this);
            this.Resize += new EventHandler(md.all.sys.b_Resize);
        }
        private void list_resetprice_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region 设置表格样式
        public void setColSummary()
        {
        }
        private void setViewStyle()
        {
            // Auto width is off so that the per-user widths restored by setViewWidth in getlist
            // are kept instead of being squeezed to fit the grid.
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11f);
            view1.Appearance.Row.Font = new Font("Tahoma", 11f);
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;//设置焦点行的焦点风格
            // Rows are read-only here; all changes go through the editor window or SQL updates,
            // followed by a reload.
            view1.OptionsBehavior.Editable = false;//设置该表格不允许被编辑 防止编辑表格的行
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;//设置取消 绘制当点点行得时间 相应的 单元格样式，
            //表格的右键弹出的菜单设置
            view1.OptionsMenu.EnableColumnMenu = false;
            view1.OptionsCustomization.AllowQuickHideColumns = false;
            view1.OptionsCustomization.AllowColumnMoving = false;
            #region 设置表头是否能换行
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            #endregion
        }
        #endregion

        #region 从数据库重新读取数据 显示到表格和计算表格的统计信息
        #region getlist
        /// <summary>
        /// Last table loaded by getlist and bound to grid1; toolDel later reuses this field for its
        /// audit lookup.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Handle of the row focused before the reload, restored after rebinding so the user stays
        /// on the same position.
        /// </summary>
        int vselRow = 0;
        private void getlist()
        {

            // Widths are saved only when rows exist, so an empty grid does not overwrite the
            // stored widths with an empty layout.
            if (view1.DataRowCount > 0)
                md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            vselRow = view1.FocusedRowHandle;
            #region 获取翻页之后的sql

            string strWhere = "";
            #region 制单人权限的限制
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.其它权限first, 0) == 1)
                strWhere += " and t1.fzdr=" + md.all.sys.userid;
            #endregion

            // Joins t_fzzl to itself through fint1 to get each size's group name. 审核人内码 is
            // t1.fshr when approval applies, otherwise 0.
            b.searchsqlstr = "select  t1.fid 内码,t1.fzdr 制单人内码," + (b.fshbz == "无需审核" ? "0" : "t1.fshr") + " 审核人内码,t2.fname 尺码组名称,t1.fname 尺码名称,t1.fstr1 编码,t1.fbz 备注 from t_fzzl t1 inner join t_fzzl t2 on t1.fint1=t2.fid inner join t_user t3 on t1.fzdr=t3.fid where t1.fsjz=1158" + strWhere + " order by t1.fzorder asc,t1.forder asc";
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            #endregion
            // Decimal settings are initialized from the new table's columns and then applied; this
            // must follow the bind because it works on the view's columns.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            //统计行设置
            setColSummary();
            #region 设置默认锁定列And隐藏列
            // Hides the three id columns by position, which relies on the SELECT order: 内码, 制单人内码,
            // 审核人内码 come first.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;
            #endregion
            #region 设置分组
            // With GroupCount 1, the first sorted column becomes the group column, so the sort on
            // 尺码组名称 added next is what groups the rows.
            view1.GroupCount = 1;
            view1.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(view1.Columns["尺码组名称"],
                      DevExpress.Data.ColumnSortOrder.Ascending) });
            #endregion
            // Visibility is initialized and applied after the id columns are hidden, so a user's
            // saved settings have the final word; widths are restored last.
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            #region 支持排序
            // Only visible columns get checked-list filter popups, so the hidden id columns cannot
            // be filtered.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }
            #endregion
            view1.ExpandAllGroups();
            // Sets focus one row off and then back to make sure FocusedRowChanged fires and
            // resettool runs. Example: with vselRow 4 the focus moves to 3, then to 4.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
        }
        #endregion
        #endregion

        #region 顶部按钮
        #region 条件搜索(commadToolStripButton_Click)
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        #endregion
        #region 审核相关固定
        #region 审核相关
        /// <summary>
        /// Sets the toolbar for the focused row. An empty grid or a blank 内码 disables everything;
        /// otherwise audit state decides which of audit, un-audit and delete stay on.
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
            }
            else
            {
                toolShow.Enabled = true;
                toolDel.Enabled = true;
                toolCheck.Enabled = true;
                toolUnCheck.Enabled = true;
                toolDel.Enabled = true;
                toolPrint.Enabled = true;
                try
                {
                    // Any 审核人内码 above 0 means audited, so only un-audit is allowed and delete is
                    // blocked. If the text does not parse, the catch leaves all buttons enabled.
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
                catch { }
            }
        }
        #endregion
        #region 显示行顺序号
        // 是表格显示序号标题的宽度增加到你希望的好看的宽度 但是默认的RowHandle是从0开始的 所以要减掉1才是从1开始的
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Group rows have negative handles, so only data rows get a number; handle 0 shows
            // "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // 设置表格显示序号
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion
        #region 搜索过滤
        #region 焦点行改变的事件
        private void view1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            resettool();
        }
        #endregion
        #region 表格内搜索
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Filters across all columns on every keystroke, using the trimmed text.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }
        #endregion
        #endregion
        #region 排序
        private void view1_EndSorting(object sender, EventArgs e)
        {
            // After re-sorting, focus returns to data row handle 0, which fires FocusedRowChanged
            // and updates the buttons when the handle changes.
            view1.FocusedRowHandle = 0;
        }
        #endregion
        #region 分组
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        #endregion

        #endregion
        #region 增删改查
        #region 获取内码集并去重
        private int[] getFids()//这样的好处是在 b_ 窗口的时候可以判断 有相同标题文本的按钮的连个窗口到底是谁
        {
            // Each index i matches grid data row i, in current sort order.
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")//不满十行有空内码行 预防一下
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }
            // Removes duplicates and keeps the first occurrence in order: ids 5, 7, 5 become [5,
            // 7]. A blank row adds a 0 entry.
            List<int> s = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (s.IndexOf(hassamefids[i]) == -1)
                    s.Add(hassamefids[i]);
            }
            return s.ToArray();
        }
        #endregion
        #region toolAdd
        private void toolAdd_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.add, 0, true) == 0)
                return;
            md.all.startxc();
            // Reset so that the editor gets no id left over from an earlier view, delete or audit.
            b.fid = 0;
            b_fzzl_spcm s = new b_fzzl_spcm(b);
            // Modal, so the reload below runs only after the editor closes and picks up whatever
            // it saved.
            s.ShowDialog();
            getlist();
            md.all.endxc();
        }
        #endregion
        #region 查看
        public void toolShow_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;

            md.all.startxc();
            // Throws if the 内码 text is not numeric; the guard above only rules out empty text.
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_fzzl_spcm s = new b_fzzl_spcm(b);
            // Passes the de-duplicated ids of all rows in current grid order to the editor.
            s.fids = getFids();
            s.ShowDialog();
            getlist();
            md.all.endxc();
        }
        private void view1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the toolbar path, with the same empty-row guard and reload.
            toolShow_Click(null, null);
        }
        #endregion
        #region toolDel
        private void toolDel_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            #region 是否存在匹配
            #region 是否可以删除判断
            try
            {
                // When audit is required, the current fshr is read from the database instead of
                // the grid, so a record deleted or audited elsewhere is caught. Reassigning dt
                // does not change grid1's data source.
                if (b.fshbz != "无需审核")
                {
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                    if (dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", 4);
                        return;
                    }
                    // An audited record is refused, and the list is reloaded so the grid shows its
                    // real state.
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", 4);
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch { }
            #endregion
            #region 制单人权限的限制
            // The creator id from the row is passed in, so the rights check can take into account
            // who made the record.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.delete, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0)
                return;
            #endregion
            #region 是否被其他数据进行了其他引用

            // Stops when the record is still referenced elsewhere, as checkCanDeleteZiLiao reports
            // for t_fzzl.
            if (md.all.sys.checkCanDeleteZiLiao("t_fzzl", Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"))) == false)
                return;

            #endregion
            #endregion
            DialogResult result = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // Builds one batch with a delete for each non-empty table name, all on the same
                // fid. Example: ftbl1 "x", others empty gives "delete from <ftbl> where fid=5
                // delete from x where fid=5".
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "")
                    action = action + " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "")
                    action = action + " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "")
                    action = action + " delete from " + b.ftbl3 + " where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                // Reloads through the search handler so the deleted row leaves the grid.
                btnsmlsearch_Click(null, null);
            }
        }
        #endregion
        #region 审核
        private void toolCheck_Click(object sender, EventArgs e)
        {

            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            #region 审核权限判断
            // The audit right is checked against the record's creator id, like delete.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.Firstfours, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0)
                return;
            #endregion
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The update runs only when chkshenhe returns true. It stamps the current user as fshr
            // and the server time as fshrq.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                // The success message appears only when b.fmsgsh is 1; otherwise the audit happens
                // silently.
                if (b.fmsgsh == 1)
                    md.all.alert("审核成功！", 1);
            }
            // Reloads even when the check failed, so the grid always matches the database after
            // the attempt.
            getlist();
            md.all.endxc();
        }
        #endregion
        #region 反审
        private void toolUnCheck_Click(object sender, EventArgs e)
        {

            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            #region 反审权限判断
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.firstfive, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0)
                return;
            #endregion
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // This proceeds when chkfanshenhe returns false, the opposite sense of chkshenhe.
            // Clearing fshr to 0 and fshrq to null marks the record not audited.
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1)
                    md.all.alert("反审成功！", 1);
            }
            getlist();
            md.all.endxc();
        }
        #endregion
        #region 打印

        /// <summary>
        /// 预览打印
        /// </summary>
        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void toolPrint_Click(object sender, EventArgs e)
        {
            // The conditions short-circuit, so the print right is checked only when a real row is
            // focused; the preview covers the whole view, not one row.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "" || md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.打印, 0, true) == 0)
                return;
            view1.ShowPrintPreview();
        }
        #endregion
        #endregion
        #region toolRefresh
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        #endregion
        #region toolToOut
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0)
                return;
            // The dialog result is empty when no file was picked, and then nothing is exported;
            // the other three exports follow the same pattern with their own provider.
            string result = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (result != "")
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(result), this.view1);
        }
        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0)
                return;
            string result = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (result != "")
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(result), this.view1);
        }
        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0)
                return;
            string result = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (result != "")
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(result), this.view1);
        }
        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0)
                return;
            string result = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (result != "")
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(result), this.view1);
        }
        #endregion
        #region toolExit
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                // dynamic allows the hosting tab page and tab control to be used without naming
                // their types. The outer try catches the case where the form is not hosted in
                // tabs.
                dynamic itemparent = this.Parent;
                dynamic itemParentParent =     this.Parent.Parent;
                // Selects the tab to the left of the one being closed. Example: closing from index
                // 3 selects 2. From index 0 the value -1 can fail, and the inner catch ignores
                // that.
                int curpage = itemParentParent.SelectedTabPageIndex - 1;
                itemParentParent.TabPages.Remove(itemparent);
                try
                {
                    itemParentParent.SelectedTabPageIndex = curpage;
                }
                catch
                {
                }
            }
            catch
            {
            }
            // Runs whether or not tab removal worked, so the form is always closed.
            this.Close();
        }
        #endregion
        #endregion
        #region toolSet
        #region 设置小数位数
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit s = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            s.ShowDialog();
            // Re-applies the stored decimals after the dialog closes, then recomputes summaries
            // that depend on them.
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }
        #endregion
        #region 设置显示或者隐藏列
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible s = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            s.ShowDialog();
            // Only visibility is re-applied; widths and filters keep their current state until the
            // next getlist.
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }
        #endregion
        #endregion
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            view1.CollapseAllGroups();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
        }
        /// <summary>
        /// 设置不分组
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Removes grouping; the sort on 尺码组名称 stays, so rows remain ordered by group.
            view1.GroupCount = 0;
                
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            // Expands everything, then collapses the deepest group level so detail rows are hidden
            // while the upper levels stay open. With GroupCount 1 this collapses level 0, the only
            // level.
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }





        #endregion
    }
}
