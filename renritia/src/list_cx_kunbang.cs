/*
 * Builds a SQL query from the filter bar (date range, audit state, promotion state, warehouse and
 * the user's view right) against the view named in the shared bill object `b`, loads the result
 * into `grid1` and groups it by promotion state and promotion plan. Moving the focused row calls
 * `resettool`, which enables or disables the toolbar actions from the row's hidden id and auditor
 * id columns. Delete, audit and unaudit write straight to the tables named in `b` through
 * `md.all.sql.procUpdate` and then reload through `getlist`. Add and view store the target id in
 * `b.fid` and open a `b_cx_kunbang` editor with the same `b` instance, so `b` carries state
 * between this list and the editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using md;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraExport;


namespace renritia
{
    public partial class list_cx_kunbang : Form
    {
        /// <summary>
        /// Permission title passed to getRightID in every right check. It is set in the constructor
        /// before the first getlist call, because getlist already uses it for the view-all check.
        /// </summary>
        private string qxtitle = "";

        //主表类
        public md.all.bill b;
        /// <summary>
        /// Holds the SQL text built by the delete, audit and unaudit handlers just before it is
        /// sent to procUpdate.
        /// </summary>
        string action = "";
        /// <summary>
        /// InitializeComponent must run first so the controls exist. The date defaults and the
        /// warehouse lookup must also be filled before getlist, since getlist reads them to build
        /// its filter.
        /// </summary>
        public list_cx_kunbang(md.all.bill _b)
        {
            InitializeComponent();
            b = _b;
            setViewStyle();
            qxtitle = "促销方案";

            // The defaults come from the database server's clock: the start is sixty days before
            // the server's current date and the end is one day after it. Style 23 gives yyyy-MM-dd
            // text, which matches the editors' mask.
            fqsrq.Text = md.all.sql.getProcDt("select convert(varchar(20),getdate()-60,23) ").Rows[0][0].ToString();
            fjzrq.Text = md.all.sql.getProcDt("select convert(varchar(20),getdate()+1,23) ").Rows[0][0].ToString();

            md.all.dev.bandSearchLookUpEdit("仓库", fckc);
    
            // The widened indicator column leaves room for the row numbers drawn in
            // view1_CustomDrawRowIndicator.
            view1.IndicatorWidth=52;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            this.toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            this.view1.EndSorting += new EventHandler(view1_EndSorting);
            this.view1.EndGrouping += new EventHandler(view1_EndGrouping);

            // Bills that need no audit lose the audit, unaudit and separator items. resettool
            // still toggles their Enabled state, but they stay hidden.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }

            getlist();
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {
        }

        public void setColSummary()
        {
        }

        // 设置基本的表格样式
        private void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;//禁止列在表格中自动调整. 
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11F);//列头
            view1.Appearance.Row.Font = new Font("Tahoma", 11F);//行
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;//焦点
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;//禁用单元格 
            view1.OptionsView.AllowHtmlDrawHeaders = true;//标题换行必须有
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }

        //列表数据
        DataTable dt;
        /// <summary>
        /// Reloads the grid. Column widths are saved before the DataSource is replaced, and then
        /// the user's decimals, visibility and widths are re-applied to the new columns.
        /// </summary>
        private void getlist()
        {
            //保存列表列宽 
            if (view1.DataRowCount > 0) md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            // The focused handle is remembered before rebinding so the same position can be
            // refocused at the end.
            vselRow = view1.FocusedRowHandle;

            string sqlFilter = "";
            // Audit state is read from the auditor id: 已审 keeps rows with 审核人内码 > 0, 未审 keeps rows
            // with 审核人内码 = 0, and 全部 adds no condition.
            if (fshzt.Text == "全部") sqlFilter = "";
            else if (fshzt.Text == "已审") sqlFilter = " and 审核人内码>0 ";
            else if (fshzt.Text == "未审") sqlFilter = " and 审核人内码=0 ";

            if (fcxzt.Text == "进行") sqlFilter += " and 促销状态='进行' ";
            else if (fcxzt.Text == "结束") sqlFilter += " and 促销状态='结束' ";
 
            // An empty warehouse text leaves the filter as it is. Otherwise the lookup's EditValue
            // is appended as the 出库仓内码 condition.
            if (fckc.Text == "") sqlFilter =sqlFilter??"";
            else if (fckc.Text != "") sqlFilter += " and 出库仓内码=" + fckc.EditValue;
        

            // When the view-all check returns 1, only rows whose maker id equals the current user
            // id are loaded.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxlookall, 0, false) == 1)
                sqlFilter += " and 制单人内码=" + md.all.sys.userid;

            //条件载入
            b.searchsqlstr = "select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,促销状态,促销方案,出库仓,开始时间,截止时间,买1件单价,买2件单价,买3件单价,买4件单价,买5件单价,买6件单价,买7件单价,品牌,商品编号,品名,单位,进货价,原零售价 零售价,备注,制单人,制单日期,审核人,审核日期 from " + b.fvw + " where 日期>='" + fqsrq.EditValue + "' and 日期<='" + fjzrq.EditValue + "' " + sqlFilter + " and 促销类型='"+b.ftitle+"' order by 促销状态 asc,内码 desc,分录索引 asc";

            //载入表格
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            // Binding the new table builds the view's columns from dt, and the column lookups
            // below by name depend on this.
            grid1.DataSource = dt;

            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);//判断列小数字段 
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);//设置表格的列的小数位数 
            setColSummary();//列合计  

            //载入列属性
            view1.Columns["内码"].Visible = false;
            // The id columns are hidden but stay in the view, because resettool, getFids and the
            // row actions read them with GetRowCellDisplayText.
            view1.Columns["制单人内码"].Visible = false;
            view1.Columns["审核人内码"].Visible = false;

            // With GroupCount 2, the first two SortInfo entries become group levels: 促销状态 is the
            // outer group and 促销方案 the inner one, both ascending.
            view1.GroupCount = 2;
            view1.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(view1.Columns["促销状态"], DevExpress.Data.ColumnSortOrder.Ascending) });
            view1.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(view1.Columns["促销方案"], DevExpress.Data.ColumnSortOrder.Ascending) });


            // Saved visibility and widths are applied after grouping is set up, so user settings
            // win over the defaults above.
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);

            // The checked-list filter popup is turned on only for columns that are visible after
            // the user's settings are applied.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible == true)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            }

            //重定位， 计算成本会使用到
            view1.FocusedRowHandle = vselRow-1;
            // Focusing vselRow-1 and then vselRow makes the focused handle change even when
            // vselRow is unchanged, so FocusedRowChanged fires and resettool updates the toolbar.
            // For example, vselRow 3 moves the focus to 2 and then back to 3.
            view1.FocusedRowHandle = vselRow;
        }

        //确定
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }

        /// <summary>
        /// Focus on no data row, or on a group row whose 内码 displays as empty, disables every row
        /// action. Otherwise the actions are enabled, and then the audit state narrows them: an
        /// audited row allows only unaudit, and an unaudited row allows audit and delete. If the
        /// auditor id cannot be converted to an int, the catch leaves all six actions enabled.
        /// </summary>
        private void resettool()
        {
            //未选中任何行
            if ( view1.DataRowCount == 0 ||  view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
            {
                this.toolShow.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolCheck.Enabled = false;
                this.toolUnCheck.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolPrint.Enabled = false;
            }
            else //选中任何行
            {
                this.toolShow.Enabled = true;
                this.toolDel.Enabled = true;
                this.toolCheck.Enabled = true;
                this.toolUnCheck.Enabled = true;
                this.toolDel.Enabled = true;
                this.toolPrint.Enabled = true;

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
                catch { }

            }
        }

        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            //负数不显示
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Data rows are numbered from 1 (handle 0 shows "1"). Group rows have negative
                // handles and keep their default text.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }

            //筛选显示
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)  
            {
                e.Info.DisplayText = "筛选";
            }
        }

        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool();
        }

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // The trimmed text is applied as the grid's find filter on each edit.
            view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }

        private void view1_EndSorting(object sender, EventArgs e)
        {
            // After a re-sort the focus moves to handle 0, which raises FocusedRowChanged so
            // resettool runs for the new first row.
            view1.FocusedRowHandle = 0;
        }

        private void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }

        //检测返回是否有相同单据号的单据号数组 
        public int[] hassamefids;
        /// <summary>
        /// Reads 内码 for each data row in display order; a row with an empty 内码 leaves 0 in its
        /// slot. The array is then reduced to unique values, keeping the first occurrence, so
        /// [5,5,3] becomes [5,3]. The public hassamefids field keeps the array before this
        /// reduction.
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }

            List<int> list = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (list.IndexOf(hassamefids[i]) == -1)
                    list.Add(hassamefids[i]);
            }

            return list.ToArray();
        }

        /// <summary>
        /// A right check returning 0 stops the action. b.fid is cleared to 0 before the editor is
        /// built with the shared b.
        /// </summary>
        private void toolAdd_Click(object sender, EventArgs e)
        {
            //权限
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxadd, 0, true) == 0) return;

            md.all.startxc();
            b.fid = 0;
            b_cx_kunbang f = new b_cx_kunbang(b);
            f.Show();
            f.Activate();
            md.all.endxc();
        }

        public void toolShow_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            md.all.startxc();
            // The editor receives the focused row's id through b.fid and the unique id list from
            // getFids through fids.
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_cx_kunbang f = new b_cx_kunbang(b);
            f.fids = getFids();
            f.Show();
            f.Activate();
            md.all.endxc();
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
            // The double-click reuses the view action; the sender passed here is not read by
            // toolShow_Click.
            toolShow_Click(this.btnsmlsearch, null);
        }

        private void toolDel_Click(object sender, EventArgs e)
        {
            // The empty-id guard stops a group row, or a grid with no data rows, from reaching the
            // Convert.ToInt32 calls below.
            if ( view1.DataRowCount == 0 ||  view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            #region 校验单据
            try
            {
                if (b.fshbz != "无需审核")
                {
                    // The auditor is re-read from b.ftbl so changes made since the list loaded are
                    // caught. This assigns the one-column result to dt, so until getlist runs
                    // again dt no longer refers to the table bound to the grid. Any exception in
                    // this check is swallowed, and the delete goes on.
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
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
            #endregion

            //权限
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxdel, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            // Only the answer Yes deletes; any other answer leaves the data untouched.
            DialogResult drst = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (drst == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                // Deletes for up to three child tables are appended only when their names are
                // non-empty, and all statements are sent as one batch in a single procUpdate call.
                if (b.ftbl1 != "") action = action + " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") action = action + " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") action = action + " delete from " + b.ftbl3 + " where fid=" + b.fid;
              
                md.all.sql.procUpdate(action);

                btnsmlsearch_Click(null, null);
            }
        }

        //审核
        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 ||  view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            // Unlike the add and print checks, this right check passes the row's maker id instead
            // of 0.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxcheck, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            //上级单
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                // The update runs only when chkshenhe returns true. It stores the current user as
                // auditor and the server time as the audit date.
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;

                //保存 
                md.all.sql.procUpdate(action);

                //提示
                if (b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            }

            // getlist runs whether or not the audit happened, so the status column and the toolbar
            // reflect the database.
            getlist();
            md.all.endxc();
        }

        //反审
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxuncheck, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));

            //关联单据
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                // The unaudit runs only when chkfanshenhe returns false. Setting fshr to 0 puts
                // the row back under the 未审 filter, which tests 审核人内码 = 0.
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;

                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1) md.all.alert("反审成功！", 1);
            }

            getlist();
            md.all.endxc();
        }

        //打印
        private void toolPrint_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxprint, 0, true) == 0) return;
            // The preview shows the grid as it is currently displayed, including its grouping and
            // filters.
            view1.ShowPrintPreview();
        }

        //刷新
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
       
        //导出Excel
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxexport, 0, true) == 0) return;

            //强制校验文件名 并制定存储地址
            string path = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            // An empty path skips the export; the same rule holds for the HTML, XML and text
            // exports below.
            if (path != "")
            {
                md.all.view.exportToX(new ExportXlsProvider(path), view1);
            }
        }

        //导出HTML
        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxexport, 0, true) == 0) return;

            string path = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (path != "")
            {
                md.all.view.exportToX(new ExportHtmlProvider(path), view1);
            }
        }

        //导出Xml
        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxexport, 0, true) == 0) return;

            string path = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (path != "")
            {
                md.all.view.exportToX(new ExportXmlProvider(path), view1);
            }
        }

        //导出Text
        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qxexport, 0, true) == 0) return;

            string path = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (path != "")
            {
                md.all.view.exportToX(new ExportTxtProvider(path), view1);
            }
        }

        //退出
        private void toolExit_Click(object sender, EventArgs e)
        {
            //关闭
            try
            {
                // The form's parent is treated as a tab page and the parent's parent as its tab
                // control. The page is removed and the previous tab selected. If the form is not
                // hosted this way, the dynamic calls throw and the catch skips to Close.
                dynamic page = this.Parent;
                dynamic tabs = this.Parent.Parent;
                int index = tabs.SelectedTabPageIndex;
                int prevIndex = index - 1;
                tabs.TabPages.Remove(page);
                try
                {
                    // When the closed page was the first one, prevIndex is -1, and any failure in
                    // this assignment is caught here.
                    tabs.SelectedTabPageIndex = prevIndex;
                }
                catch { }
            }
            catch { }

            this.Close();
        }

        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit f = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            // The saved decimal places are re-applied right after the dialog closes, so changes
            // show without a reload.
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);//设置表格的列的小数位数 
            setColSummary();//列合计
        }

        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible f = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            // The saved column visibility is re-applied after the dialog closes.
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }

        //展开
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
        }

        //折叠
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            view1.CollapseAllGroups();
        }


        //不分组
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Removes both group levels; the sort columns stay in SortInfo as ordinary sorting.
            view1.GroupCount = 0;
        }

        //折叠明细
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Expanding everything and then collapsing the deepest group level shows all group
            // headers while hiding the detail rows. With two levels, level 1 is collapsed.
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }

        //保留修正上级列表焦点位置
        int vselRow;

        //减少重绘闪烁
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and its child controls
                // double-buffered, bottom to top.
                cp.ExStyle |= 0x02000000;  // WS_EX_COMPOSITED
                return cp;
            }
        }

        //显示分组
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Toggles whether grouped columns stay visible in the grid and keeps the menu item's
            // check mark in step with that setting.
            if (view1.OptionsView.ShowGroupedColumns)
            {
                view1.OptionsView.ShowGroupedColumns = false;
                toolShowGroupedCol.Checked = false;
            }
            else
            {
                view1.OptionsView.ShowGroupedColumns = true;
                toolShowGroupedCol.Checked = true;
            }
        }
    }
}
