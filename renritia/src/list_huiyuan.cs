/*
 * Shows loyalty member rows from t_huiyuan in a DevExpress grid, grouped and sorted, with a
 * toolbar that acts on the focused row. getlist reloads the table and reapplies each user's saved
 * column widths, decimals and visibility. Every row action ends by calling getlist, directly or
 * through btnsmlsearch_Click, so the grid always shows the database state after the change.
 * resettool runs on every focus change and enables toolbar buttons from the focused row's hidden
 * columns 内码, 审核人内码 and 停用. The shared field b carries the record id (fid) and table names (ftbl,
 * ftbl1..3) that the handlers use to open forms and build SQL.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraExport;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;

namespace renritia
{
    public partial class list_huiyuan : Form
    {
        public md.all.bill b;
        public int[] hassamefids;//本次过滤的全部内码
        public md.all.Group group = new md.all.Group();//资料分组
        public bool canRefreshList = true;//是否允许刷新LIST

        /// <summary>
        /// Normally the table bound to grid1, but toolDel_Click reuses it for its one-row lookup,
        /// so after a delete check it no longer holds the grid's data until getlist runs again.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Replaced by b.ftitle in the constructor, so this initial text is never used as a
        /// permission key.
        /// </summary>
        string qxtitle = "商品资料";
        string qxtitle1;//标题权限
        /// <summary>
        /// Holds the last SQL batch built by a row action; each handler overwrites it before
        /// passing it to procUpdate.
        /// </summary>
        string action = "";
        /// <summary>
        /// Focused row handle saved at the start of getlist so it can be refocused after the table
        /// is rebound.
        /// </summary>
        int vselRow;
        public list_huiyuan(md.all.bill _b)
        {
            // Controls must exist before b is read and handlers are attached; the handlers are
            // wired before getlist so the first load already drives resettool through
            // FocusedRowChanged.
            InitializeComponent();
            b = _b;
            setViewStyle();

            // The bill title becomes the key passed to getRightID in every permission check on
            // this screen.
            qxtitle = b.ftitle;
            // Leaves room for row numbers of several digits drawn by view1_CustomDrawRowIndicator.
            view1.IndicatorWidth = 52;

            view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            view1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(view1_CustomDrawCell);

            FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);//快速搜索

            treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);//刷新列表

            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);//设置小数位数
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);//设置列显示隐藏

            //排序事件
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);

            view1.RowStyle += new RowStyleEventHandler(view1_RowStyle);

            // When review is not required, the review buttons and their separator are hidden;
            // resettool still toggles their Enabled state, but they stay invisible.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            dataBindingsToTreeList();
            md.all.sys.setFormResize(this);

            this.Resize += new EventHandler(md.all.sys.b_Resize);

            // First load happens in the constructor, before the form is shown.
            getlist();
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;//WS_EX_COMPOSITED 防止界面闪烁
                return cp;
            }
        }
        /// <summary>
        /// Called once from the constructor; getlist later rebinds the data without repeating these
        /// appearance settings.
        /// </summary>
        void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;//列不自动伸展
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11);
            view1.Appearance.Row.Font = new Font("Tahoma", 11);
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap; //不换行
        }

        void list_resetprice_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Called after each load and after the decimal-places dialog, so totals added here would
        /// be rebuilt each time.
        /// </summary>
        public void setColSummary()
        {
        }
        /// <summary>
        /// 调出更新的
        /// </summary>
        private void getlist()
        {
            // Widths are saved only when rows exist, so the first call, with an empty view, does
            // not overwrite the stored layout.
            if (view1.DataRowCount > 0) md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            vselRow = view1.FocusedRowHandle;
            string swhere = "";
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.OnlyOne, 0, false) == 1)
                swhere += " and 制单人内码=" + md.all.sys.userid;

            // The SQL aliases become the grid column names, and the rest of the class reads cells
            // by these names (内码, 制单人内码, 审核人内码, 停用). 审核人内码 is always the constant 0 here.
            b.searchsqlstr = "select fid 内码,fzdr 制单人内码,0 审核人内码,fty 停用,fkh 卡号,frq 登记日期,fname 会员姓名,fzjm 助记码,fsr 会员生日,fsjh 手机号,fqq QQ号,fwx 微信号,fmail 邮箱,fadd 联系地址,fhydj 会员等级,fdjzk 等级折扣,fljxf 累计消费,fljjf 累计积分,fdhjf 兑换积分,fzxjf 最新积分,fbz 备注 from t_huiyuan where fdetails=1 ";
            b.searchsqlstr += " order by frq asc";

            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;

            // Decimals are set up from the fresh table before visibility and widths, so the
            // per-user settings apply to the columns just created.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);

            setColSummary();

            // Hides the first four select-list columns by position (内码, 制单人内码, 审核人内码, 停用);
            // reordering the select list changes which columns are hidden.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;
            view1.Columns[3].Visible = false;
            // With GroupCount at 1, the first sort entry becomes the group column, so the 会员生日
            // sort added next also groups the list by that column in ascending order.
            view1.GroupCount = 1;
            view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view1.Columns["会员生日"], DevExpress.Data.ColumnSortOrder.Ascending) });//默认以会员生日升序排序

            //设置view1的列
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);//保存列显示隐藏
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);//设置view1的列宽

            int i;
            // Only columns left visible by the user settings get the auto-filter row and a
            // checked-list filter popup; hidden columns keep their defaults.
            for (i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }

            //刷新GridView，解决焦点行无法准确定位到指定行的问题
            view1.FocusedRowHandle = vselRow - 1;
            // Focusing a different handle first makes this assignment a real change, so
            // FocusedRowChanged fires and resettool runs.
            view1.FocusedRowHandle = vselRow;

            // Ends with no row focused, so the toolbar state reflects no selected row until the
            // user clicks one.
            view1.FocusedRowHandle = -1;//解决选中第一行后列头字体加粗的问题
        }
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            // The reload is wrapped in startxc and endxc, like the other handlers that call
            // getlist.
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        /// <summary>
        /// 通过FocusedRowHandle行当前按检查是否要恢复工具栏按钮状态
        /// </summary>
        void resettool()
        {
            // This local bool hides the field b inside this method. It is true only when the view
            // has data rows and the focused row has a non-empty 内码; group rows and the filter row
            // have no 内码.
            bool b = (this.view1.DataRowCount != 0 && (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != ""));
            if (!b)
            {
                toolShow.Enabled = false;
                toolDel.Enabled = false;
                toolCheck.Enabled = false;
                toolUnCheck.Enabled = false;
                toolDel.Enabled = false;
                toolPrint.Enabled = false;
                toolStop.Enabled = false;
                toolUnStop.Enabled = false;
            }
            else
            {
                toolShow.Enabled = true;
                toolDel.Enabled = true;
                toolCheck.Enabled = true;
                toolUnCheck.Enabled = true;
                toolDel.Enabled = true;
                toolPrint.Enabled = true;
                toolStop.Enabled = true;
                toolUnStop.Enabled = true;

                //处理审核和反审核按钮
                try
                {
                    // 审核人内码 comes from the constant 0 in the query, so this is false, which leaves
                    // Check and Delete enabled and UnCheck disabled. A non-numeric text throws,
                    // the catch swallows it, and all buttons stay enabled.
                    b = System.Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "审核人内码")) > 0;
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

                try
                {
                    // 停用 holds fty, so a value of 1 enables only UnStop and a value of 0 enables
                    // only Stop.
                    b = System.Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "停用")) > 0;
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
        void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {// 显示行标
            // Group rows have negative handles and get no number. Handle 0 is shown as 1, handle
            // 41 as 42.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {            // 序列从 0 开始，所以加 1
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {// 设置筛选行显示
                e.Info.DisplayText = "筛选";
            }
        }
        void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool();
        }
        void view1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }
        /// <summary>
        /// Rebinds the group tree from b.ftbl, taking only nodes where fdetails=0, in fzorder
        /// order, and then tries to refocus the node that was focused before.
        /// </summary>
        public void dataBindingsToTreeList()
        {
            TreeListNode focnd = treeList1.FocusedNode;
            md.all.dev.bandTreeListEdit(treeList1, "select FID,FName,fsjz from " + b.ftbl + " where fdetails=0 order by fzorder asc", "FID", "FName", "fsjz", "", true);
            try
            {
                // Set before restoring focus, so the restore fires FocusedNodeChanged and reloads
                // the grid. A failed restore is swallowed.
                canRefreshList = true;
                treeList1.FocusedNode = focnd;
            }
            catch { }
        }

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every edit, so the find filter narrows the grid as the user types;
            // whitespace-only text is trimmed to an empty filter.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }
        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // While canRefreshList is false, moving through the tree does not reload the grid; any
            // exception from the reload is swallowed.
            if (!canRefreshList) return;
            try
            {
                btnsmlsearch_Click(null, null);
            }
            catch { }
        }
        private void view1_EndSorting(object sender, EventArgs e)
        {
            // After a re-sort or regroup, the first data row is focused, so resettool reflects a
            // real row again.
            view1.FocusedRowHandle = 0;
        }
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        /// <summary>
        /// 取出当前过滤所有的内码
        /// </summary>
        /// <returns></returns>
        int[] getFids()
        {
            // Handles 0..DataRowCount-1 are the data rows in their current sorted and filtered
            // order. A row with a blank 内码 leaves its slot at 0, and that 0 then goes into the
            // result.
            hassamefids = new int[view1.DataRowCount];
            int i;
            for (i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }

            //去掉重复的内码出现
            List<int> myList = new List<int>();
            // Keeps the first occurrence of each id in order. For example, ids 5, 7, 5 give [5,
            // 7]. IndexOf scans the list each time, so the cost grows with the square of the row
            // count.
            for (i = 0; i < hassamefids.Length; i++)
            {
                if (myList.IndexOf(hassamefids[i]) == -1)
                    myList.Add(hassamefids[i]);
            }
            return myList.ToArray();
        }
        //增
        private void toolAdd_Click(object sender, EventArgs e)
        {
            // Returns without action when getRight returns 0. The creator id argument is 0 here
            // because no row is involved.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.Add, 0, true) == 0) return;
            md.all.startxc();
            // Takes the new record's fsjz from the first field of the focused group node; b.fid is
            // set to 0 before b_huiyuan is opened.
            DataRowView drv = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            b.fid = 0;
            b.fsjz = Convert.ToInt32(drv[0]);
            b_huiyuan frm = new b_huiyuan(b);
            frm.Show();
            frm.Activate();
            md.all.endxc();
        }
        //查看
        public void toolShow_Click(object sender, EventArgs e)
        {
            // Requires a focused data row with an id; group rows and an empty list return
            // silently.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_huiyuan frm = new b_huiyuan(b);
            // The detail form gets the ids in the grid's current filtered and sorted order, not
            // the full table.
            frm.fids = getFids();//传递当前过滤的内码
            frm.Show();
            frm.Activate();
            md.all.endxc();
        }
        //双击
        private void view1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click uses the same path as the 查看 button, including its focused-row guard.
            toolShow_Click(null, null);
        }
        //删
        private void toolDel_Click(object sender, EventArgs e)
        {
            if (!(this.view1.DataRowCount != 0 && (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "")))
            {
                return;
            }
            try
            {
                // When review is required, the fshr value is read fresh from the database rather
                // than from the grid. A missing row or an already-reviewed row stops the delete,
                // and an exception in this lookup is swallowed so the later checks still run.
                if (b.fshbz != "无需审核")
                {
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")));
                    if (dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", 4);
                        return;
                    }
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", 4);
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch { }
            // The row's 制单人内码 is passed so getRight can weigh who created the record. A return of
            // 0 stops the delete.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.Delete, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0)
                return;

            if (md.all.sys.checkCanDeleteZiLiao(b.ftbl, System.Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"))) == false) return;

            DialogResult dr = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // Builds one batch: the main row, then the same fid in each non-empty
                // ftbl1..ftbl3, then rows in t_wlyscm whose fwl equals this fid. All of it goes to
                // procUpdate in a single call.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "")
                {
                    action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                }
                if (b.ftbl2 != "")
                {
                    action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                }
                if (b.ftbl3 != "")
                {
                    action += " delete from " + b.ftbl3 + " where fid=" + b.fid;
                }

                action += " delete from t_wlyscm where fwl=" + b.fid;

                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }
        //审核
        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            //检查审核权限
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.Check, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0)
                return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The update runs only when chkshenhe returns true. It stamps the current user and the
            // server time into fshr and fshrq.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            }
            // Reloads even when the review was refused, so the grid shows the current state.
            getlist();

            md.all.endxc();
        }
        //反审
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            //检查审核权限
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.UnCheck, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0)
                return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Note the negation: the reset runs when chkfanshenhe returns false, the opposite
            // sense of chkshenhe above. It clears fshr to 0 and fshrq to null.
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1) md.all.alert("反审成功！", 1);
            }
            getlist();
            md.all.endxc();
        }
        //打印预览
        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }
        //打印
        private void toolPrint_Click(object sender, EventArgs e)
        {
            // A focused data row is required, but ShowPrintPreview prints the whole grid view, not
            // just that row.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.Print, 0, true) == 0) return;
            view1.ShowPrintPreview();
        }
        //刷新
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }

        private void toolToExcel_Click(object sender, EventArgs e)
        {
            // All four export handlers check the Excel right. Nothing is written when the save
            // dialog returns an empty string.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.Excel, 0, true) == 0) return;
            string fname = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (fname != "")
            {
                md.all.view.exportToX(new ExportXlsProvider(fname), view1);
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.Excel, 0, true) == 0) return;
            string fname = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (fname != "")
            {
                md.all.view.exportToX(new ExportHtmlProvider(fname), view1);
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.Excel, 0, true) == 0) return;
            string fname = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (fname != "")
            {
                md.all.view.exportToX(new ExportXmlProvider(fname), view1);
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.Excel, 0, true) == 0) return;
            string fname = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (fname != "")
            {
                md.all.view.exportToX(new ExportTxtProvider(fname), view1);
            }
        }

        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                // dynamic lets this code reach the tab container without a compile-time type. If
                // the form is not hosted in a tab page, the outer catch skips the removal and the
                // form still closes.
                dynamic page = this.Parent;
                dynamic tabs = this.Parent.Parent;
                int i = tabs.SelectedTabPageIndex;
                tabs.TabPages.Remove(page);
                try
                {
                    // Selects the tab to the left of the one removed, so closing tab 3 selects tab
                    // 2. From tab 0 the index -1 fails, and the catch ignores it.
                    tabs.SelectedTabPageIndex = i - 1;
                }
                catch { }
            }
            catch { }
            Close();
        }

        private void btnaddgroup_Click(object sender, EventArgs e)
        {
            // The focused node's id becomes the parent for the new group; showType 0 opens
            // baseGroup in add mode.
            DataRowView drv = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            group.groupID = Convert.ToInt32(drv[0]);
            group.showType = 0;
            baseGroup frm = new baseGroup(this, b, group);
            frm.ShowDialog();
        }
        private void btneditgroup_Click(object sender, EventArgs e)
        {
            try
            {
                // The parent node's id, the node's own id and its text are loaded into the shared
                // group object. On a root node the parent lookup fails, and the catch leaves the
                // dialog unopened.
                DataRowView drv = treeList1.GetDataRecordByNode(treeList1.FocusedNode.ParentNode) as DataRowView;
                group.groupID = Convert.ToInt32(drv[0]);

                drv = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(drv[0]);
                group.name = treeList1.FocusedNode.GetDisplayText(0);
                group.showType = 1;
                baseGroup frm = new baseGroup(this, b, group);
                frm.ShowDialog();
            }
            catch { }
        }

        private void btndelgroup_Click(object sender, EventArgs e)
        {
            // The root and any node with children are refused before the confirmation, so only
            // leaf groups reach group.Delete.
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
                DataRowView drv = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(drv[0]);
                // The table name is taken from b.ftbl at delete time, and the tree is rebound
                // afterwards so the removed node disappears.
                group.tableName = b.ftbl;
                group.Delete();
                dataBindingsToTreeList();
            }
        }

        private void toolStop_Click(object sender, EventArgs e)
        {
            if (!(this.view1.DataRowCount != 0 && (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "")))
            {
                return;
            }
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult dr = MessageBox.Show("确定要停用此资料吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // fty 1 marks the member disabled; view1_RowStyle then paints the row red after
                // the reload.
                action = "update " + b.ftbl + " set fty=1 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        private void toolUnStop_Click(object sender, EventArgs e)
        {
            if (!(this.view1.DataRowCount != 0 && (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "")))
            {
                return;
            }
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult dr = MessageBox.Show("确定要启用此资料吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // fty 0 re-enables the member, and after the reload the row is drawn normally
                // again.
                action = "update " + b.ftbl + " set fty=0 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the saved decimals are applied and the summaries rebuilt
            // only after it closes.
            md.setListColNumBit frm = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            frm.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }

        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            // The settings are reapplied after the modal dialog closes; widths and filter options
            // are left unchanged until the next getlist.
            md.setListColVisible frm = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            frm.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }



        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Toggles whether grouped columns also appear as normal columns, and the menu check
            // mark mirrors the new state.
            view1.OptionsView.ShowGroupedColumns = view1.OptionsView.ShowGroupedColumns ? false : true;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;
        }

        private void view1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Group rows and the auto-filter row have negative handles and are skipped before the
            // cell read.
            if (e.RowHandle < 0) return;
            // Compares the cell as text, so only a stored value whose text is "1" turns the row
            // red with white text.
            if (((object)view1.GetRowCellValue(e.RowHandle, "停用")).ToString() == "1")
            {
                e.Appearance.BackColor = Color.Red;
                e.Appearance.ForeColor = Color.White;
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
            // Removes grouping; the former group column stays as a plain sort.
            view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            // Expands everything, then collapses only the innermost group level. With GroupCount 1
            // that is level 0, so every group is collapsed; with 2, the outer groups stay open and
            // the inner ones close.
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }
    }
}
