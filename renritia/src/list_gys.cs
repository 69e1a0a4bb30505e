/*
 * Shows suppliers in a grouped, filterable grid, with a group tree beside it, and runs per-row
 * actions against the tables named by the shared bill descriptor `b`. The constructor wires
 * handlers, binds the group tree and calls getlist. getlist builds the query, applies the per-user
 * column settings and leaves the grid with no focused row. Focus changes run resettool, which
 * enables or disables toolbar buttons for the focused row. Every change to data (delete, approve,
 * revoke approval, disable, enable) is followed by a full reload through getlist, so the grid
 * always reflects the database after an action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace renritia
{
    public class list_gys : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolStripButton toolExit;
        /// <summary>
        /// Shared descriptor that supplies table and view names, the title and the approval mode;
        /// actions write fid (and fsjz for new records) into it before opening other forms.
        /// </summary>
        public md.all.bill b;
        private System.Windows.Forms.Panel ptop;
        private DevExpress.XtraEditors.SimpleButton btnsmlsearch;
        public System.Windows.Forms.ToolStrip toolMain;
        public System.Windows.Forms.ToolStripButton toolAdd;
        public System.Windows.Forms.ToolStripButton toolShow;
        public System.Windows.Forms.ToolStripButton toolDel;
        /// <summary>
        /// Holds the list query result bound to grid1, but toolDel reuses it for its one-row status
        /// query until the next getlist.
        /// </summary>
        private DataTable dt;
        public System.Windows.Forms.ToolStripSeparator toolSql;
        public System.Windows.Forms.ToolStripButton toolCheck;
        public System.Windows.Forms.ToolStripButton toolUnCheck;
        public System.Windows.Forms.ToolStripSeparator toolshi;
        public System.Windows.Forms.ToolStripButton toolPrint;
        public System.Windows.Forms.ToolStripSeparator toolStripPrintI;
        public System.Windows.Forms.ToolStripButton toolRefresh;
        public System.Windows.Forms.ToolStripSeparator toolOrther;
        public System.Windows.Forms.ToolStripSplitButton toolToOut;
        public System.Windows.Forms.ToolStripMenuItem toolToExcel;
        public System.Windows.Forms.ToolStripMenuItem toolToHtml;
        public System.Windows.Forms.ToolStripMenuItem toolToXml;
        public System.Windows.Forms.ToolStripMenuItem ToolToText;
        /// <summary>
        /// qxtitle starts as a fixed title but the constructor replaces it with b.ftitle; every
        /// permission check looks up its right ID from it.
        /// </summary>
        string qxtitle1;
        string qxtitle = "辅助资料";
        /// <summary>
        /// SQL text built by the current action and passed straight to procUpdate.
        /// </summary>
        private string action = "";
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        private DevExpress.XtraEditors.LabelControl lblKeyWords;
        private DevExpress.XtraEditors.TextEdit FKeyWords;
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        public System.Windows.Forms.ToolStripMenuItem toolSetNumBit;
        public System.Windows.Forms.ToolStripMenuItem toolSetColVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ToolStripSeparator toolViewI;
        private System.Windows.Forms.ToolStripMenuItem toolShowGroupedCol;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tree1Col1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btndelgroup;
        private DevExpress.XtraEditors.SimpleButton btneditgroup;
        private DevExpress.XtraEditors.SimpleButton btnaddgroup;
        /// <summary>
        /// One Group instance reused by the add, edit and delete group buttons; each click
        /// overwrites only the fields it needs, so values from an earlier click can remain.
        /// </summary>
        public md.all.Group group = new md.all.Group();
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton toolUnStop;
        public System.Windows.Forms.ToolStripButton toolStop;
        private DevExpress.XtraEditors.SimpleButton btncolldetails;
        private DevExpress.XtraEditors.SimpleButton btnnogroup;
        private DevExpress.XtraEditors.SimpleButton btncollgroup;
        private DevExpress.XtraEditors.SimpleButton btnexpgroup;
        /// <summary>
        /// ORs a fixed extended-style bit into the window parameters each time the form's handle is
        /// created.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams p = base.CreateParams;
                p.ExStyle |= 0x02000000;
                return p;
            }
        }
        /// <summary>
        /// Gate checked by treeList1_FocusedNodeChanged; when false, a tree focus change does not
        /// reload the list.
        /// </summary>
        public bool canRefreshList = true;

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before they are styled and
        /// hooked. The approval buttons are hidden when b.fshbz is "无需审核". getlist runs last, so
        /// the first load already fires the row-style, indicator and focus handlers. IndicatorWidth
        /// 52 leaves room for the row numbers drawn in view1_CustomDrawRowIndicator.
        /// </summary>
        public list_gys(md.all.bill _b)
        {
            InitializeComponent();
            b = _b;
            setViewStyle();
            qxtitle = b.ftitle;
            this.Text = b.ftitle + "列表";
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator
                += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged
                += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged
                += new EventHandler(FKeyWords_EditValueChanged);
            
            this.treeList1.FocusedNodeChanged
                +=new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
           

            //视图工具栏按钮
            toolSetNumBit.Click += new System.EventHandler(this.toolSetNumBit_Click);
            toolSetColVisible.Click += new System.EventHandler(this.toolSetColVisible_Click);  
          
            view1.EndSorting +=new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);

            view1.RowStyle
                += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(view1_RowStyle);
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            dataBindingsToTreeList();
            md.all.dev.setTreeListStyle(this.treeList1);
            md.all.sys.setFormResize(this);
            this.Resize += new EventHandler(md.all.sys.b_Resize);
            getlist();
        }

        private void list_resetprice_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Passes "往来应付款" in both name arrays to b.setColSummary under this form's name and the
        /// current user.
        /// </summary>
        public void setColSummary()
        {
            b.setColSummary(this.Name, view1, new string[] { "往来应付款" }, new string[] { "往来应付款" }, md.all.sys.userid);
        }

        private void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }

        /// <summary>
        /// Widths are saved only when rows exist, so the user's dragged widths survive the rebind
        /// that follows. Permission c returning 1 limits the list to records whose 制单人内码 equals the
        /// current user. The select list must keep 内码, 制单人内码 and 审核人内码 as its first three columns,
        /// because they are hidden by index below. Each _Init call runs before its matching set
        /// call. The list is then grouped on 供应商组名 and per-user visibility and widths are applied.
        /// Checked-list filters go only on visible columns.
        /// </summary>
        private void getlist()
        {
            if (view1.DataRowCount > 0)
            {
                md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            }

            vselRow = view1.FocusedRowHandle;  //保存当前选中行

            string swhere = "";
            //只查看自己录入的
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.c, 0, false) == 1)
            {
                swhere = " and 制单人内码=" + md.all.sys.userid;
            }
            b.searchsqlstr = "select 内码,制单人内码," + b.shrsql("内码") + " 审核人内码,停用,单位组名 供应商组名,单位名称 供应商名称,助记码,单位全称,联系人,联系电话,传真,邮箱,单位地址,备注,往来账 往来应付款 from " + b.fvw + " where 单位类型='供应商' " + swhere+" order by 组排序 asc,排序 asc";
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
            // Hidden by position, not by name: reordering the select list would expose or hide the
            // wrong columns.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;
            // GroupCount 1 groups by the first sorted column, which the next line makes 供应商组名
            // ascending.
            view1.GroupCount = 1;
            view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.view1.Columns["供应商组名"], DevExpress.Data.ColumnSortOrder.Ascending) });

            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }

            // The focused row handle is set to vselRow-1, then vselRow, and finally -1, which
            // leaves no row focused after every reload.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;

            view1.FocusedRowHandle = -1;
        }

        /// <summary>
        /// Reloads the list between md.all.startxc and md.all.endxc; the tree, delete, disable and
        /// enable handlers call it with null arguments.
        /// </summary>
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            this.getlist();
            md.all.endxc();
        }

        /// <summary>
        /// An empty grid, or a focused row whose 内码 text is empty, disables the row buttons.
        /// Otherwise 审核人内码 &gt; 0 allows only revoking approval and blocks delete, and 停用 &gt; 0
        /// allows only enabling. If a conversion fails, the catch keeps the states already set.
        /// Because the list query selects 0 as 审核人内码, a loaded row takes the not-approved branch:
        /// for example, "0" gives Check on, UnCheck off and Del on.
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
                try
                {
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

        /// <summary>
        /// Numbers data rows from 1: handle 0 shows "1" and handle 9 shows "10". The auto-filter
        /// row is labelled 筛选 instead of a number.
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender,
            DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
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
            resettool();
        }

        /// <summary>
        /// Keeps the focused node, rebinds the tree to non-detail supplier group rows keyed by FID
        /// with parent fsjz in fzorder order, and then tries to refocus the saved node. Failures
        /// while refocusing are swallowed. canRefreshList is set back to true here.
        /// </summary>
        public void dataBindingsToTreeList()
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode fnode = treeList1.FocusedNode;
            md.all.dev.bandTreeListEdit(this.treeList1, "select FID,FName,fsjz from " + b.ftbl + " where fdetails=0 and fzllx in ('供应商') order by fzorder asc",
                "FID", "FName", "fsjz", "", true);
            try
            {
                canRefreshList = true;
                treeList1.FocusedNode = fnode;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the trimmed keyword text as the grid's find filter on every edit.
        /// </summary>
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }

        /// <summary>
        /// Tree focus changes reload the whole list through btnsmlsearch_Click. Errors during that
        /// reload are swallowed.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (!canRefreshList)
            {
                return;
            }
            try
            {
                btnsmlsearch_Click(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// After sorting or grouping, focus moves to data row handle 0, the first data row in the
        /// new order.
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
        /// Raw 内码 values in view order, with duplicates kept; getFids refills it on each call.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Reads 内码 from every data row in the current view order, so filtering and sorting shape
        /// the result, and then drops repeats while keeping first-seen order. Example: rows 5, 3, 5
        /// give [5, 3]. A row with an empty 内码 leaves 0 in its slot, so 0 can appear once in the
        /// result.
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }
            System.Collections.Generic.List<Int32> al = new System.Collections.Generic.List<Int32>();
            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (al.IndexOf(hassamefids[i]) == -1) al.Add(hassamefids[i]);
            }
            return al.ToArray();
        }

        /// <summary>
        /// Needs permission a (the last argument true is passed, as in every user-triggered check).
        /// The focused tree node's first column (FID) becomes b.fsjz, and b.fid 0 opens b_gys for a
        /// new record under that group.
        /// </summary>
        private void toolAdd_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.a, 0, true) == 0) return;
            md.all.startxc();
            DataRowView dr = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            b.fid = 0;
            b.fsjz = Convert.ToInt32(dr[0]);

            b_gys bc = new b_gys(b);
            bc.Show();
            bc.Activate();
            md.all.endxc();
        }

        /// <summary>
        /// Exits quietly on an empty grid or an empty 内码. Otherwise it puts the focused 内码 into
        /// b.fid and gives b_gys the de-duplicated id list from getFids.
        /// </summary>
        public void toolShow_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_gys bc = new b_gys(b);
            bc.fids = getFids();
            bc.Show();
            bc.Activate();
            md.all.endxc();
        }

        private void view1_DoubleClick(object sender, System.EventArgs e)
        {
            toolShow_Click(null, null);
        }

        /// <summary>
        /// When approval is required, fshr is re-read from the database rather than trusted from
        /// the grid. A missing row or an approved row stops the delete, and an approved row also
        /// refreshes the list. Any error in this check is swallowed and the delete continues. Next
        /// come permission e for the record's maker and checkCanDeleteZiLiao, which blocks records
        /// still in use elsewhere. After confirmation, one batch deletes from ftbl and from each
        /// non-empty ftbl1 to ftbl3 by fid.
        /// </summary>
        private void toolDel_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            try
            {
                if (b.fshbz != "无需审核")
                {
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                    if (dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", (int)md.all.sys.alert.info);
                        return;
                    }
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", (int)md.all.sys.alert.info);
                        this.btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch
            {
            }

            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.e, 
                Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            //如果已经在其它记录中使用不进行删除
            if (!md.all.sys.checkCanDeleteZiLiao(b.ftbl, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")))) return;
            DialogResult dr = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "")
                    action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "")
                    action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "")
                    action += " delete from " + b.ftbl3 + " where fid=" + b.fid;

                md.all.sql.procUpdate(action);
                this.btnsmlsearch_Click(null, null);
            }
        }

        /// <summary>
        /// Permission g is checked against the record's maker. The update runs only when chkshenhe
        /// returns true, and it stamps fshr with the current user and fshrq with the server's
        /// getdate(). The list reloads even when approval is refused. The success message appears
        /// only when b.fmsgsh is 1.
        /// </summary>
        private void toolCheck_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.g,
               Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;    
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" +
                    b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgsh ==1)
                    md.all.alert("审核成功！",(int)md.all.sys.alert.ok);
            }
            getlist();
            md.all.endxc();
        }

        /// <summary>
        /// Permission h is checked against the maker. The update runs only when chkfanshenhe
        /// returns false, the opposite sense to chkshenhe. It clears fshr to 0 and fshrq to null,
        /// and b.fmsgfs 1 enables the message.
        /// </summary>
        private void toolUnCheck_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.h,
                Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1)
                    md.all.alert("反审成功！",(int)md.all.sys.alert.ok);
            }
            getlist();
            md.all.endxc();
        }

        private void toolPrintView_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Needs a focused data row and permission f; the preview prints the view as shown,
        /// including its filters and grouping.
        /// </summary>
        private void toolPrint_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), 
                md.all.sys.qxtile.f, 0, true) == 0) return;
            view1.ShowPrintPreview();
        }

        private void toolRefresh_Click(object sender, System.EventArgs e)
        {
            md.all.startxc();
            this.getlist();
            md.all.endxc();
        }

        /// <summary>
        /// The four export handlers need permission i. An empty file name from the save dialog
        /// means the user cancelled, and nothing is written.
        /// </summary>
        private void toolToExcel_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.i, 0, true) == 0) return;
            string fn = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (fn != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(fn), view1);
            }

        }

        private void toolToHtml_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.i, 0, true) == 0) return;
            string fn = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (fn != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(fn), view1);
            }

        }

        private void toolToXml_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.i, 0, true) == 0) return;
            string fn = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (fn != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(fn), view1);
            }
        }

        private void ToolToText_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.i, 0, true) == 0) return;
            string fn = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (fn != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(fn), view1);
            }
        }

        /// <summary>
        /// Treats Parent as a tab page and Parent.Parent as its tab control through dynamic
        /// binding. It removes the page and selects the one before it: closing index 2 selects 1.
        /// Binding failures are swallowed, for example when the form is not hosted in a tab, and
        /// Close still runs.
        /// </summary>
        private void toolExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                dynamic tabpages = Parent;
                dynamic tabControl = Parent.Parent;
                int nowTabpage = tabControl.SelectedTabPageIndex;
                try
                {
                    tabControl.TabPages.Remove(tabpages);
                    tabControl.SelectedTabPageIndex = nowTabpage - 1;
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
        /// <summary>
        /// Opens baseGroup in add mode (showType 0) under the focused node's FID, with the group
        /// type set to 供应商.
        /// </summary>
        private void btnaddgroup_Click(object sender, System.EventArgs e)
        {
            DataRowView dr = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            group.groupID = Convert.ToInt32(dr[0]);
            group.showType = 0;
            group.fzllx = "供应商";
            baseGroup g = new baseGroup(this, b, group);
            g.ShowDialog();
        }

        /// <summary>
        /// Edit mode (showType 1) needs the parent's FID, the node's own FID and its displayed
        /// name. Any failure reading these nodes is swallowed, and no dialog opens.
        /// </summary>
        private void btneditgroup_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataRowView dr = treeList1.GetDataRecordByNode(treeList1.FocusedNode.ParentNode) as DataRowView;
                group.groupID = Convert.ToInt32(dr[0]);
                DataRowView dr1 = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(dr1[0]);
                group.name = treeList1.FocusedNode.GetDisplayText(0);
                group.showType = 1;
                baseGroup g = new baseGroup(this, b, group);
                g.ShowDialog();
            }
            catch
            { 
            }
            
        }

        /// <summary>
        /// The root and nodes with child groups are refused. After confirmation the group is
        /// deleted from b.ftbl by FID, and the tree is rebound so the removed node disappears.
        /// </summary>
        private void btndelgroup_Click(object sender, System.EventArgs e)
        {
            if (treeList1.FocusedNode.ParentNode == null)
            {
                md.all.alert("根节点不能删除！", (int)md.all.sys.alert.ok);
                return;
            }
            if (treeList1.FocusedNode.HasChildren)
            {
                md.all.alert("当前分组包含子分组，不能删除。\r\n    请先移除子分组！", (int)md.all.sys.alert.ok);
                return;
            }
            if (MessageBox.Show("    确定要删除此资料分组吗？\r\n" +
                "    分组名称：" + treeList1.FocusedNode.GetDisplayText(0),
                md.all.sys.msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataRowView dr = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(dr[0]);
                group.tableName = b.ftbl;
                group.Delete();
                dataBindingsToTreeList();
            }
        }

        /// <summary>
        /// 停用
        /// </summary>
        private void toolStop_Click(object sender, System.EventArgs e)
        {
            // Marks the focused record disabled (fty=1) after confirmation and reloads;
            // view1_RowStyle then paints it.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult dr = MessageBox.Show("确定要停用此资料吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=1 where fid=" + b.fid;         
                md.all.sql.procUpdate(action);
                this.btnsmlsearch_Click(null, null);
            }
        }
        /// <summary>
        /// 启用
        /// </summary>
        private void toolUnStop_Click(object sender, System.EventArgs e)
        {
            // Mirror of toolStop_Click: it sets fty back to 0 and reloads.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult dr = MessageBox.Show("确定要启用此资料吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=0 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                this.btnsmlsearch_Click(null, null);
            }

        }

        #region 视图工具
        /// <summary>
        /// After the decimal-places dialog closes, the saved settings are applied again, and the
        /// summaries are rebuilt so they use the new format.
        /// </summary>
        private void toolSetNumBit_Click(object sender, System.EventArgs e)
        {
            md.setListColNumBit f = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            this.setColSummary();
        }

        /// <summary>
        /// Focused row handle captured at the start of getlist.
        /// </summary>
        int vselRow = 0;
        /// <summary>
        /// 设置显示隐藏列
        /// </summary>
        private void toolSetColVisible_Click(object sender, System.EventArgs e)
        {
            // Applies the saved per-user column visibility again once the dialog closes.
            md.setListColVisible f = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            //刷新显示
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Toggles whether grouped columns also show as ordinary columns and keeps the menu
            // check mark in step.
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;

        }
        #endregion
        /// <summary>
        /// 停用资料设置背景颜色
        /// </summary>
        private void view1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles (group rows and the filter row) keep the default style; only data
            // rows whose 停用 text is "1" become white on red.
            if (e.RowHandle < 0) return;

            if (view1.GetRowCellValue(e.RowHandle, "停用").ToString() == "1")
            {
                e.Appearance.BackColor = Color.Red;
                e.Appearance.ForeColor = Color.White;
            }
        }

        private void btnnogroup_Click(object sender, EventArgs e)
        {
            // GroupCount 0 removes grouping; the list stays flat until getlist sets it to 1 again.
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
            // Expands everything and then collapses the deepest grouping level (GroupCount - 1).
            // With one level, all groups show collapsed. With two, the top groups stay open and
            // show their collapsed subgroups.
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Creates the toolbar, the hidden keyword panel, the grid and the hidden group-tree panel
        /// with its add, edit and delete buttons. It also creates the grouping buttons and attaches
        /// the click handlers that the constructor does not attach itself.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_gys));
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolShow = new System.Windows.Forms.ToolStripButton();
            this.toolDel = new System.Windows.Forms.ToolStripButton();
            this.toolSql = new System.Windows.Forms.ToolStripSeparator();
            this.toolUnStop = new System.Windows.Forms.ToolStripButton();
            this.toolStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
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
            this.lblKeyWords = new DevExpress.XtraEditors.LabelControl();
            this.FKeyWords = new DevExpress.XtraEditors.TextEdit();
            this.btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.tree1Col1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btndelgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btneditgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnaddgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btncolldetails = new DevExpress.XtraEditors.SimpleButton();
            this.btnnogroup = new DevExpress.XtraEditors.SimpleButton();
            this.btncollgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnexpgroup = new DevExpress.XtraEditors.SimpleButton();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.toolUnStop,
            this.toolStop,
            this.toolStripSeparator1,
            this.toolCheck,
            this.toolUnCheck,
            this.toolshi,
            this.toolPrint,
            this.toolStripPrintI,
            this.toolRefresh,
            this.toolToOut,
            this.toolSet,
            this.toolOrther,
            this.toolExit});
            this.toolMain.Location = new System.Drawing.Point(3, 3);
            this.toolMain.Name = "toolMain";
            this.toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolMain.Size = new System.Drawing.Size(914, 29);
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
            this.toolDel.Click += new System.EventHandler(this.toolDel_Click);
            // 
            // toolSql
            // 
            this.toolSql.Name = "toolSql";
            this.toolSql.Size = new System.Drawing.Size(6, 29);
            // 
            // toolUnStop
            // 
            this.toolUnStop.AutoSize = false;
            this.toolUnStop.Image = ((System.Drawing.Image)(resources.GetObject("toolUnStop.Image")));
            this.toolUnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolUnStop.Name = "toolUnStop";
            this.toolUnStop.Size = new System.Drawing.Size(66, 26);
            this.toolUnStop.Text = "启用";
            this.toolUnStop.Click += new System.EventHandler(this.toolUnStop_Click);
            // 
            // toolStop
            // 
            this.toolStop.AutoSize = false;
            this.toolStop.Image = ((System.Drawing.Image)(resources.GetObject("toolStop.Image")));
            this.toolStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStop.Name = "toolStop";
            this.toolStop.Size = new System.Drawing.Size(66, 26);
            this.toolStop.Text = "停用";
            this.toolStop.Click += new System.EventHandler(this.toolStop_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolCheck
            // 
            this.toolCheck.AutoSize = false;
            this.toolCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolCheck.Image")));
            this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new System.Drawing.Size(66, 26);
            this.toolCheck.Text = "审核";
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
            this.toolUnCheck.Click += new System.EventHandler(this.toolUnCheck_Click);
            // 
            // toolshi
            // 
            this.toolshi.Name = "toolshi";
            this.toolshi.Size = new System.Drawing.Size(6, 29);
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
            this.ptop.Controls.Add(this.lblKeyWords);
            this.ptop.Controls.Add(this.FKeyWords);
            this.ptop.Controls.Add(this.btnsmlsearch);
            this.ptop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptop.Location = new System.Drawing.Point(3, 32);
            this.ptop.Name = "ptop";
            this.ptop.Size = new System.Drawing.Size(914, 3);
            this.ptop.TabIndex = 4;
            this.ptop.Visible = false;
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyWords.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblKeyWords.Location = new System.Drawing.Point(691, 9);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Size = new System.Drawing.Size(75, 18);
            this.lblKeyWords.TabIndex = 7;
            this.lblKeyWords.Text = "列表内查询";
            // 
            // FKeyWords
            // 
            this.FKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FKeyWords.EnterMoveNextControl = true;
            this.FKeyWords.Location = new System.Drawing.Point(772, 6);
            this.FKeyWords.Name = "FKeyWords";
            this.FKeyWords.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.FKeyWords.Properties.Appearance.Options.UseFont = true;
            this.FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.FKeyWords.Size = new System.Drawing.Size(139, 24);
            this.FKeyWords.TabIndex = 8;
            // 
            // btnsmlsearch
            // 
            this.btnsmlsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new System.Drawing.Point(442, 6);
            this.btnsmlsearch.Name = "btnsmlsearch";
            this.btnsmlsearch.Size = new System.Drawing.Size(52, 24);
            this.btnsmlsearch.TabIndex = 2;
            this.btnsmlsearch.TabStop = false;
            this.btnsmlsearch.Text = "查询";
            this.btnsmlsearch.Visible = false;
            this.btnsmlsearch.Click += new System.EventHandler(this.btnsmlsearch_Click);
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grid1.Location = new System.Drawing.Point(203, 35);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(714, 387);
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
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(845, 75);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(69, 24);
            this.simpleButton4.TabIndex = 369;
            this.simpleButton4.Text = "折叠明细";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(614, 75);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(69, 24);
            this.simpleButton3.TabIndex = 368;
            this.simpleButton3.Text = "不分组";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(768, 75);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(69, 24);
            this.simpleButton2.TabIndex = 367;
            this.simpleButton2.Text = "全部折叠";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(691, 75);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 366;
            this.simpleButton1.Text = "全部展开";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeList1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 35);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel1.Size = new System.Drawing.Size(200, 387);
            this.panel1.TabIndex = 370;
            this.panel1.Visible = false;
            // 
            // treeList1
            // 
            this.treeList1.ActiveFilterEnabled = false;
            this.treeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightYellow;
            this.treeList1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.LightYellow;
            this.treeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tree1Col1});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.BeginUnboundLoad();
            this.treeList1.AppendNode(new object[] {
            "test1"}, -1);
            this.treeList1.AppendNode(new object[] {
            "test11"}, 0);
            this.treeList1.AppendNode(new object[] {
            "test111"}, 1);
            this.treeList1.AppendNode(new object[] {
            "test111"}, 1);
            this.treeList1.AppendNode(new object[] {
            "test22"}, 0);
            this.treeList1.AppendNode(new object[] {
            "test2"}, -1);
            this.treeList1.AppendNode(new object[] {
            "test22"}, 5);
            this.treeList1.AppendNode(new object[] {
            "test222"}, 6);
            this.treeList1.AppendNode(new object[] {
            "test22"}, 5);
            this.treeList1.EndUnboundLoad();
            this.treeList1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeList1.OptionsFilter.AllowFilterEditor = false;
            this.treeList1.OptionsFilter.AllowMRUFilterList = false;
            this.treeList1.OptionsLayout.AddNewColumns = false;
            this.treeList1.OptionsMenu.EnableColumnMenu = false;
            this.treeList1.OptionsMenu.EnableFooterMenu = false;
            this.treeList1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.Size = new System.Drawing.Size(197, 327);
            this.treeList1.TabIndex = 9;
            // 
            // tree1Col1
            // 
            this.tree1Col1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tree1Col1.AppearanceCell.Options.UseFont = true;
            this.tree1Col1.Caption = "资料分组";
            this.tree1Col1.FieldName = "FName";
            this.tree1Col1.MinWidth = 70;
            this.tree1Col1.Name = "tree1Col1";
            this.tree1Col1.OptionsColumn.AllowSort = false;
            this.tree1Col1.Visible = true;
            this.tree1Col1.VisibleIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 327);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(197, 60);
            this.panel2.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btndelgroup);
            this.groupBox1.Controls.Add(this.btneditgroup);
            this.groupBox1.Controls.Add(this.btnaddgroup);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(195, 58);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "供应商分组";
            // 
            // btndelgroup
            // 
            this.btndelgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btndelgroup.Appearance.Options.UseFont = true;
            this.btndelgroup.Location = new System.Drawing.Point(136, 24);
            this.btndelgroup.Name = "btndelgroup";
            this.btndelgroup.Size = new System.Drawing.Size(52, 24);
            this.btndelgroup.TabIndex = 11;
            this.btndelgroup.TabStop = false;
            this.btndelgroup.Text = "删除";
            this.btndelgroup.Click += new System.EventHandler(this.btndelgroup_Click);
            // 
            // btneditgroup
            // 
            this.btneditgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btneditgroup.Appearance.Options.UseFont = true;
            this.btneditgroup.Location = new System.Drawing.Point(71, 24);
            this.btneditgroup.Name = "btneditgroup";
            this.btneditgroup.Size = new System.Drawing.Size(52, 24);
            this.btneditgroup.TabIndex = 10;
            this.btneditgroup.TabStop = false;
            this.btneditgroup.Text = "修改";
            this.btneditgroup.Click += new System.EventHandler(this.btneditgroup_Click);
            // 
            // btnaddgroup
            // 
            this.btnaddgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnaddgroup.Appearance.Options.UseFont = true;
            this.btnaddgroup.Location = new System.Drawing.Point(6, 24);
            this.btnaddgroup.Name = "btnaddgroup";
            this.btnaddgroup.Size = new System.Drawing.Size(52, 24);
            this.btnaddgroup.TabIndex = 9;
            this.btnaddgroup.TabStop = false;
            this.btnaddgroup.Text = "添加";
            this.btnaddgroup.Click += new System.EventHandler(this.btnaddgroup_Click);
            // 
            // btncolldetails
            // 
            this.btncolldetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btncolldetails.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btncolldetails.Appearance.Options.UseFont = true;
            this.btncolldetails.Location = new System.Drawing.Point(845, 38);
            this.btncolldetails.Name = "btncolldetails";
            this.btncolldetails.Size = new System.Drawing.Size(69, 24);
            this.btncolldetails.TabIndex = 374;
            this.btncolldetails.Text = "折叠明细";
            this.btncolldetails.Click += new System.EventHandler(this.btncolldetails_Click);
            // 
            // btnnogroup
            // 
            this.btnnogroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnnogroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnnogroup.Appearance.Options.UseFont = true;
            this.btnnogroup.Location = new System.Drawing.Point(614, 38);
            this.btnnogroup.Name = "btnnogroup";
            this.btnnogroup.Size = new System.Drawing.Size(69, 24);
            this.btnnogroup.TabIndex = 373;
            this.btnnogroup.Text = "不分组";
            this.btnnogroup.Click += new System.EventHandler(this.btnnogroup_Click);
            // 
            // btncollgroup
            // 
            this.btncollgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btncollgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btncollgroup.Appearance.Options.UseFont = true;
            this.btncollgroup.Location = new System.Drawing.Point(768, 38);
            this.btncollgroup.Name = "btncollgroup";
            this.btncollgroup.Size = new System.Drawing.Size(69, 24);
            this.btncollgroup.TabIndex = 372;
            this.btncollgroup.Text = "全部折叠";
            this.btncollgroup.Click += new System.EventHandler(this.btncollgroup_Click);
            // 
            // btnexpgroup
            // 
            this.btnexpgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnexpgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnexpgroup.Appearance.Options.UseFont = true;
            this.btnexpgroup.Location = new System.Drawing.Point(691, 38);
            this.btnexpgroup.Name = "btnexpgroup";
            this.btnexpgroup.Size = new System.Drawing.Size(69, 24);
            this.btnexpgroup.TabIndex = 371;
            this.btnexpgroup.Text = "全部展开";
            this.btnexpgroup.Click += new System.EventHandler(this.btnexpgroup_Click);
            // 
            // list_gys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(920, 425);
            this.Controls.Add(this.btncolldetails);
            this.Controls.Add(this.btnnogroup);
            this.Controls.Add(this.btncollgroup);
            this.Controls.Add(this.btnexpgroup);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_gys";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_gys";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
