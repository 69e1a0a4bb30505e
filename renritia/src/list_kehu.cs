/*
 * Shows customer records in a grid with a group tree beside it, and lets the user add, view,
 * delete, approve, un-approve, stop and re-enable a record, print it, or export the list. Every
 * data action goes through the injected bill descriptor b, which names the tables and view to
 * query and holds the current record id (b.fid) that the detail form reads. getlist rebuilds the
 * whole grid from a fresh query and reapplies each user's saved widths, precision, visibility and
 * grouping. Focus changes in the grid call resettool, which enables or disables toolbar buttons
 * from the focused row. Most write actions end by reloading the list so the buttons match the
 * stored state again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using md;


namespace renritia
{
    /// <summary>
    /// 客户列表
    /// </summary>
    public partial class list_kehu : System.Windows.Forms.Form
    {

        #region 初始化...
        /// <summary>
        /// Shared bill descriptor: the constructor reads its title, approval mode, view and table
        /// names, and the handlers write the selected record id into b.fid before opening or
        /// changing a record.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// The table the grid is bound to after getlist; toolDel also reuses this field for its
        /// approval lookup.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Focused row handle saved at the start of getlist so the focus steps at its end can use
        /// it.
        /// </summary>
        private int vselRow;
        /// <summary>
        /// One Group instance is reused by the add, edit and delete group handlers, so a field set
        /// by one handler stays set for the next.
        /// </summary>
        public md.all.Group group = new md.all.Group();
        /// <summary>
        /// Rights key: getRightID is called with this title, and the constructor replaces the
        /// default with b.ftitle.
        /// </summary>
        private string qxtitle = "辅助资料";
        /// <summary>
        /// Holds the last SQL text built by delete, approve, un-approve, stop or enable before it
        /// is sent to procUpdate.
        /// </summary>
        private string action = "";

        /// <summary>
        /// Order matters: controls must exist (InitializeComponent) before styling and event
        /// wiring, and b must be set before qxtitle, the caption and the approval-mode check read
        /// it.
        /// </summary>
        public list_kehu(md.all.bill _b)
        {
            InitializeComponent();
            b = _b;
            setViewStyle();
            qxtitle = b.ftitle;
            this.Text = b.ftitle + "列表";
     
            //序号列显示像excel效果
            this.view1.IndicatorWidth = 52;
            // The indicator column shows row numbers and the filter label through this handler;
            // its width was set on the line above.
            this.view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);

            //改变改变事件
            this.view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            // The keyword box filters rows already loaded, while the tree focus handler reloads
            // from the database.
            FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            // This handler is attached before the tree is bound, so restoring the focused node
            // inside dataBindingsToTreeList can already start a list load.
            treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);

            //设置
            this.toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            this.toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);


            //排序分组
            this.view1.EndSorting += new EventHandler(view1_EndSorting);
            // Sorting or grouping moves focus to data row 0, which in turn fires FocusedRowChanged
            // and refreshes the toolbar.
            this.view1.EndGrouping += new EventHandler(view1_EndGrouping);

            //设置行样式
            this.view1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(view1_RowStyle);

            //无需审核
            if (b.fshbz == "无需审核")
            {
                // When approval is not used, both approval buttons and the separator after them
                // are hidden.
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }

            
            // The group tree is bound before the first getlist, so the tree focus used by toolAdd
            // and the group buttons exists by then.
            dataBindingsToTreeList(); 
            md.all.dev.setTreeListStyle(treeList1);

            all.sys.setFormResize(this);
            this.Resize += new EventHandler(md.all.sys.b_Resize);
            // First load of the list; it runs after the resize hooks so saved column widths apply
            // to the sized grid.
            getlist();
           
        }

        //减少闪烁
        protected override CreateParams CreateParams
        {
            // ORs one extended-style bit into the base parameters, so every style the base class
            // already set is kept.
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

        /// <summary>
        /// Sets up the summary for the 往来应收款 column through b.setColSummary, keyed by this form's
        /// name and the current user; it is called again after getlist rebinds and after the
        /// precision dialog.
        /// </summary>
        public void setColSummary()
        {
            b.setColSummary(this.Name, view1,new string[1]{"往来应收款"},new string[1]{"往来应收款"},all.sys.userid);
        }

        //设置列表样式
        void setViewStyle()
        {
            //表单行不自动填充表格空白
            this.view1.OptionsView.ColumnAutoWidth = false;

            //表头表身字体
            this.view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            this.view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);

            //整行虚线框
            this.view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;

            //不允许列表里修改
            this.view1.OptionsBehavior.Editable = false;

            //单元格不会有选中颜色
            this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;

            //不允许表头自动换行
            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            // Header HTML drawing is turned on, and wrapping is then turned off, so each header
            // stays on one line.
            this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }
        #endregion

        #region 列表控制

        /// <summary>
        /// 显示列表
        /// </summary>
        void getlist()
        {
            //保存列宽
            if (view1.DataRowCount > 0) all.view.saveViewWidth(this, view1, all.sys.userid);

            // Saves the focused handle before the rebind, because DataSource replacement resets
            // focus.
            vselRow = view1.FocusedRowHandle;
            
            string sql = "";
            //有管理权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.glqx, 0, false) == 1)
            {
                //无需修改不了，对于其它人的资料
                sql += " and 制单人内码=" + all.sys.userid;
            }
            // The first three selected columns are 内码, 制单人内码 and 审核人内码 (fshr when approval applies, else 0); the grid
            // hides columns 0 to 2 by position, so this order must not change. Rows are limited to
            // 单位类型='客户' and ordered by group order, then by row order.
            b.searchsqlstr = "select 内码,制单人内码," + b.shrsql("内码") + " 审核人内码,停用,单位组名 客户组名,单位名称 客户名称,助记码,单位全称,联系人,联系电话,传真,邮箱,单位地址,备注,往来账 往来应收款 from "+b.fvw +" where 单位类型='客户' "+ sql + " order by 组排序 asc,排序 asc";

            // Replaces the bound table on every call, so all view settings below are applied again
            // each time.
            dt = all.sql.getProcDt(b.searchsqlstr);

            //列表赋值
            grid1.DataSource = dt;

            //保存列精度
            all.view.saveColNumBit_Init(this, dt, this.view1.Name, all.sys.userid);
            // The first call records defaults for any new columns; the second applies the user's
            // stored decimal places.
            all.view.setColNumBit(this, view1, all.sys.userid);

            //设置统计行
            setColSummary();

            //隐藏内码
            view1.Columns[0].Visible = false;
            // Column indexes follow the SELECT order, so hiding 0 to 2 hides the id, creator id
            // and approver id.
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;

            //默认分组第一列
            view1.GroupCount = 1;
            // With GroupCount at 1, the first sorted column becomes the group column, so this sort
            // entry groups rows by 客户组名.
            view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view1.Columns["客户组名"], DevExpress.Data.ColumnSortOrder.Ascending) });

            //列显示
            all.view.saveColVisible_Init(this, view1, all.sys.userid);
            // Visibility is applied before the filter loop, so only columns still visible receive
            // filter options.
            all.view.setColVisible(this, view1, all.sys.userid);

            //设置展示
            all.view.setViewWidth(this, view1, all.sys.userid);

            //设置有内容的列可筛选
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                // Columns hidden here, such as the three id columns, get no auto-filter cell or
                // filter popup.
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    // CheckedList mode lets the user tick several values in a column's filter
                    // popup instead of picking one.
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }

            //强制重绘视口
            view1.FocusedRowHandle = vselRow - 1;
            // Moves focus twice around the saved row to force a redraw, then sets -1; with one
            // grouping level, XtraGrid uses negative handles for group rows, so focus ends on a
            // group row rather than a data row.
            view1.FocusedRowHandle = vselRow;
            view1.FocusedRowHandle = -1;
        }

        //查询
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
           // Wraps getlist between startxc and endxc; the tree focus handler and the write actions
           // also reload through this method.
           all.startxc();
            getlist();
           all.endxc();
        }


        /// <summary>
        /// A row without 内码 (a group row, the filter row or no row) disables every record button;
        /// otherwise approval and stop state decide which of each pair is usable.
        /// </summary>
        void resettool()
        {
            //没有数据，禁用一系列按键
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle ,"内码") == "")
            {
                toolShow.Enabled = false;
                toolDel.Enabled = false;
                toolCheck.Enabled = false;
                toolUnCheck.Enabled = false;
                toolDel.Enabled = false;
                // toolStop and toolUnStop are not changed on this branch and keep their last
                // state.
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
                //根据审核状态启停修改按键功能
                try
                {
                    // A non-number in 审核人内码 throws and lands in the empty catch, leaving check,
                    // un-check and delete all enabled from the lines above.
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
                //根据停用状态启停修改按键功能
                try
                {
                    // Same pattern for 停用: a value above 0 offers only 启用, 0 offers only 停用, and a
                    // bad value leaves both as they were.
                    if (Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "停用")) > 0)
                    {
                        toolStop.Enabled = false;
                        toolUnStop.Enabled = true;
                    }
                    else
                    {
                        toolStop.Enabled = true;
                        toolUnStop.Enabled = false;
                    }
                }
                catch
                {

                }
            }
        }

        //列表显示行号
        void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Handles start at 0, so data row handle 0 is shown as 1, handle 9 as 10; group
                // rows have negative handles and keep their default text.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) //筛选器
            {
                e.Info.DisplayText = "筛选";
            }
        }

        //列表焦点变更
        void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Runs on every focus change, including those forced at the end of getlist and by the
            // sort and group handlers.
            resettool();
        }
        #endregion

        #region 树形资料列表


        /// <summary>
        /// 资料列表根节点
        /// </summary>
        public void dataBindingsToTreeList()
        {
            //保存节点
            DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode = treeList1.FocusedNode;

            // Loads the tree from b.ftbl where fdetails=0: FID is the node key, FName the caption
            // and fsjz the parent key.
            md.all.dev.bandTreeListEdit(treeList1, "select FID,FName,fsjz from " + b.ftbl+" where fdetails=0 and fzllx in ('客户') order by fzorder asc", "FID", "FName", "fsjz", "", true);
    
            // The saved node may belong to the old binding, so restoring it can fail; the empty
            // catch then leaves the tree at its default focus.
            try
            {
                //恢复节点
                canRefreshList = true;
                treeList1.FocusedNode = treeListNode;
            }
            catch
            {

            }
        }

        //资料组选择改变时刷新列表
        public bool canRefreshList = true;

        #endregion

        #region 其它功能定义

        //列表里查询
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Filters only rows already in the grid; no query is sent.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }

        //树形节点变更，列表改变
        void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Reloads only while canRefreshList is true; errors from the reload are swallowed.
            if (!canRefreshList)
            {

            }
            else
            {
                try
                {
                    // Passing null sender and args is enough, because the search handler ignores
                    // both.
                    btnsmlsearch_Click(null, null);
                }
                catch
                {

                }
            }
        }


        #endregion

        #region 列操作

        //列表排序结束后回到第一行
        void view1_EndSorting(object sender, EventArgs e)
        {
            // Handle 0 is the first data row in the new order, even inside a collapsed group.
            view1.FocusedRowHandle = 0;
        }

        //列表分组结束后回到第一行
        void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }

        #endregion

        #region 按键事件

        /// <summary>
        /// Filled by getFids with one 内码 per data row in view order; a row whose 内码 text is empty
        /// leaves a 0.
        /// </summary>
        public int[] hassamefids;

        //相同单号id
        int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            // Data row handles 0 to DataRowCount-1 follow the current sort, group and filter, so
            // the ids come out in displayed order.
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "") hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }
            List<int> al = new List<int>();
            for (int i = 0; i < hassamefids.Length; ++i)
            {
                // Removes duplicates and keeps first-seen order: ids 5, 7, 5 become 5, 7.
                if (al.IndexOf(hassamefids[i]) == -1) al.Add(hassamefids[i]);
            }
            return al.ToArray();
        }

        //新增
        private void toolAdd_Click(object sender, EventArgs e)
        {

            //数据权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.xzqx, 0, true) == 0) return;

            all.startxc();

            // The focused tree node's first field (FID in the tree query) becomes the new record's
            // group (b.fsjz).
            DataRowView dataRow = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;


            // fid 0 is set before the detail form is built, so b_kehu receives the descriptor with
            // no existing record id.
            b.fid = 0;
            b.fsjz = Convert.ToInt32(dataRow[0]);
            b_kehu frmb = new b_kehu(b);
            frmb.Show();
            frmb.Activate();


            all.endxc();
        }

        //查看
        public void toolShow_Click(object sender, EventArgs e)
        {
            // Needs a focused data row with an id; group and filter rows return before anything
            // opens.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            b_kehu frmb = new b_kehu(b);
            // Gives the detail form the de-duplicated ids of every row now shown, in display
            // order.
            frmb.fids = getFids();
            frmb.Show();
            frmb.Activate();

          
            all.endxc();
        }

        //双击查看
        private void view1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click runs the same checks as the toolbar button, so double-clicking a group
            // row does nothing.
            toolShow_Click(null, null);
        }

        //删除
        private void toolDel_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            DialogResult result;
            try
            {
                //判断单据是否已经审核，已经审核就无法删除了
                if (b.fshbz != "无需审核")
                {

                    // Re-reads fshr from the table, so approval is checked against stored data
                    // rather than the grid's approver column.
                    dt = all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                    if (dt.Rows.Count == 0)
                    {
                        // No row means the record was already removed; the user is told and
                        // nothing else runs.
                        all.alert("单据已经删除了！", 4);
                        return;
                    }

                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {

                        all.alert("单据已经审核了，无法删除！", 4);
                        // An approved record refuses deletion and the list is reloaded so the grid
                        // shows its current state.
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch
            {
            }

            //数据权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.scqx, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            //考虑已经在实物管理系统使用了，如果存在就不允许被删
            if (all.sys.checkCanDeleteZiLiao(b.ftbl, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")))== false) return;

            result = MessageBox.Show("确定要删除此单据吗？", all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // One batch deletes the id from the main table and from each non-empty extra
                // table; for example, with only ftbl1 set it holds two delete statements.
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
            // Needs a focused data row; the creator id below lets the approval right depend on who
            // made the record.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            //数据权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.shqx, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            all.startxc();
          
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The record is stamped with the current user and the database server time (getdate)
            // only when chkshenhe returns true.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + b.fid + "";
                all.sql.procUpdate(action);
                if (b.fmsgsh == 1) all.alert("审核成功！", 1);
            }
            // The list reloads even when approval was refused, so the grid always shows what is
            // stored.
            getlist();
            all.endxc();
        }

        //反审核
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            //数据权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.fsqx, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            all.startxc();
        
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            // The reset runs only when chkfanshenhe returns false.
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                // Clearing both the approver and the approval date puts the record back in the
                // unapproved state resettool checks for.
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                all.sql.procUpdate(action);
                if (b.fmsgfs == 1) all.alert("反审成功！", 1);
            }

            getlist();
            all.endxc();
        }

        //打印预览
        private void toolPrintView_Click(object sender, EventArgs e)
        {

        }

        //打印
        private void toolPrint_Click(object sender, EventArgs e)
        {
            // The print button needs a focused data row and the dyqx right, but the preview covers
            // the whole view, not just that row.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            //数据权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.dyqx, 0, true) == 0) return;

            view1.ShowPrintPreview();
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            all.startxc();
            getlist();
            all.endxc();
        }

        //导出为excel
        private void toolToExcel_Click(object sender, EventArgs e)
        {

            //数据权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.dcqx, 0, true) == 0) return;

            // An empty name from the save dialog means nothing is written; the same rule holds for
            // the HTML, XML and text exports below.
            string filename = all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (filename != "")
            {
                DevExpress.XtraExport.ExportXlsProvider expotr = new DevExpress.XtraExport.ExportXlsProvider(filename);
                // The provider only decides the file format; exportToX writes the rows of view1
                // through it.
                all.view.exportToX(expotr, view1);
            }
        }

        //导出为Html
        private void toolToHtml_Click(object sender, EventArgs e)
        {

            //数据权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.dcqx, 0, true) == 0) return;

            string filename = all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (filename != "")
            {
                DevExpress.XtraExport.ExportHtmlProvider expotr = new DevExpress.XtraExport.ExportHtmlProvider(filename);
                all.view.exportToX(expotr, view1);
            }
        }

        //导出为Xml
        private void toolToXml_Click(object sender, EventArgs e)
        {


            //数据权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.dcqx, 0, true) == 0) return;


            string filename = all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (filename != "")
            {
                DevExpress.XtraExport.ExportXmlProvider expotr = new DevExpress.XtraExport.ExportXmlProvider(filename);
                all.view.exportToX(expotr, view1);
            }
        }

        //导出为文本
        private void ToolToText_Click(object sender, EventArgs e)
        {


            //数据权限
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.dcqx, 0, true) == 0) return;

            string filename = all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (filename != "")
            {
                DevExpress.XtraExport.ExportTxtProvider expotr = new DevExpress.XtraExport.ExportTxtProvider(filename);
                all.view.exportToX(expotr, view1);
            }
        }


        //退出
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                // dynamic resolves the tab members at run time; if the form is not hosted in a tab
                // page inside a tab control, the outer catch swallows the error and Close still
                // runs.
                dynamic parent = this.Parent;
                dynamic groupTabPage = this.Parent.Parent;

                //记录退出时的tabpage index
                int pageIndex = Convert.ToInt32(groupTabPage.SelectedTabPageIndex) - 1;
                groupTabPage.TabPages.Remove(parent);

                //自动打开上次的页面
                try
                {
                    groupTabPage.SelectedTabPageIndex = pageIndex;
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

        //新增分组
        private void btnaddgroup_Click(object sender, EventArgs e)
        {
            DataRowView node = (DataRowView)treeList1.GetDataRecordByNode(treeList1.FocusedNode);
            // The focused node becomes the parent (groupID) of the new group; showType 0 opens the
            // dialog in add mode.
            group.groupID = Convert.ToInt32(node[0]);
            group.showType = 0;
            group.fzllx = "客户";
            baseGroup bg = new baseGroup(this, b, group);
            bg.ShowDialog();
        }

        //修改分组
        private void btneditgroup_Click(object sender, EventArgs e)
        {
            try
            {
                // For an edit, the parent node's id goes into groupID and the focused node's id
                // and caption into id and name; a root node has no parent, and the resulting error
                // is caught, so no dialog opens.
                DataRowView node = (DataRowView)treeList1.GetDataRecordByNode(treeList1.FocusedNode.ParentNode);
                group.groupID = Convert.ToInt32(node[0]);

                DataRowView node1 = (DataRowView)treeList1.GetDataRecordByNode(treeList1.FocusedNode);
                group.id = Convert.ToInt32(node1[0]);
                group.name = treeList1.FocusedNode.GetDisplayText(0);
                group.showType = 1;
                baseGroup bg = new baseGroup(this, b, group);
                bg.ShowDialog();
            }
            catch
            {

            }
        }

        //删除分组
        private void btndelgroup_Click(object sender, EventArgs e)
        {
            // Root nodes and nodes with children are refused; only a leaf group may be deleted
            // after confirmation.
            if (treeList1.FocusedNode.ParentNode == null)
            {
                all.alert("根节点不能删除！", 1);
            }
            else if (treeList1.FocusedNode.HasChildren == true)
            {
                all.alert("当前分组包含子分组，不能删除。\r\n    请先移除子分组！", 1);
            }
            else if (MessageBox.Show("    确定要删除此资料分组吗？\r\n    分组名称：" + treeList1.FocusedNode.GetDisplayText(0), all.sys.msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataRowView node = (DataRowView)treeList1.GetDataRecordByNode(treeList1.FocusedNode);
                group.id = Convert.ToInt32(node[0]);
                group.tableName = b.ftbl;
                group.Delete();
                // The tree is rebound after the delete, so the removed group no longer appears.
                dataBindingsToTreeList();
            }
        }

        //停用
        private void toolStop_Click(object sender, EventArgs e)
        {

            // Stopping sets fty to 1; the reload turns the row red through view1_RowStyle and lets
            // resettool switch the button pair.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.修改, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult result;
            result = MessageBox.Show("确定要停用此资料吗？", all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=1 where fid=" + b.fid;
                all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }

        }

        //启用
        private void toolUnStop_Click(object sender, EventArgs e)
        {

            // Enabling sets fty back to 0 and reloads, removing the red row style.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.修改, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult result;
            result = MessageBox.Show("确定要启用此资料吗？", all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=0 where fid=" + b.fid;
                all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }

        }

        #endregion

        #region 列显示和小数位数设置

        //设置小数位数
        void toolSetNumBit_Click(object sender, EventArgs e)
        {
            // The dialog edits stored settings for this form and view; applying them after it
            // closes, then rebuilding the summary, makes the change visible at once.
            md.setListColNumBit frm = new md.setListColNumBit(this.Name, this.view1.Name, all.sys.userid);
            frm.ShowDialog();
            md.all.view.setColNumBit(this, view1, all.sys.userid);

            //设置统计行
            setColSummary();
        }

        //设置列的显示隐藏
        void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible frm = new md.setListColVisible(this.Name, this.view1.Name, all.sys.userid);
            frm.ShowDialog();
            // Reapplies the stored visibility once the dialog has closed.
            md.all.view.setColVisible(this, view1, all.sys.userid);
        }

        //显示分组列
        void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // The menu check mark is copied from the view option, so both always show the same
            // state.
            this.view1.OptionsView.ShowGroupedColumns = !this.view1.OptionsView.ShowGroupedColumns;
            this.toolShowGroupedCol.Checked = this.view1.OptionsView.ShowGroupedColumns;
        }


        #endregion

        #region 条件格式

        //条件格式
        void view1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Group and filter rows have negative handles and keep the default style.
            if (e.RowHandle < 0) return;
            //改变
            if (view1.GetRowCellValue(e.RowHandle, "停用").ToString() == "1")
            {
                // Stopped rows (停用 read as "1") get a red background and white text.
                e.Appearance.BackColor = Color.Red;
                e.Appearance.ForeColor = Color.White;
            }
        }
        #endregion

        #region 分组设置

        //不分组
        private void btnnogroup_Click(object sender, EventArgs e)
        {
            // With no grouping, all rows show as one flat list; the sort on 客户组名 is left in place.
            view1.GroupCount = 0; ;
        }

        //展开分组
        private void btnexpgroup_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
        }

        //折叠分组
        private void btncollgroup_Click(object sender, EventArgs e)
        {
            view1.CollapseAllGroups();
        }


        //折叠明细
        private void btncolldetails_Click(object sender, EventArgs e)
        {
            // Expands everything, then collapses the deepest group level: with two grouping
            // levels, level 1 closes, so the outer groups stay open and only the detail rows are
            // hidden.
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }
        #endregion

    }
}
