/*
 * Shows warehouse records in a grouped DevExpress grid, with a side tree of warehouse groups, and
 * runs toolbar actions on the focused row. Every action reads the focused row's id and creator id
 * from hidden columns, checks the right under the permission title qxtitle, then sends SQL through
 * md.all.sql and rebuilds the grid with getlist. The shared bill descriptor b is both input and
 * scratchpad: its fid and fsjz are set just before a detail form opens with it. Button enabling is
 * recalculated by resettool every time the focused row changes, including the focus changes that
 * getlist, sorting and grouping cause.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using md;
using bill = md.all.bill;
using Group = md.all.Group;
using sys = md.all.sys;
using dev = md.all.dev;
using view = md.all.view;
using sql = md.all.sql;
namespace renritia
{
    public partial class list_cangku : Form
    {
        /// <summary>
        /// Bill descriptor for this screen; its table names, view name, title and approval settings
        /// drive every query, and the same instance is handed to b_cangku and baseGroup forms.
        /// </summary>
        public bill b;
        
        /// <summary>
        /// Raw id array left by the latest getFids call, one slot per data row; rows with no id
        /// keep 0.
        /// </summary>
        public int[] hassamefids ;
        /// <summary>
        /// One Group instance reused by the add, edit and delete group actions, so values set by an
        /// earlier action stay until overwritten.
        /// </summary>
        public Group group = new Group();

        /// <summary>
        /// Gates the grid reload on tree focus changes; this code only ever sets it to true.
        /// </summary>
        public bool canRefreshList = true;

        /// <summary>
        /// Table currently bound to the grid; toolDel_Click also reassigns this field to its
        /// approval-check result, while the grid keeps the table it was given.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Permission title passed to sys.getRightID; the constructor replaces this default with
        /// b.ftitle.
        /// </summary>
        string qxtitle = "辅助资料";
        /// <summary>
        /// Extra WHERE fragment built by getlist to limit rows to the current user's own records.
        /// </summary>
        string qxtitle1;

        /// <summary>
        /// Adds the composited extended window style whenever the handle is created, so Windows
        /// paints the form and its child controls together with double buffering.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; //Composited
                return cp;
            } 
        }

        /// <summary>
        /// Holds the last SQL batch built by the delete, approve or enable actions.
        /// </summary>
        string action = "";
        /// <summary>
        /// Focused row handle saved at the start of getlist.
        /// </summary>
        int vselRow;
        /// <summary>
        /// InitializeComponent must run first so the grid, tree and buttons exist before they are
        /// styled and wired; the initial getlist runs last, after the tree is bound.
        /// </summary>
        public list_cangku(bill _b)
        {
            InitializeComponent();
            b = _b;

            setViewStyle();

            // The permission title follows the bill title, so rights are looked up per bill type.
            qxtitle = b.ftitle;
            this.Text = b.ftitle + "列表";

            // Widens the row indicator so the 1-based row numbers drawn by
            // view1_CustomDrawRowIndicator fit.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);

            FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);
            view1.RowStyle += new RowStyleEventHandler(view1_RowStyle);
            // Bills that need no approval hide the approve and unapprove buttons together with
            // their separator.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            dataBindingsToTreeList();

            dev.setTreeListStyle(treeList1);

            sys.setFormResize(this);
            this.Resize += new System.EventHandler(sys.b_Resize);

            getlist();
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {
          
        }

        public void setColSummary()
        {
       
        }
        /// <summary>
        /// Fixed-width columns, 11pt fonts, whole-row focus and a read-only grid; width and
        /// visibility are applied later per user by getlist.
        /// </summary>
        private void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11f);
            view1.Appearance.Row.Font = new Font("Tahoma", 11f);
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }
        /// <summary>
        /// Rebuilds the grid from the database and reapplies per-user decimal places, visible
        /// columns and widths.
        /// </summary>
        private void getlist()
        {
            // Column widths are saved before rebinding, so widths the user dragged survive a
            // refresh; with no rows there is nothing to save.
            if (view1.DataRowCount > 0) view.saveViewWidth(this, view1, sys.userid);

            vselRow = view1.FocusedRowHandle;

            qxtitle1 = "";
            // When sys.getRight returns 1 for the edit right, the list is limited to rows whose
            // creator id equals the current user id.
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.修改, 0, false) == 1) qxtitle1 += " and 制单人内码=" + sys.userid;

           // The aliases become the grid column names that other methods look up by text; 审核人内码 is
           // fshr when approval applies, else 0.
           b.searchsqlstr = "select 内码,制单人内码," + b.shrsql("内码") + " 审核人内码,停用,机构组名 仓库组名,机构名称 仓库名称,助记码,联系人,联系电话,机构地址 仓库地址,备注 from " + b.fvw
                            + " where 机构类型='仓库' "
                            + qxtitle1
                            + " order by 组排序 asc,排序 asc";

            dt = sql.getProcDt(b.searchsqlstr);

            grid1.DataSource = dt;
            view.saveColNumBit_Init(this, dt, view1.Name, sys.userid);//保存数量小数位到本机设置文件
            view.setColNumBit(this, view1, sys.userid);

            setColSummary();

            // Columns are hidden by position, so 内码, 制单人内码 and 审核人内码 must stay the first three
            // columns in the SELECT.
            view1.Columns[0].Visible = false;//内码
            view1.Columns[1].Visible = false;//制单人内码
            view1.Columns[2].Visible = false;//审核人内码
            // With GroupCount 1, the first sorted column becomes the group column, so the sort
            // added next groups the rows by 仓库组名.
            view1.GroupCount = 1;
            view1.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(view1.Columns["仓库组名"], DevExpress.Data.ColumnSortOrder.Ascending) });

            view.saveColVisible_Init(this, view1, sys.userid);//保存显示列到本机设置文件
            view.setColVisible(this, view1, sys.userid);
            view.setViewWidth(this, view1, sys.userid);//默认显示最佳列宽
            // Only columns visible after the user's settings are applied get the checked-list
            // filter popup; columns hidden at this moment keep their defaults.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }

            // The last assignment leaves no row focused; each change fires FocusedRowChanged, so
            // resettool runs for the new focus.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
            view1.FocusedRowHandle = -1;
        }

        /// <summary>
        /// Shared reload path for the tree, delete and enable actions; the startxc and endxc calls
        /// bracket the reload.
        /// </summary>
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }

        /// <summary>
        /// Enables toolbar buttons from the focused row: all off when the grid is empty or the row
        /// has no id, for example on a group row.
        /// </summary>
        private void resettool()//权限按钮控制
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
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
                    // A positive approver id means approved: approve off, unapprove on, delete
                    // off; a text that does not convert leaves the states set just above.
                    if (Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "审核人内码")) > 0)//有审核人内码则有审核人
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

                try
                {
                    // Swaps stop and enable buttons from the 停用 value of the focused row; a
                    // conversion failure leaves both as they were.
                    if (Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "停用")) > 0)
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

        /// <summary>
        /// Data rows have handles from 0, so handle 0 shows "1"; group rows have negative handles
        /// and keep their default indicator.
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == -999997)
            {//自动筛选行显示为“筛选”
                e.Info.DisplayText = "筛选";
            }
        }

        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool();
        }

        /// <summary>
        /// Rebinds the group tree to groups of type 仓库 with fdetails 0, ordered by fzorder, using
        /// FID as key, FName as text and fsjz as parent id.
        /// </summary>
        public void dataBindingsToTreeList()
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode Node = treeList1.FocusedNode;
            dev.bandTreeListEdit(this.treeList1,
               "select FID,FName,fsjz from " + b.ftbl + " where fdetails=0 and fzllx in ('仓库') order by fzorder asc", "FID", "FName", "fsjz", "", true);
            

            // Tries to refocus the node that was focused before rebinding; any failure is ignored
            // and the tree keeps whatever focus binding gave it.
            try
            {
                this.canRefreshList = true;
                this.treeList1.FocusedNode = Node;
            }
            catch
            {
            }
        }

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Applies a find filter to the grid using the trimmed box text; this runs on every
            // edit, with no separate search step.
            this.view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }

        /// <summary>
        /// Reloads the grid when the tree focus moves while canRefreshList is true; any reload
        /// error is swallowed.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (canRefreshList == true)
            {
                try 
                {
                    btnsmlsearch_Click(null, null);
                }
                catch { }
            }
        }

        /// <summary>
        /// Sorting and grouping move focus to the first row handle, which also updates the buttons
        /// through resettool.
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
        /// Collects the id of every data row in grid order and removes duplicates, keeping first
        /// occurrences; ids 5, 7, 5 give 5, 7, and rows without an id add a single 0.
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }            
            List<int> sp = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (sp.IndexOf(hassamefids[i]) == -1) sp.Add(hassamefids[i]);
            }

            return sp.ToArray();
        }

        /// <summary>
        /// Opens an empty b_cangku form after the add right passes; fid 0 marks a new record and
        /// fsjz takes the first column of the focused tree node.
        /// </summary>
        private void toolAdd_Click(object sender, EventArgs e)
        {
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.新增, 0,true) == 0) return;
            md.all.startxc();
            DataRowView Row = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            
            b.fid = 0;

            b.fsjz = Convert.ToInt32(Row[0]);

            b_cangku bill = new b_cangku(b);
            bill.Show();
            bill.Activate();
            md.all.endxc();
        }

        /// <summary>
        /// Opens the focused record in b_cangku and passes the ids of all grid rows in display
        /// order.
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "") return;
            md.all.startxc();
            b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));

            b_cangku bill = new b_cangku(b);
            // fids is assigned after the form is built, so that form's constructor cannot read it.
            bill.fids = getFids();
            bill.Show();
            bill.Activate();
            md.all.endxc();
        }
        /// <summary>
        /// Double-clicking the grid views the focused record, with the same guards as the toolbar
        /// button.
        /// </summary>
        private void view1_DoubleClick(object sender, EventArgs e)
        {
            toolShow_Click(null, null);
        }
        /// <summary>
        /// Delete runs its checks in order: approval state from the database, delete right with the
        /// creator id, then sys.checkCanDeleteZiLiao, then user confirmation.
        /// </summary>
        private void toolDel_Click(object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "") return;
            try
            {
                // Approval is re-read from the table, not the grid, so a record that another user
                // removed or approved after the last refresh is caught; any error in this block is
                // ignored and the delete continues.
                if (b.fshbz != "无需审核")
                {
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码")));
                    if (dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", 4);
                        return;
                    }

                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", 4);
                        btnsmlsearch_Click(null, null);//刷新列表
                        return;
                    }
                }
            }
            catch
            {}
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.删除, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")),true) == 0) return;
            if (sys.checkCanDeleteZiLiao(b.ftbl,Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"))) == false) return;

            DialogResult result = System.Windows.Forms.MessageBox.Show("确定要删除此单据吗？", sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                
                // The main table and up to three related tables are deleted by fid in one batch;
                // any table name that is empty is left out.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "")
                    action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "")
                    action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "")
                    action += " delete from " + b.ftbl3 + " where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);//刷新列表

            }
        }

        /// <summary>
        /// Approval writes the current user and the server time only when md.all.bill.chkshenhe
        /// returns true; the grid reloads either way.
        /// </summary>
        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "") return;
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.审核, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=" + sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgsh == 1)
                    md.all.alert("审核成功！", 1);
            }
            getlist();
            md.all.endxc();
        }

        /// <summary>
        /// Unapproval runs when md.all.bill.chkfanshenhe returns false, the opposite sense from
        /// approval; it clears the approver and the date, then reloads either way.
        /// </summary>
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "") return;
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.反审核, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")),true) == 0) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1)
                    md.all.alert("反审成功！", 1);
            }
            getlist();
            md.all.endxc();
        }

        private void toolPrintView_Click(object sender, EventArgs e)
        {           

        }

        /// <summary>
        /// Needs a focused row with an id and the print right, then previews the whole grid, not
        /// only that row.
        /// </summary>
        private void toolPrint_Click(object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "") return;
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.打印, 0, true) == 0) return;

            view1.ShowPrintPreview();
        }


        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();

        }

        /// <summary>
        /// Each export checks the export right, asks for a path and writes the grid with the chosen
        /// provider; an empty path means the dialog was cancelled.
        /// </summary>
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.导出, 0,true) == 0) return;
            string saveFile = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (saveFile != "")
            {
                view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(saveFile), this.view1);
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.导出, 0,true) == 0) return;
            string saveFile = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (saveFile != "")
            {
                view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(saveFile), this.view1);
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.导出, 0,true) == 0) return;
            string saveFile = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (saveFile != "")
            {
                view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(saveFile), this.view1);
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.导出, 0,true) == 0) return;
            string saveFile = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (saveFile != "")
            {
                view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(saveFile), this.view1);
            }
        }

        /// <summary>
        /// When the form sits in a tab page, reflection reads the container's selected index,
        /// removes the page from its TabPages and selects the previous one, so index 3 leads to 2;
        /// failures at any step are ignored before Close.
        /// </summary>
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                int i = Convert.ToInt32(this.Parent.Parent.GetType().InvokeMember("SelectedTabPageIndex", System.Reflection.BindingFlags.GetProperty, null, this.Parent.Parent, null));
                int j = i - 1;
                this.Parent.Parent.GetType().InvokeMember("TabPages", System.Reflection.BindingFlags.GetProperty, null, this.Parent.Parent, null).GetType().InvokeMember("Remove", System.Reflection.BindingFlags.InvokeMethod, null, this.Parent.Parent.GetType().InvokeMember("TabPages", System.Reflection.BindingFlags.GetProperty, null, this.Parent.Parent, null), new object[] { this.Parent });

                try
                {
                    this.Parent.Parent.GetType().InvokeMember("SelectedTabPageIndex", System.Reflection.BindingFlags.SetProperty, null, this.Parent.Parent, new object[] { j });
                }
                catch
                {
                }



            }
            catch { }
            this.Close();
        }

        /// <summary>
        /// Opens baseGroup modally in add mode, showType 0, using the focused tree node's id as
        /// groupID; fzllx is set to 仓库 here.
        /// </summary>
        private void btnaddgroup_Click(object sender, EventArgs e)
        {
            DataRowView row = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            group.groupID = Convert.ToInt32(row[0]);
            group.showType = 0;
            group.fzllx = "仓库";
            baseGroup form = new baseGroup(this,b, group);
            form.ShowDialog();
        }

        /// <summary>
        /// Edit mode, showType 1, sends the parent node id, the focused node id and its text; when
        /// a lookup fails, such as on a node without a parent, no dialog opens.
        /// </summary>
        private void btneditgroup_Click(object sender, EventArgs e)
        {
            try{
                DataRowView row = treeList1.GetDataRecordByNode(treeList1.FocusedNode.ParentNode) as DataRowView;
                group.groupID = Convert.ToInt32(row[0]);
                DataRowView row1 = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(row1[0]);
                group.name = treeList1.FocusedNode.GetDisplayText(0);
                group.showType = 1;
                baseGroup form = new baseGroup(this,b, group);
                form.ShowDialog();
            }catch{}
        }

        /// <summary>
        /// Root nodes and nodes with children are refused; after confirmation the group is deleted
        /// from b.ftbl and the tree is rebound.
        /// </summary>
        private void btndelgroup_Click(object sender, EventArgs e)
        {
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

                if (System.Windows.Forms.MessageBox.Show("    确定要删除此资料分组吗？\r\n    分组名称：" + treeList1.FocusedNode.GetDisplayText(0), sys.msg, MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DataRowView row = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                    group.id = Convert.ToInt32(row[0]);
                    group.tableName = b.ftbl;
                    group.Delete();
                    dataBindingsToTreeList();
                }
        }

        /// <summary>
        /// With the edit right (修改) and after confirmation, sets fty to 1 for the focused record and reloads; toolUnStop_Click
        /// below is the same path with fty 0.
        /// </summary>
        private void toolStop_Click(object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "") return;
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.修改, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult result = System.Windows.Forms.MessageBox.Show("确定要停用此资料吗？", sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=1 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);//刷新列表
            }
        }

        private void toolUnStop_Click(object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "") return;
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.修改, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult result = System.Windows.Forms.MessageBox.Show("确定要启用此资料吗？", sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=0 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);//刷新列表
            }
        }

        #region 设置操作
        /// <summary>
        /// Both settings dialogs are modal and store per form, view and user; after they close, the
        /// stored decimal places or column visibility are reapplied to the grid.
        /// </summary>
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit form = new md.setListColNumBit(this.Name,this.view1.Name,sys.userid);
            form.ShowDialog();
            view.setColNumBit(this, view1, sys.userid);
            setColSummary();
        }

        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible form = new md.setListColVisible(this.Name, this.view1.Name, sys.userid);
            form.ShowDialog();
            view.setColVisible(this, view1, sys.userid);
        }

        /// <summary>
        /// Toggles whether grouped columns also appear as normal columns and keeps the menu check
        /// mark in step.
        /// </summary>
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns ;
        }
        #endregion

        /// <summary>
        /// Paints data rows whose 停用 value reads "1" with red background and white text; group rows
        /// are skipped by the handle test.
        /// </summary>
        private void view1_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0 && ((object)view1.GetRowCellValue(e.RowHandle, "停用")).ToString()=="1")
            {
                e.Appearance.BackColor = Color.Red;
                e.Appearance.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Removes grouping but keeps the current sort order.
        /// </summary>
        private void btnnogroup_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Expands everything, then collapses the deepest group level; with GroupCount 2, top
        /// groups stay open and their subgroups close.
        /// </summary>
        private void btncolldetails_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }
    }
}
