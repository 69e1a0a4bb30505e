/*
 * Shows product subcategory records in a read-only grid grouped by their parent category, and runs
 * add, view, delete, approve, unapprove, print and export actions against the selected row. The
 * constructor wires grid events and calls getlist, which queries the rows, binds them and
 * reapplies the user's saved column widths, number formats and visibility. Each toolbar handler
 * first checks a permission through all.sys.getRight with the title in qxtitle, then works on the
 * focused row's hidden 内码 and 制单人内码 cells. After every change getlist runs again, and the focus
 * reset at its end fires resettool to refresh which buttons are enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using md;

using System.Data.OleDb;
using System.Data.SqlClient ;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraExport;

namespace renritia
{
	/// <summary>
	///辅助资料
	/// </summary>
	public class list_fzzl_spxl : System.Windows.Forms.Form
	{
        /// <summary>
        /// Shared settings object passed in by the caller and handed on to the b_fzzl_spxl dialog;
        /// handlers write fid into it before opening the dialog or building SQL, and getlist stores
        /// its query in searchsqlstr.
        /// </summary>
        public md.all.bill b;
		string qxtitle="辅助资料";
        /// <summary>
        /// SQL text built by the delete, approve and unapprove handlers just before it is run
        /// through procUpdate.
        /// </summary>
        string action = "";
        /// <summary>
        /// Filled by getFids with one 内码 per data row in view order, before duplicates are removed.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// dt holds the last loaded table (toolDel_Click also reuses it for its approval lookup);
        /// vselRow keeps the focused row handle across a reload.
        /// </summary>
        DataTable dt; string qxtitle1; int vselRow;
        private ToolStripButton toolExit;
        private Panel ptop;
        private DevExpress.XtraEditors.SimpleButton btnsmlsearch;
        public ToolStrip toolMain;
        public ToolStripButton toolAdd;
        public ToolStripButton toolShow;
        public ToolStripButton toolDel;
        public ToolStripSeparator toolSql;
        public ToolStripButton toolCheck;
        public ToolStripButton toolUnCheck;
        public ToolStripSeparator toolshi;
        public ToolStripButton toolPrint;
        public ToolStripSeparator toolStripPrintI;
        public ToolStripButton toolRefresh;
        public ToolStripSeparator toolOrther;
        public ToolStripSplitButton toolToOut;
        public ToolStripMenuItem toolToExcel;
        public ToolStripMenuItem toolToHtml;
        public ToolStripMenuItem toolToXml;
        public ToolStripMenuItem ToolToText;
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView  view1;
        private DevExpress.XtraEditors.LabelControl lblKeyWords;
        private DevExpress.XtraEditors.TextEdit FKeyWords;
        public ToolStripSplitButton toolSet;
        public ToolStripMenuItem toolSetNumBit;
        public ToolStripMenuItem toolSetColVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The order matters: InitializeComponent creates view1 before setViewStyle styles it, and
		/// b must be assigned before getlist, which writes b.searchsqlstr.
		/// </summary>
		public list_fzzl_spxl(md.all.bill _b)
		{
			InitializeComponent();
			setViewStyle();
            
            b = _b;
            b.fzzlGroupID = all.sys.getfzzlid(b.fzzlGroupName);
            this.Text = b.fzzlGroupName+"列表";
			// Widened so the row numbers drawn by view1_CustomDrawRowIndicator fit in the
			// indicator column.
			view1.IndicatorWidth=50;
			view1.CustomDrawRowIndicator+=new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler (view1_CustomDrawRowIndicator);
			view1.FocusedRowChanged+=new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler (view1_FocusedRowChanged);
			FKeyWords.EditValueChanged+=new EventHandler (FKeyWords_EditValueChanged);
			toolSetNumBit.Click+=new EventHandler (toolSetNumBit_Click);
			toolSetColVisible.Click+=new EventHandler (toolSetColVisible_Click);
			
			view1.EndSorting+=new EventHandler (view1_EndSorting);
			view1.EndGrouping+=new EventHandler (view1_EndGrouping);
            // When the group needs no approval, the approve and unapprove buttons and their
            // separator are hidden.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false; toolUnCheck.Visible = false; toolshi.Visible = false;
            }
			getlist();
			all.sys.setFormResize(this);
			this.Resize +=new EventHandler(all.sys.b_Resize);
		}
		



		private void list_resetprice_Load(object sender, System.EventArgs e)
		{
		}

		public void setColSummary()
		{
		}
		
		

        private void setViewStyle()
        {
            this.view1.OptionsView.ColumnAutoWidth = false;
            this.view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11);
		    this.view1.Appearance.Row.Font=new Font("Tahoma",11);
		    this.view1.FocusRectStyle=DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.view1.OptionsBehavior.Editable=false;
			this.view1.OptionsSelection.EnableAppearanceFocusedCell=false;
			this.view1.OptionsMenu.EnableColumnMenu=false;
            this.view1.OptionsCustomization.AllowQuickHideColumns = false;
			this.view1.OptionsCustomization.AllowColumnMoving=false;
			this.view1.OptionsView.AllowHtmlDrawHeaders=true;
			this.view1.Appearance.HeaderPanel.TextOptions.WordWrap=DevExpress.Utils.WordWrap.NoWrap;
			
		}

		/// <summary>
		/// Reloads the grid from the database and restores the user's layout; every action that
		/// changes data calls it afterwards.
		/// </summary>
		private void getlist()
		{
            // Column widths are saved before rebinding so that adjustments made in this session
            // survive the reload; with no rows loaded there is nothing to save.
            if (view1.DataRowCount > 0) md.all.view.saveViewWidth(this, view1, all.sys.userid);
			vselRow=view1.FocusedRowHandle;
			string sqlstr1="";
			int dpq=md.all.sys.getRight(md.all.sys.getRightID (qxtitle),md.all.sys.qxtile.dpq,0,false);
			if (dpq==1) sqlstr1+=" and t1.fzdr="+md.all.sys.userid;
            // The column order of this select is fixed: the code below hides columns 0 to 2 by
            // index, so 内码, 制单人内码 and 审核人内码 must stay first. 审核人内码 is fshr when approval applies, else 0.
            b.searchsqlstr = "select  t1.fid 内码,t1.fzdr 制单人内码," + (b.fshbz == "无需审核" ? "0" : "t1.fshr") + " 审核人内码,t2.fname 商品大类,t1.fname 商品小类名称,t1.fstr1 编码,t1.fbz 备注 from t_fzzl t1 inner join t_fzzl t2 on t1.fint1=t2.fid inner join t_user t3 on t1.fzdr=t3.fid where t1.fsjz=1155" + sqlstr1 + " order by t1.fzorder asc,t1.forder asc";
            int i;
			dt=md.all.sql.getProcDt(b.searchsqlstr);
			grid1.DataSource=dt;
            // Number-format settings are initialised from the new table and then applied, before
            // visibility and widths are restored.
            all.view.saveColNumBit_Init(this, dt, view1.Name, all.sys.userid);
            all.view.setColNumBit(this, view1, all.sys.userid);
            setColSummary();
            view1.Columns[0].Visible = false; //内码
			view1.Columns[1].Visible = false;  //制单人内码
			view1.Columns[2].Visible = false;  //审核人内码
            // One group level sorted ascending by 商品大类 puts subcategories under their main
            // category.
            view1.GroupCount = 1;
            view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] 
            { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view1.Columns["商品大类" ], DevExpress.Data.ColumnSortOrder.Ascending) });
            all.view.saveColVisible_Init(this, view1, all.sys.userid);
            all.view.setColVisible(this, view1, all.sys.userid);
            all.view.setViewWidth(this, view1, all.sys.userid);
			// Only visible columns get checked-list filter popups; hidden id columns are skipped.
			for(i=0;i<view1.Columns.Count;i++)
			{
				if (view1.Columns[i].Visible==true)
				{
					view1.Columns[i].OptionsFilter.AllowAutoFilter=true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;  
					view1.Columns[i].OptionsFilter.AllowFilter=true;
				}
			}
			
			view1.ExpandAllGroups();
			// Setting the focus to a different handle first makes the second assignment a real
			// change, so FocusedRowChanged fires and resettool runs even when the row handle is
			// unchanged.
			view1.FocusedRowHandle=vselRow-1;
			view1.FocusedRowHandle=vselRow;
		}
		
		
        

        #region 一些侦测控件变化的事件处理

        /// <summary>
        /// Reloads the list; the delete handler also calls it to refresh after a delete or a
        /// refused one.
        /// </summary>
        private void btnsmlsearch_Click(object sender, System.EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }


        /// <summary>
        /// 刷新工具条可用性信息
        /// </summary>
        private void resettool()
        {
            // A group row or an empty grid gives an empty 内码, so every row-bound button is
            // disabled.
            if (view1.DataRowCount==0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle , "内码")=="")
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
                toolShow.Enabled=true;
                toolDel.Enabled=true;
                toolCheck.Enabled=true;
                toolUnCheck.Enabled=true;
                toolDel.Enabled=true;
                toolPrint.Enabled=true;
                // A non-numeric 审核人内码 makes Convert throw, and the catch leaves all buttons
                // enabled.
                try
                {
                  if(Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle , "审核人内码"))>0)
                    {
                        toolCheck.Enabled=false;
                        toolUnCheck.Enabled=true;
                        toolDel.Enabled=false;
                    }
                    else
                    {
                        toolCheck.Enabled=true;
                        toolUnCheck.Enabled=false;
                        toolDel.Enabled=true;
                    }
                }
                catch{;}
            }
        }
        /// <summary>
        /// 行缩进事件处理
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Group rows have negative handles and get no number; data row handle 0 is shown as 1,
            // handle 9 as 10.
            if (e.Info.IsRowIndicator  && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// 视图中的当前记录事件处理
        /// </summary>
        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool();
        }
        /// <summary>
        /// 筛选事件处理
        /// </summary>
        private void FKeyWords_EditValueChanged(object sender,System.EventArgs e)
        {
            // The trimmed text is applied as a find filter across the grid's columns on every
            // edit, with no reload from the database.
            view1.ApplyFindFilter (FKeyWords.Text.Trim());
        }

        /// <summary>排序结束改变焦点到第1行</summary>
		private void view1_EndSorting(object sender, System.EventArgs e)
		{
			view1.FocusedRowHandle=0;
		}
		
		/// <summary>分组结束改变焦点到第1行</summary>
		private void view1_EndGrouping(object sender, System.EventArgs e)
		{
			view1.FocusedRowHandle=0;
		}

        /// <summary>
        /// Returns the distinct 内码 values of all data rows in view order, keeping the first
        /// occurrence; for ids 7, 3, 7 it returns [7, 3]. A row with an empty 内码 stays 0 in
        /// hassamefids, so 0 can appear once in the result.
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            int i;
            for (i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }
            List<int> lstprice = new List<int>();
            for (i = 0; i < hassamefids.Length; i++)
            {
                if (lstprice.IndexOf(hassamefids[i]) == -1)
                    lstprice.Add(hassamefids[i]);
            }
            return lstprice.ToArray();            
        }
        private void toolAdd_Click(object sender, System.EventArgs e)
        {
            // b.fid is set to 0 here, while toolShow_Click sets it to the row's 内码, so the same
            // b_fzzl_spxl dialog gets either 0 or an existing id.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.xz, 0, true) == 0) return;
            all.startxc();
            b.fid = 0;
            b_fzzl_spxl p = new b_fzzl_spxl(b);
            p.ShowDialog();
            getlist();
            all.endxc();
            
        }



        public void toolShow_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
 
            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_fzzl_spxl p = new b_fzzl_spxl(b);
            // The dialog receives the distinct ids from getFids, taken in the current view order.
            p.fids = getFids();
            p.ShowDialog();
            getlist();
            all.endxc();
        }

        /// <summary>
        /// Double-click does the same as the View button, including its guard against an empty grid
        /// or a group row.
        /// </summary>
        private void view1_DoubleClick(object sender, System.EventArgs e)
        {
            toolShow_Click(null, null);
        }
        private void toolDel_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            DialogResult iResult;
            try
            {
                if (this.b.fshbz != "无需审核")
                {
                    // Reads the current approval state from the database rather than the grid, so
                    // a row removed or approved elsewhere since the last load is caught here.
                    this.dt = all.sql.getProcDt("select fshr from " + this.b.ftbl + " where fid=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                    if (this.dt.Rows.Count == 0)
                    {
                        all.alert("单据已经删除了！", 4);
                        return;
                    }
                    if (Convert.ToInt32(this.dt.Rows[0]["fshr"]) > 0)
                    {
                        all.alert("单据已经审核了，无法删除！", 4);
                        this.btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch
            {
            }
            // The row creator's id goes to the delete permission check, unlike Add, Print and
            // Export, which pass 0.
            if(all.sys.getRight(all .sys.getRightID(qxtitle),all.sys.qxtile.sc,Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle,"制单人内码")),true)==0) return;
            if (all.sys.checkCanDeleteZiLiao("t_fzzl", Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"))) == false) return;
            iResult=MessageBox.Show("确定要删除此单据吗？",all.sys.msg,MessageBoxButtons.YesNo);
            if (iResult==DialogResult.Yes)
            {
                this.b.fid=Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle,"内码"));
                // For example, with only ftbl1 set this builds two delete statements on the same
                // fid, and they are sent in one procUpdate call.
                this.action = "delete from " + this.b.ftbl + " where fid=" + this.b.fid;
                if(this.b.ftbl1!="")
                    this.action= this.action+" delete from "+this.b.ftbl1 +" where fid="+this.b.fid;
                if(this.b.ftbl2!="")
                    this.action= this.action +" delete from "+this.b.ftbl2 +" where fid="+this.b.fid;
                if(this.b.ftbl3!="")
                    this.action= this.action +" delete from "+this.b.ftbl3 +" where fid="+this.b.fid;				
                md.all.sql.procUpdate(this.action);
                this.btnsmlsearch_Click(null,null);
            }
        }




        private void toolCheck_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            // Approval is checked against the row creator, as delete is; the update below runs
            // only when chkshenhe returns false.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.sh, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            all.startxc();

            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")) == false)
            {
                // Records the current user as approver and the server time from getdate() as the
                // approval date.
                action = " update " + b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                all.sql.procUpdate(action);
                if (b.fmsgsh == 1)
                    all.alert("审核成功！", 1);

            }
            // The list reloads whether or not the update ran.
            this.getlist();
            all.endxc();
        }

        private void toolUnCheck_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.fs, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")) == false)
            {
                // Resets the approver to 0 and the approval date to null; the list reloads
                // whatever chkfanshenhe returns.
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                all.sql.procUpdate(action);
                if (b.fmsgfs == 1)
                    all.alert("反审成功！", 1);

            }
            getlist();
            all.endxc();
        }

        private void toolPrintView_Click(object sender, System.EventArgs e)
        {

        }

        private void toolPrint_Click(object sender, System.EventArgs e)
        {
            // A data row must be focused, but the preview covers the whole view.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.dy, 0, true) == 0) return;
            view1.ShowPrintPreview();
        }

        private void toolRefresh_Click(object sender, System.EventArgs e)
        {
            all.startxc();
            getlist();
            all.endxc();
        }



        private void toolToExcel_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.dc, 0, true) == 0) return;
            // The file name comes from a save dialog; an empty path, as the guard below treats a
            // cancel, skips the export.
            string savefilepath = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (savefilepath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(savefilepath), this.view1);
            }

        }

        private void toolToHtml_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.dc, 0, true) == 0) return;
            string savefilepath = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (savefilepath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(savefilepath), this.view1);
            }
        }

        private void toolToXml_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.dc, 0, true) == 0) return;
            string savefilepath = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (savefilepath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(savefilepath), this.view1);
            }
        }

        private void ToolToText_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.dc, 0, true) == 0) return;
            string savefilepath = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (savefilepath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(savefilepath), this.view1);
            }
        }

        /// <summary>
        /// The form is taken to be hosted in a tab page (Parent) inside a tab control
        /// (Parent.Parent), reached through dynamic. Closing the tab at index 3 selects index 2;
        /// any failure, such as the form not being in a tab, is ignored, and Close still runs.
        /// </summary>
        private void toolExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                dynamic fworkspace =this.Parent;
                dynamic fspace = this.Parent.Parent;
                int index = fspace.SelectedTabPageIndex - 1; 
                fspace.TabPages.Remove(fworkspace);
                try
                {
                    fspace.SelectedTabPageIndex = index; 
                }
                catch { ;}
            }
            catch { ;}
            this.Close();
        }

		//设置显示小数位数
		private void toolSetNumBit_Click(object sender, System.EventArgs e)
		{
		    // The settings dialog is keyed by form name, view name and user id; the stored format
		    // is applied again after it closes.
		    md.setListColNumBit frmdecimalsetting=new md.setListColNumBit(this.Name ,view1.Name,md.all.sys.userid);
			frmdecimalsetting.ShowDialog();
            all.view.setColNumBit(this, view1, all.sys.userid);
            setColSummary();
		}
		
		//设置显示列是否可见
		private void toolSetColVisible_Click(object sender, System.EventArgs e)
		{            
            // Column visibility is stored per form, view and user, and applied again once the
            // dialog closes.
            md.setListColVisible frmsetvisible = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
			frmsetvisible.ShowDialog();
            all.view.setColVisible(this, view1, all.sys.userid);
		}
        private void simpleButton2_Click(object sender, System.EventArgs e)
        {
            //折叠分组
            this.view1.CollapseAllGroups();
        }

        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            //展开分组
            this.view1.ExpandAllGroups();
        }

        private void simpleButton3_Click(object sender, System.EventArgs e)
        {
            // Setting GroupCount to 0 removes the 商品大类 grouping and shows a flat list.
            this.view1.GroupCount = 0;

        }

        private void simpleButton4_Click(object sender, System.EventArgs e)
        {
            //折叠明细           
            this.view1.ExpandAllGroups();
            // Groups are first all expanded, then the deepest level is collapsed; with the single
            // 商品大类 grouping, GroupCount is 1, so level 0 is collapsed.
            this.view1.CollapseGroupLevel(this.view1.GroupCount - 1);
        }

        #endregion

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released on an explicit dispose; the base form then
			// frees its own resources.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_fzzl_spxl));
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
            // list_fzzl_spxl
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
            this.Name = "list_fzzl_spxl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_fzzl_spxl";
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
	}
	
		
}
