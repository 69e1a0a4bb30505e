/*
 * Lists employee records from the view named by b.fvw in a grid grouped by 职员组名, with a tree of
 * groups read from b.ftbl beside it. The constructor wires grid, tree and menu events, binds the
 * tree and only then calls getlist, which rebuilds the grid's table, column layout, filters and
 * grouping. Every toolbar action re-reads the focused row's 内码, writes SQL against b.ftbl and
 * reloads through getlist, so the list always reflects the database after a change.
 * FocusedRowChanged drives resettool, which enables buttons for the current row. The shared field
 * b carries fid and fsjz into the b_zhiyuan editor, and the shared group object carries node ids
 * into the baseGroup dialog.
 */
using System;
using galrarix = md;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraExport;
using System.Data;
using FastReport;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;

namespace renritia
{
    public partial class list_zhiyuan : Form
    {
        #region INIT
        /// <summary>
        /// One Group instance is reused by the add, edit and delete group handlers, so each handler
        /// sets every field that its dialog or Delete call reads before using it.
        /// </summary>
        public  galrarix.all.Group group = new galrarix.all.Group();
        /// <summary>
        /// Gate for treeList1_FocusedNodeChanged: while it is false, tree focus changes do not
        /// reload the grid. dataBindingsToTreeList sets it back to true after rebinding.
        /// </summary>
        public bool canRefreshList = true;
        /// <summary>
        /// Title passed to getRightID in every rights check; the constructor replaces this default
        /// with b.ftitle.
        /// </summary>
        string qxtitle = "辅助资料";
        /// <summary>
        /// Holds the last SQL command text built by a delete, approve, revoke, disable or enable
        /// handler before it is sent to procUpdate.
        /// </summary>
        string action = "";
        public galrarix.all.bill b;
        /// <summary>
        /// Table bound to grid1 by getlist. toolDel_Click also reuses this field for its approval
        /// lookup; the grid keeps the table it was bound to until the next getlist.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Row handle that was focused when getlist started, kept across the rebind.
        /// </summary>
        private int vselRow;

        public list_zhiyuan(galrarix.all.bill _b)
        {
            InitializeComponent();
            b = _b;
            setViewStyle();

            // All rights checks use the bill's title from here on, not the default set on the
            // field.
            qxtitle = b.ftitle;
            this.Text = b.ftitle + "列表";

            // Widens the indicator column so that the row numbers drawn by
            // view1_CustomDrawRowIndicator fit.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            treeList1.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);

            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);
            view1.RowStyle += new RowStyleEventHandler(view1_RowStyle);

            // When the bill needs no approval, the approve and revoke buttons and their separator
            // are hidden. resettool may still enable them, but they stay invisible.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }


            // canRefreshList starts true, so a focus change while the tree is bound can already
            // reload the list through treeList1_FocusedNodeChanged before the explicit getlist
            // below.
            dataBindingsToTreeList();


            galrarix.all.dev.setTreeListStyle(treeList1);
            galrarix.all.sys.setFormResize(this);
            this.Resize += new System.EventHandler(galrarix.all.sys.b_Resize);
            getlist();
        }
        #endregion

        /// <summary>
        /// Adds an extended window style bit to the parameters used when the form's window handle
        /// is created, so it applies for the form's whole life.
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

        private void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11, FontStyle.Regular);
            view1.Appearance.Row.Font = new Font("Tahoma", 11, FontStyle.Regular);
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            // The grid is read-only; records are changed only through the toolbar handlers and the
            // b_zhiyuan form.
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }

        private void getlist()
        {
            // Widths are saved from the current layout before the new table is bound, and only
            // when rows exist, so an empty first load does not overwrite saved widths.
            // setViewWidth reapplies them further down.
            if (view1.DataRowCount > 0) galrarix.all.view.saveViewWidth(this, view1, galrarix.all.sys.userid);
            vselRow = view1.FocusedRowHandle;

            string kgxmWhere = "";
            // Adds an owner filter when the right returns 1. The text starts with "and" and is
            // appended directly after b.fvw, so b.fvw must already end in a where condition for
            // the query to parse.
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(qxtitle), galrarix.all.sys.qxtile.仅修改自己的单据, 0) == 1) kgxmWhere += " and 制单人内码=" + galrarix.all.sys.userid;


            // Column order matters: 内码, 制单人内码 and 审核人内码 must stay the first three, because they
            // are hidden by position below. 审核人内码 is fshr when approval applies, else 0.
            b.searchsqlstr = "select 内码,制单人内码," + b.shrsql("内码") + " 审核人内码,停用,职员组名,职员姓名,助记码,性别,员工编号,联系电话,身份证号,销售提成,职位,学历,家庭住址,备注 from " +
                             b.fvw + " " + kgxmWhere + " order by 组排序 asc,排序 asc";
            dt = galrarix.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            galrarix.all.view.saveColNumBit_Init(this, dt, view1.Name, galrarix.all.sys.userid);
            galrarix.all.view.setColNumBit(this, view1, galrarix.all.sys.userid);
            setColSummary();
            // Hides 内码, 制单人内码 and 审核人内码 by index. Handlers still read them by field name through
            // GetRowCellDisplayText.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;
            // With GroupCount 1, the first entry in SortInfo, 职员组名, becomes the group column, so
            // rows appear under one group row per staff group.
            view1.GroupCount = 1;

            view1.SortInfo.AddRange(new GridColumnSortInfo[] { 
             new GridColumnSortInfo(view1.Columns["职员组名"], DevExpress.Data.ColumnSortOrder.Ascending)
            });

            // Visibility and widths are applied after the hard-coded hiding above, so a user's
            // saved settings take the last word on which columns show.
            galrarix.all.view.saveColVisible_Init(this, view1, galrarix.all.sys.userid);
            galrarix.all.view.setColVisible(this, view1, galrarix.all.sys.userid);
            galrarix.all.view.setViewWidth(this, view1, galrarix.all.sys.userid);

            // Only columns still visible after the user settings get the auto-filter row and a
            // checked-list filter popup.
            for (int i = 0; i < view1.Columns.Count; i++)
            { //循环所有的列
                if (view1.Columns[i].Visible != false)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            }

            // Each assignment can raise FocusedRowChanged and so resettool. The last value, -1, is
            // the handle that remains focused after a reload.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
            view1.FocusedRowHandle = -1;

        }

        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            galrarix.all.startxc(); getlist(); galrarix.all.endxc();
        }

        private void resettool()
        {
            // This local b hides the field b inside resettool. A row counts as selectable only
            // when the view has data rows and the focused row has non-empty 内码 text, so group rows
            // disable the buttons.
            bool b = (view1.DataRowCount != 0) && (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "");

            if (!b)
            {
                toolShow.Enabled=false;
                toolDel.Enabled=false;
                toolCheck.Enabled=false;
                toolUnCheck.Enabled=false;
                toolDel.Enabled=false;
                toolPrint.Enabled=false;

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
                    // A row counts as approved when 审核人内码 parses to a positive number. If parsing
                    // throws, the empty catch leaves the buttons as set just above.
                    b = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "审核人内码")) > 0;
                    if (b)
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
                // The 停用 test works the same way: positive means disabled, so only 启用 is offered;
                // otherwise only 停用 is offered.
                try
                {
                    b = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "停用")) > 0;
                    if (b)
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
                catch { }
            }
        }


        #region GRID方法

        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Data row handles start at 0, so handle 0 is shown as 1, handle 1 as 2, and so
                // on.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            // The indicator cell for row handle -999997 is labelled 筛选 instead of a number.
            if (e.RowHandle == -999997)
            {
                e.Info.DisplayText = "筛选";
            }
        }

        private void view1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            resettool();
        }
        #endregion



        #region TreeList
        public void dataBindingsToTreeList()
        {
            // Remembers the focused node before rebinding so that focus can be restored
            // afterwards. If the node no longer exists after rebinding, the exception is
            // swallowed.
            TreeListNode fnode = treeList1.FocusedNode;
            galrarix.all.dev.bandTreeListEdit(treeList1, "select FID,FName,fsjz from " + b.ftbl + " where fdetails=0 order by fzorder asc" , "FID", "FName", "fsjz", "", true);
            try
            {
                canRefreshList = true;
                treeList1.FocusedNode = fnode;
            }
            catch { }
        }
        #endregion


        #region funcPanel_KwKeyWordsChanged 参数过滤事件
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Filters the rows already loaded, using the trimmed text as a find-panel search; the
            // database is not queried again.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }
        #endregion

        #region treeList TREEEVENT  表树列表：选择字段改变后，同步记录列表
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Skips the reload whenever canRefreshList is false.
            if (!canRefreshList) return;
            
            try
            {
                // Reloads the full list through the same handler as the search button. Any
                // exception from the reload is swallowed, so a failed refresh leaves the old rows
                // on screen.
                btnsmlsearch_Click(null, null);
            }
            catch { }
        }
        #endregion

        #region 按键事件
        private void view1_EndSorting(object sender, EventArgs e)
        {
            // After a sort or a regrouping, focus moves to the first row, and FocusedRowChanged
            // then refreshes the buttons.
            view1.FocusedRowHandle = 0;
        }

        private void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        public int[] hassamefids;
        /// <summary>
        /// Reads 内码 from data row handles 0 to DataRowCount-1, in the grid's current sorted order.
        /// Rows with empty text keep 0. It then drops repeats and keeps first occurrences, so
        /// [5,3,5,0] becomes [5,3,0]. hassamefids keeps the raw array, repeats included.
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "") hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }

            // List.IndexOf is a linear scan, so removing repeats costs time in proportion to the
            // square of the row count.
            List<int> gmonths = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (gmonths.IndexOf(hassamefids[i]) == -1)
                    gmonths.Add(hassamefids[i]);
            }
            return gmonths.ToArray();
        }
        #endregion

        #region 按钮方法
        private void toolAdd_Click(object sender, EventArgs e)
        {
            // Adding checks the 新增 right with owner 0, so it does not depend on who created any
            // record.
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(qxtitle), galrarix.all.sys.qxtile.新增, 0, true) == 0) return;
            galrarix.all.startxc();
            DataRowView v = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            b.fid = 0;
            // The new record's group is the first column of the focused tree node's row, which is
            // FID in the query used by dataBindingsToTreeList.
            b.fsjz = Convert.ToInt32(v[0]);
            b_zhiyuan ff = new b_zhiyuan(b);
            ff.Show(); ff.Activate(); galrarix.all.endxc();
        }

        public void toolShow_Click(object sender, EventArgs e)
        {
            // Returns when there are no rows or a group row is focused.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            galrarix.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_zhiyuan ff = new b_zhiyuan(b);
            // Passes the distinct ids in grid order to the editor along with the chosen fid.
            ff.fids = getFids();
            ff.Show(); ff.Activate(); galrarix.all.endxc();
        }



        //双击打开查看窗口
        private void view1_DoubleClick(System.Object sender, System.EventArgs e)
        {
            toolShow_Click(null, null);
        }

        private void toolDel_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;


                #region 检查是否已经审核
                // Approval is read fresh from b.ftbl rather than from the grid. If the lookup or conversion throws, the catch lets execution
                // continue to the rights check.
                try
                {
                    if (b.fshbz != "无需审核")
                    {
                        dt = galrarix.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" +
                             view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")
                          );
                        // No matching row means the record is already gone, so the handler stops
                        // without refreshing.
                        if (dt.Rows.Count == 0)
                        {
                            galrarix.all.alert("单据已经删除了！", 4);
                            return;
                        }
                        // An approved record cannot be deleted. The list is reloaded so that the
                        // grid shows the current state.
                        if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                        {
                            galrarix.all.alert("单据已经审核了，无法删除！", 4);
                            btnsmlsearch_Click(null, null);
                            return;
                        }
                    }
                }
                catch { }
            #endregion
            

                // The 删除 right is checked against the row's creator (制单人内码), after the approval
                // check and before checkCanDeleteZiLiao and the confirmation dialog.
                if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(qxtitle), galrarix.all.sys.qxtile.删除, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
                if (!galrarix.all.sys.checkCanDeleteZiLiao(b.ftbl, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")))) return;


                DialogResult result = MessageBox.Show("确定要删除此单据吗？", galrarix.all.sys.msg, MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                    // All deletes go into one command string separated by spaces. For example,
                    // ftbl T, ftbl1 T1 and fid 7 give "delete from T where fid=7 delete from T1
                    // where fid=7". Any extra table whose name is empty is skipped.
                    action = "delete from " + b.ftbl + " where fid=" + b.fid;
                    if (b.ftbl1 != "")
                        action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                    if (b.ftbl2 != "")
                        action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                    if (b.ftbl3 != "")
                        action += " delete from " + b.ftbl3 + " where fid=" + b.fid;

                    galrarix.all.sql.procUpdate(action);
                    btnsmlsearch_Click(null, null);
                }
            
        }

        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            // Approving needs the 审核 right, checked against the row's creator.
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(qxtitle), galrarix.all.sys.qxtile.审核, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true)==0) return;
            galrarix.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The update runs only when chkshenhe returns true.
            if (galrarix.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {

                // Stores the current user id as the approver and the database server's current
                // time as the approval date.
                action = " update " + b.ftbl + " set fshr=" + galrarix.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                galrarix.all.sql.procUpdate(action);

                if (b.fmsgsh == 1) galrarix.all.alert("审核成功！", 1);
            }
            // The list is reloaded whether or not the approval went through.
            getlist();
            galrarix.all.endxc();
        }



        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(qxtitle), galrarix.all.sys.qxtile.反审核, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true)==0) return;
            galrarix.all.startxc();
            
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The test is inverted compared with toolCheck_Click: approval is cleared only when
            // chkfanshenhe returns false.
            if (!galrarix.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            
            {
                // Sets the approver back to 0 and clears the approval date.
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                galrarix.all.sql.procUpdate(action);

                if (b.fmsgfs == 1) galrarix.all.alert("反审成功！", 1);
            }
            getlist();
            galrarix.all.endxc();
        }


        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }
        private void toolPrint_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(qxtitle), galrarix.all.sys.qxtile.打印, 0, true) == 0) return;
            view1.ShowPrintPreview();
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            galrarix.all.startxc(); getlist(); galrarix.all.endxc();
        }

        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(qxtitle), galrarix.all.sys.qxtile.导出, 0, true) == 0) return;
            // An empty file name means no file was chosen, so nothing is exported. The Html, Xml
            // and Text handlers below work the same way with their own provider.
            string filename = galrarix.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (filename != "")
            {
                galrarix.all.view.exportToX(new ExportXlsProvider(filename), view1);
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(qxtitle), galrarix.all.sys.qxtile.导出, 0, true) == 0) return;
            string filename = galrarix.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (filename != "")
            {
                galrarix.all.view.exportToX(new ExportHtmlProvider(filename), view1);
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(qxtitle), galrarix.all.sys.qxtile.导出, 0, true) == 0) return;
            string filename = galrarix.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (filename != "")
            {
                galrarix.all.view.exportToX(new ExportXmlProvider(filename), view1);
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(qxtitle), galrarix.all.sys.qxtile.导出, 0, true) == 0) return;
            string filename = galrarix.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (filename != "")
            {
                galrarix.all.view.exportToX(new ExportTxtProvider(filename), view1);
            }
        }



        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses dynamic access because the form is expected to sit on a tab page whose
                // parent exposes SelectedTabPageIndex and TabPages.
                dynamic p = this.Parent; dynamic p2 = this.Parent.Parent;
                // The tab to the left of the closing one is selected next. For the first tab this
                // gives -1; any exception from setting it is ignored by the inner catch.
                int i = p2.SelectedTabPageIndex; int num = i - 1;
                p2.TabPages.Remove(p);
                try
                {
                    p2.SelectedTabPageIndex = num;
                }
                catch { }
            }
            catch { }
            // Runs even if removing the tab page failed, because both tab steps are wrapped in
            // empty catches.
            this.Close();
        }

        private void btnaddgroup_Click(object sender, EventArgs e)
        {
            // Reads the focused node's FID as the parent group for the new group. showType 0 opens
            // the dialog in add mode.
            DataRowView v = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            group.groupID = Convert.ToInt32(v[0]);
            group.showType = 0;
            group.fzllx = "";
            baseGroup bg = new baseGroup(this, b, group);
            bg.ShowDialog();
        }

        private void btneditgroup_Click(object sender, EventArgs e)
        {
            try
            {
                // Edit mode needs the parent node's FID as groupID and the node's own FID and
                // display name. Any exception while reading these ends the handler without showing
                // the dialog.
                DataRowView v0 = treeList1.GetDataRecordByNode(treeList1.FocusedNode.ParentNode) as DataRowView;
                group.groupID = Convert.ToInt32(v0[0]);

                DataRowView v = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(v[0]);
                group.name = treeList1.FocusedNode.GetDisplayText(0);
                group.showType = 1;
                baseGroup bg = new baseGroup(this, b, group);
                bg.ShowDialog();
            }
            catch { }
        }

        private void btndelgroup_Click(object sender, EventArgs e)
        {
            // Root nodes and nodes with child groups are refused before the confirmation prompt.
            if (treeList1.FocusedNode.ParentNode == null)
            {
                galrarix.all.alert("根节点不能删除！", 1);
                return;
            }

            if (treeList1.FocusedNode.HasChildren)
            {
                galrarix.all.alert("当前分组包含子分组，不能删除。\r\n    请先移除子分组！", 1);
                return;
            }


            string msg = "    确定要删除此资料分组吗？\r\n" +
                                 "    分组名称：" + treeList1.FocusedNode.GetDisplayText(0);

            if (MessageBox.Show(msg, galrarix.all.sys.msg,
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataRowView v = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(v[0]);
                // Delete works on b.ftbl with the focused node's id. The tree is then rebound so
                // that the removed node disappears.
                group.tableName = b.ftbl;
                group.Delete();
                this.dataBindingsToTreeList();
            }
        }

        private void toolStop_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(qxtitle), galrarix.all.sys.qxtile.修改, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult result = MessageBox.Show("确定要停用此资料吗？", galrarix.all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

                // Disabling sets fty to 1 and enabling sets it back to 0. In both cases the list
                // is then reloaded, so 停用 and the red row style follow the change.
                action = "update " + b.ftbl + " set fty=1 where fid=" + b.fid;
                galrarix.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        private void toolUnStop_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (galrarix.all.sys.getRight(galrarix.all.sys.getRightID(qxtitle), galrarix.all.sys.qxtile.修改, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult result = MessageBox.Show("确定要启用此资料吗？", galrarix.all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

                action = "update " + b.ftbl + " set fty=0 where fid=" + b.fid;
                galrarix.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }



        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            galrarix.setListColNumBit setnumbit = new galrarix.setListColNumBit(this.Name, view1.Name, galrarix.all.sys.userid);
            setnumbit.ShowDialog();
            // After the dialog closes, the number formats are reapplied to the view and then
            // setColSummary runs, in the same order as in getlist.
            galrarix.all.view.setColNumBit(this, view1, galrarix.all.sys.userid);
            setColSummary();
        }

        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            galrarix.setListColVisible setcolvisible = new galrarix.setListColVisible(this.Name, view1.Name, galrarix.all.sys.userid);
            setcolvisible.ShowDialog();
            galrarix.all.view.setColVisible(this, view1, galrarix.all.sys.userid);
        }

        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Toggles whether grouped columns also appear as ordinary columns, and keeps the menu
            // check mark in step with the view.
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;
        }

        private void view1_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // Only data rows (handle 0 or higher) are styled. A 停用 value of 1 shows the row in
                // white text on red.
                if (view1.GetRowCellValue(e.RowHandle, "停用").ToString() == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }


        private void btnnogroup_Click(object sender, EventArgs e)
        {
            // Grouping is removed, but the 职员组名 sort added by getlist stays in place.
            view1.GroupCount = 0;
        }

        private void btnexpgroup_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
        }

        private void btncollgroup_Click(object sender, EventArgs e)
        {
            view1.CollapseAllGroups();
        }

        private void btncolldetails_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            // Collapses only the deepest group level. With GroupCount 2, level 1 collapses and the
            // top groups stay expanded. With GroupCount 1, level 0 collapses, which matches 全部折叠.
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }
        #endregion

    }

}
