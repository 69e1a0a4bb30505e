/*
 * Lists product style records from t_fzzl in a read-only grid grouped by category and then
 * subcategory, and runs add, view, delete, review, print, export and layout actions on them. The
 * constructor sets up the view, hooks the events and calls getlist, which reloads the data and
 * then moves the focus so that FocusedRowChanged runs resettool to enable or disable the toolbar.
 * Each action handler first checks a right keyed by qxtitle, writes the focused record id into
 * b.fid, then opens b_fzzl_spks or runs SQL, and finally calls getlist again. The shared state is
 * the field b, which the detail form receives, the loaded table dt, and vselRow, which keeps the
 * focused row across reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace renritia
{
    /// <summary>
    /// list_fzzl_spks 的摘要说明。
    /// </summary>
    public class list_fzzl_spks : System.Windows.Forms.Form
    {
        #region variables
        /// <summary>
        /// Passed in by the caller and handed unchanged to every b_fzzl_spks dialog; its fid is
        /// overwritten before each dialog opens or each SQL update runs.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Raw id list that getFids fills for every data row in view order, duplicates included;
        /// rows with an empty 内码 leave a 0 in their slot.
        /// </summary>
        public int[] hassamefids;
        private System.Data.DataTable dt;
        private string qxtitle1; //编辑权限
        /// <summary>
        /// Focused row handle saved at the start of getlist so the same position can be focused
        /// again after the data is rebound.
        /// </summary>
        private int vselRow;

        /// <summary>
        /// Right name passed to getRightID by every permission check on this screen.
        /// </summary>
        private string qxtitle = "辅助资料"; //权限
        /// <summary>
        /// SQL text for the most recent delete or review update, built just before procUpdate runs
        /// it.
        /// </summary>
        private string action = "";
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton toolExit;
        private System.Windows.Forms.Panel ptop;
        private DevExpress.XtraEditors.SimpleButton btnsmlsearch;
        public System.Windows.Forms.ToolStrip toolMain;
        public System.Windows.Forms.ToolStripButton toolAdd;
        public System.Windows.Forms.ToolStripButton toolShow;
        public System.Windows.Forms.ToolStripButton toolDel;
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

        #endregion

        #region constructors

        #region constructors
        /// <summary>
        /// 构造函数
        /// <summary>
        public list_fzzl_spks(md.all.bill _b)
        {
            // The components must exist before setViewStyle touches view1.
            InitializeComponent();//加载组件
            setViewStyle();//调VIEW的显示格式
            this.b = _b;
            // The group id is looked up from the group name carried by b, so b must have
            // fzzlGroupName set before the form is built.
            b.fzzlGroupID = md.all.sys.getfzzlid(b.fzzlGroupName);
            this.Text = b.fzzlGroupName + "列表";

            // Widens the indicator column so the row numbers drawn by view1_CustomDrawRowIndicator
            // fit.
            view1.IndicatorWidth = 50;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            // Hooked before getlist runs, so the focus change at the end of the first load already
            // runs resettool.
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            this.toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);

            // When this record type needs no review, the review buttons and their separator are
            // hidden; resettool still toggles their Enabled state, but they stay hidden.
            if (b.fshbz == "无需审核")
            {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }
            
            // The first load happens inside the constructor, so the grid is filled before the form
            // is shown.
            getlist();
            md.all.sys.setFormResize(this);
            this.Resize += md.all.sys.b_Resize;
        }
        private void list_resetprice_Load(object sender, System.EventArgs e) { }
      
        #endregion

        #endregion

        public void setColSummary()
        {
        }

        
        #region 视图格式
        /// <summary>
        /// 设置视图格式
        /// <summary>
        private void setViewStyle()
        {
            // Turning off auto width lets the per-user widths saved and restored in getlist take
            // effect instead of being stretched to fit the grid.
            view1.OptionsView.ColumnAutoWidth = false; //是否自动调整列的宽度以符合Grid的大小。
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11);
            view1.Appearance.Row.Font = new Font("Tahoma", 11);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            // The grid is display only; all changes go through the detail dialog or the SQL in the
            // toolbar handlers.
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false; //视图行被选中时外观设置无效。
            view1.OptionsMenu.EnableColumnMenu = false;//标题右击菜单
            view1.OptionsCustomization.AllowQuickHideColumns = false;//隐藏/显示列上下文菜单
            view1.OptionsCustomization.AllowColumnMoving = false;//关闭在自定义选项卡上选项的拖放操作
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }
        #endregion

        #region 调用数据集
        /// <summary>
        /// 调用数据集
        /// <summary>
        private void getlist()
        {
            // Stores the user's current column widths before the data source is replaced;
            // setViewWidth later in this method restores them. It is skipped when there are no
            // rows yet, such as on the first load.
            if (view1.DataRowCount > 0) md.all.view.saveViewWidth(this, view1, md.all.sys.userid); //保存宽度
            vselRow = view1.FocusedRowHandle;
            string qx = "";
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxck, 0, false) == 1) qx += " and t1.fzdr=" + md.all.sys.userid;
            // t1 is the style row, t2 is its parent found through t1.fint1 (the subcategory) and
            // t4 is t2's parent (the category). t4 is left-joined, so a style whose subcategory
            // has no parent still appears with an empty category. The inner join to t_user drops
            // styles whose fzdr matches no user. The first three columns must stay 内码, 制单人内码 and
            // 审核人内码, because they are hidden by index below.
            b.searchsqlstr = "select  t1.fid 内码,t1.fzdr 制单人内码," + (b.fshbz == "无需审核" ? "0" : "t1.fshr") + " 审核人内码,t4.fname 所属商品大类,t2.fname 所属商品小类,t1.fname 款式名称,t1.fbz 备注 from t_fzzl t1 inner join t_fzzl t2 on t1.fint1=t2.fid inner join t_user t3 on t1.fzdr=t3.fid left join t_fzzl t4 on t2.fint1=t4.fid where t1.fsjz=1279" + qx + " order by t1.fzorder asc,t1.forder asc";
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;

            // Saved decimal settings are set up from the new table's columns before setColNumBit
            // applies them.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);//保存列小数位数
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);//设置小数位数
            setColSummary();

            //隐藏列
            view1.Columns[0].Visible = false;
            // Along with column 0, this hides the three id columns at the front of the query: 内码,
            // 制单人内码 and 审核人内码. They stay readable through GetRowCellDisplayText.
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;

            // GroupCount 2 groups by the first two columns in SortInfo. Adding category and then
            // subcategory makes category the outer group level and subcategory the inner one.
            view1.GroupCount = 2;
            view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view1.Columns["所属商品大类"], DevExpress.Data.ColumnSortOrder.Ascending) });
            view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view1.Columns["所属商品小类"], DevExpress.Data.ColumnSortOrder.Ascending) });
            // Column visibility is set up and applied after grouping, and widths are restored last
            // so they match the final column set.
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);//保存当前显示列
            md.all.view.setColVisible(this, view1, md.all.sys.userid);//设置显示列                     
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);

            // Only visible columns get the checked-list filter popup, so hidden id columns cannot
            // be filtered from the header.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }
            // Regrouping after a rebind can collapse groups, so everything is expanded again so
            // the rows can be seen.
            view1.ExpandAllGroups();
            // Focus first moves to the row before the saved one and then back. If the handle were
            // only set to its current value, FocusedRowChanged would not fire and resettool would
            // not run. For example, with vselRow 3 the focus goes to 2 and then to 3.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
        }
        #endregion

        #region 内部事件
        private void btnsmlsearch_Click(object sender, System.EventArgs e)
        {
            // Reloads the list between md.all.startxc and md.all.endxc, the same way the refresh
            // button does; the delete handler calls this after it changes data.
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        #endregion

        #region 置工具按钮的状态
        /// <summary>
        /// 置工具按钮的状态
        /// <summary>
        private void resettool()
        {
            // An empty grid, or a focused row whose 内码 text is empty such as a group row, disables
            // every record action.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
            {
                this.toolShow.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolCheck.Enabled = false;
                this.toolUnCheck.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolPrint.Enabled = false;
                return;
            }
            this.toolShow.Enabled = true;
            this.toolDel.Enabled = true;
            this.toolCheck.Enabled = true;
            this.toolUnCheck.Enabled = true;
            this.toolDel.Enabled = true;
            this.toolPrint.Enabled = true;

            //审核
            #region 审核
            try
            {
                // If 审核人内码 is empty or not a number, Convert throws and the catch keeps the
                // all-enabled state set just above.
                if (Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "审核人内码")) > 0)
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
            catch { }
            #endregion
        }
        #endregion

        #region 常见事件
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles are zero-based, so handle 0 is shown as 1. Negative handles, which are
            // used for group rows, are left without a number.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool();
        }
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every edit. Trimmed text is used as the grid's find filter, so clearing the
            // box removes the filter and shows every row again.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }
        private void view1_EndSorting(object sender, System.EventArgs e)
        {
            // After a re-sort, focus goes to handle 0, the first data row in the new order, which
            // also runs resettool for that row.
            view1.FocusedRowHandle = 0;
        }
        private void view1_EndGrouping(object sender, System.EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        #endregion

        #region 工具栏按钮事件(新增删除查看打印等等)

        #region 去掉重复的ID
        /// <summary>
        /// Collects the record id of every data row in the view's current order and drops repeats,
        /// keeping the first time each id appears. For example, ids 5, 7, 5 give hassamefids [5, 7,
        /// 5] and a result of [5, 7]. The IndexOf check makes this quadratic in the row count.
        /// </summary>
        private int[] getFids()
        {
            List<int> idList = new List<int>();
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
                if (view1.GetRowCellDisplayText(i, "内码") != "") hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            idList = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
                if (idList.IndexOf(hassamefids[i]) == -1) idList.Add(hassamefids[i]);
            return idList.ToArray();
        }
        #endregion

    
        private void toolAdd_Click(object sender, System.EventArgs e)
        {
            // Adding checks only the add right (qxzj), with 0 as the creator id.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxzj, 0, true) == 0) return;
            md.all.startxc();
            // fid 0 tells the shared b that there is no existing record before it is handed to the
            // detail form.
            b.fid = 0;
            b_fzzl_spks frm = new b_fzzl_spks(b);
            frm.ShowDialog();
            // Reloads after the modal dialog closes, whatever the dialog did, so new or edited
            // rows appear.
            getlist();
            md.all.endxc();
        }
        public void toolShow_Click(object sender, System.EventArgs e)
        {
            // Does nothing when no data row with a 内码 is focused, which covers a double-click on a
            // group row or an empty area.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            b_fzzl_spks frm = new b_fzzl_spks(b);
            // The detail form receives the de-duplicated ids of every row in the current view
            // order, not just the focused one.
            frm.fids = getFids();
            frm.ShowDialog();
            getlist();
            md.all.endxc();
        }
        private void view1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the view handler with null arguments; toolShow_Click reads
            // neither argument.
            toolShow_Click(null, null);
        }
    
        private void toolDel_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            try
            {
                // For record types that need review, the review field is read fresh from b.ftbl,
                // so changes made elsewhere since the last load are seen.
                if (b.fshbz != "无需审核")
                {
                    dt = md.all.sql.getProcDt(@"select fshr from " + b.ftbl + " where fid=" + Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")));
                    // No row means the record is gone: the user is told and the grid is left as it
                    // is.
                    if (dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", md.all.sys.msgType.hint);
                        return;
                    }
                    // A reviewed record cannot be deleted. The list is reloaded so its buttons
                    // show the current state. A failed conversion here, such as a null fshr, falls
                    // into the catch and the delete continues to the permission check.
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", md.all.sys.msgType.hint);
                        this.btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch { }
            //检查权限
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxsc, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            //检查是否可删
            if (!md.all.sys.checkCanDeleteZiLiao("t_fzzl", Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")))) return;

            //删除
            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, System.Windows.Forms.MessageBoxButtons.YesNo);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // One statement is built for b.ftbl plus each of b.ftbl1 to b.ftbl3 that is not
                // empty, and all are sent in a single procUpdate call. For example, ftbl t_fzzl
                // with id 12 and no extra tables gives "delete from t_fzzl where fid=12".
                this.action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "") this.action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") this.action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") this.action += " delete from " + b.ftbl3 + " where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                this.btnsmlsearch_Click(null, null);
            }
        }
        #region 审核反审核及合并 单位
        private void toolCheck_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            // Review and cancel-review check their rights against the creator id, like delete
            // does.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxsh, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();

            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The review update runs only when chkshenhe returns true; the list is reloaded either
            // way.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                // Stores the current user as reviewer and the database server's current time as
                // review date.
                this.action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid; ;
                md.all.sql.procUpdate(action);
                // The success message is shown only when b.fmsgsh is 1.
                if (b.fmsgsh == 1) md.all.alert("审核成功！", md.all.sys.msgType.right);
            }
            getlist();
            md.all.endxc();
        }
        #endregion

        #region 取消审核 单位
        private void toolUnCheck_Click(object sender, System.EventArgs e) //反审核
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxcancelsh, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();

            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Unlike the review path, the update here runs when chkfanshenhe returns false.
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                // Clears the reviewer and the review date, which puts the record back in the state
                // that resettool and toolDel_Click treat as unreviewed.
                this.action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1) md.all.alert("反审成功！", md.all.sys.msgType.right);
            }
            getlist();
            md.all.endxc();
        }
        #endregion

        #region 打印系列服务

        private void toolPrintView_Click(object sender, System.EventArgs e) { }
        private void toolPrint_Click(object sender, System.EventArgs e)
        {
            // A focused data row is required even though the preview prints the whole view.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
                return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxprint, 0, true) == 0) return;
            // Prints the grid as it is shown, with the current grouping, filter and visible
            // columns.
            view1.ShowPrintPreview();
        }
        #endregion

        private void toolRefresh_Click(object sender, System.EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        #region 保存视图结果
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxdc, 0, true) == 0) return;
            // An empty path means the save dialog returned no file, so nothing is written; the
            // other three export handlers follow the same pattern with their own providers.
            string path = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (path != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(path), view1);
            }
        }
        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxdc, 0, true) == 0) return;
            string path = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (path != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(path), view1);
            }
        }
        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxdc, 0, true) == 0) return;
            string path = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (path != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(path), view1);
            }
        }
        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxdc, 0, true) == 0) return;
            string path = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (path != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(path), view1);
            }

        }
        #endregion

        private void toolExit_Click(object sender, System.EventArgs e)
        {
            //删除本窗体,调FORM_CLOSING
            try
            {
                // The form is expected to sit on a tab page inside a tab control. The control is
                // reached through dynamic, so a missing member or a null parent throws, is caught,
                // and the form is still closed.
                object tp = this.Parent;
                dynamic tc = this.Parent.Parent;
                int idx = tc.SelectedTabPageIndex;
                // Selects the tab to the left of the one being removed. When the index is -1 the
                // assignment may throw, and that is ignored.
                int index = idx - 1; //上一个删除走，停在被删的前一个图标上

                tc.TabPages.Remove(tp);
                try { tc.SelectedTabPageIndex = index; }
                catch { }
            }
            catch { }
            // Runs whether or not the tab page could be removed.
            Close();
        }

        #region 视图表格格式化
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit frm = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            frm.ShowDialog();
            // Saved decimal places are applied again after the dialog closes, then setColSummary
            // is run again.
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            this.setColSummary();
        }
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible frm = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            frm.ShowDialog();
            // Saved column visibility is applied again after the dialog closes; widths and
            // grouping are left as they are.
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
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
            // Removes both group levels; the sort on category and subcategory stays, so rows are
            // still ordered by them.
            view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // With the two group levels from getlist, this expands everything and then collapses
            // level 1, the subcategory groups. Categories stay open showing their subcategories,
            // while the style rows are hidden.
            view1.ExpandAllGroups(); 
            view1.CollapseGroupLevel(view1.GroupCount-1);
        }
        #endregion

        #endregion

        #region clean up
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 自动生成

        #region 自动生成组件
        /// <summary>
        /// Designer layout. The grid is added first and the two top-docked controls after it, so
        /// WinForms docks toolMain at the very top, ptop below it, and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_fzzl_spks));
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
            this.toolOrther = new System.Windows.Forms.ToolStripSeparator();
            this.toolExit = new System.Windows.Forms.ToolStripButton();
            this.ptop = new System.Windows.Forms.Panel();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblKeyWords = new DevExpress.XtraEditors.LabelControl();
            this.FKeyWords = new DevExpress.XtraEditors.TextEdit();
            this.btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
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
            this.toolToOut.Visible = false;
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
            this.toolSetColVisible});
            this.toolSet.Image = ((System.Drawing.Image)(resources.GetObject("toolSet.Image")));
            this.toolSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSet.Name = "toolSet";
            this.toolSet.Size = new System.Drawing.Size(86, 26);
            this.toolSet.Text = "设置";
            this.toolSet.Visible = false;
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
            this.ptop.Controls.Add(this.simpleButton2);
            this.ptop.Controls.Add(this.simpleButton1);
            this.ptop.Controls.Add(this.lblKeyWords);
            this.ptop.Controls.Add(this.FKeyWords);
            this.ptop.Controls.Add(this.btnsmlsearch);
            this.ptop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptop.Location = new System.Drawing.Point(3, 32);
            this.ptop.Name = "ptop";
            this.ptop.Size = new System.Drawing.Size(914, 37);
            this.ptop.TabIndex = 4;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(157, 6);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(69, 24);
            this.simpleButton4.TabIndex = 373;
            this.simpleButton4.Text = "折叠明细";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(3, 6);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(69, 24);
            this.simpleButton3.TabIndex = 372;
            this.simpleButton3.Text = "不分组";
            this.simpleButton3.Visible = false;
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(80, 6);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(69, 24);
            this.simpleButton2.TabIndex = 371;
            this.simpleButton2.Text = "全部折叠";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(3, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 370;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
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
            this.grid1.Location = new System.Drawing.Point(3, 69);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(914, 353);
            this.grid1.TabIndex = 8;
            this.grid1.Tag = "";
            this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.ShowGroupPanel = false;
            this.view1.DoubleClick += new System.EventHandler(this.view1_DoubleClick);
            // 
            // list_fzzl_spks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(920, 425);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "list_fzzl_spks";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_fzzl_spks";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

    }
}
