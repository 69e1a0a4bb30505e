/*
 * Lists the money accounts of one reference-data group in a DevExpress grid, grouped by 账户类型, with
 * a 账户余额 total. The constructor wires grid events and calls getlist. getlist loads rows, reapplies
 * the user's saved column settings and restores focus. resettool sets the toolbar from the focused
 * row. The add, view, delete, approve and unapprove handlers each check a right for the screen
 * title, act through the shared bill object b, setting b.fid first, and then reload the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace renritia
{
	public class list_zhzl : Form
	{
		/// <summary>
		/// Context shared with the detail form: carries the table names, approval mode, message
		/// flags and the fid of the row being acted on.
		/// </summary>
		public md.all.bill b;

		/// <summary>
		/// Filled by getFids with the 内码 of every data row in view order; rows whose 内码 text is
		/// empty stay 0.
		/// </summary>
		public int[] hassamefids;

		private string qxtitle = "辅助资料";

		private string action = "";

		private DataTable dt;

		/// <summary>
		/// Focused row handle saved at the start of getlist and restored at its end.
		/// </summary>
		private string qxtitle1;

		private int vselRow;

		private System.ComponentModel.IContainer components = null;

		private ToolStripButton toolExit;
		private System.Windows.Forms.Panel ptop;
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
		public DevExpress.XtraGrid.Views.Grid.GridView view1;
		private DevExpress.XtraEditors.LabelControl lblKeyWords;
		private DevExpress.XtraEditors.TextEdit FKeyWords;
		public ToolStripSplitButton toolSet;
		public ToolStripMenuItem toolSetNumBit;
		public ToolStripMenuItem toolSetColVisible;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private ToolStripSeparator toolViewI;
		private ToolStripMenuItem toolShowGroupedCol;

		/// <summary>
		/// Adds the extended style bit to the base value with OR, so styles already set by the base
		/// class are kept each time a window handle is created.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.ExStyle |= 0x2000000;
				return createParams;
			}
		}

		/// <summary>
		/// b must be assigned before getlist runs, because the query reads b.fzzlGroupID and
		/// setColSummary calls b. When b.fshbz is "无需审核" the approval buttons and their separator
		/// are hidden, so only add, view and delete stay.
		/// </summary>
		public list_zhzl(md.all.bill _b)
		{
			InitializeComponent();
			b = _b;
			setViewStyle();
			// Widens the indicator column so the 1-based row numbers drawn in
			// view1_CustomDrawRowIndicator fit.
			view1.IndicatorWidth = 52;
			view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
			view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);
			FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
			toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
			toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
			view1.EndSorting += new EventHandler(view1_EndSorting);
			view1.EndGrouping += new EventHandler(view1_EndGrouping);
			if (b.fshbz == "无需审核")
			{
				toolCheck.Visible = false;
				toolUnCheck.Visible = false;
				toolshi.Visible = false;
			}
			md.all.sys.setFormResize(this);
			base.Resize += new EventHandler(md.all.sys.b_Resize);
			getlist();
		}

		private void list_resetprice_Load(object sender, EventArgs e)
		{
		}

		public void setColSummary()
		{
			// Registers 账户余额 as the summary column; the same name is passed in both arrays.
			b.setColSummary(Name, view1, new string[1] { "账户余额" }, new string[1] { "账户余额" }, md.all.sys.userid);
		}

		private void setViewStyle()
		{
			view1.OptionsView.ColumnAutoWidth = false;
			view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11f);
			view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11f);
			view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			view1.OptionsBehavior.Editable = false;
			view1.OptionsSelection.EnableAppearanceFocusedCell = false;
			view1.OptionsView.AllowHtmlDrawHeaders = true;
			view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		}

		/// <summary>
		/// Rebuilds the grid from the database while keeping the user's view. Column widths are
		/// saved only when rows exist, so the first load does not overwrite stored widths.
		/// </summary>
		private void getlist()
		{
			if (view1.DataRowCount > 0)
			{
				md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
			}
			vselRow = view1.FocusedRowHandle;
			string querier = "";
			// When the query-right check returns 1, the statement is narrowed to rows whose 制单人内码
			// equals the current user id.
			if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.查询, 0, false) == 1)
			{
				querier += " and 制单人内码=" + md.all.sys.userid;
			}
			// The first three columns are 内码, 制单人内码 and 审核人内码. The last of these is fshr when
			// approval applies, else 0. They are hidden by index further down, so this column
			// order must stay fixed.
			b.searchsqlstr = "select 内码,制单人内码," + b.shrsql("v_fzzl.内码") + " 审核人内码,名称 账户名称,助记码,字符串1 账户账号,字符串2 账户类型,账户余额,备注 from v_fzzl where 资料分组内码=" + b.fzzlGroupID + querier + " order by 排序 desc";
			dt = md.all.sql.getProcDt(b.searchsqlstr);
			grid1.DataSource = dt;
			md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
			md.all.view.setColNumBit(this, view1, md.all.sys.userid);
			setColSummary();
			// The ID columns are hidden before saveColVisible_Init and setColVisible run.
			view1.Columns[0].Visible = false;
			view1.Columns[1].Visible = false;
			view1.Columns[2].Visible = false;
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
			// With GroupCount 1, the first sort entry, 账户类型, becomes the group column and rows
			// sort ascending within it.
			view1.GroupCount = 1;
			view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[1]
			{
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view1.Columns["账户类型"], DevExpress.Data.ColumnSortOrder.Ascending)
			});
			view1.ExpandAllGroups();
			// Moving focus to vselRow - 1 and then back to vselRow forces FocusedRowChanged to
			// fire, so resettool runs even when the handle is the same as before the reload.
			view1.FocusedRowHandle = vselRow - 1;
			view1.FocusedRowHandle = vselRow;
		}

		private void btnsmlsearch_Click(object sender, EventArgs e)
		{
			md.all.startxc();
			getlist();
			md.all.endxc();
		}

		/// <summary>
		/// Disables row actions when there are no rows or the focused row has no 内码, such as a
		/// group row. Otherwise it enables them and lets the approver id choose between approve and
		/// unapprove.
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
					// A value above 0 means approved: approve and delete are disabled and
					// unapprove is enabled. A text that does not convert leaves all buttons
					// enabled.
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
			// Data rows have handles from 0 up and get numbers from 1 up; group rows have negative
			// handles and keep their default text.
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
			view1.ApplyFindFilter(FKeyWords.Text.Trim());
		}

		private void view1_EndSorting(object sender, EventArgs e)
		{
			// After a re-sort or re-group, focus goes back to the first row handle.
			view1.FocusedRowHandle = 0;
		}

		private void view1_EndGrouping(object sender, EventArgs e)
		{
			view1.FocusedRowHandle = 0;
		}

		/// <summary>
		/// Returns the distinct 内码 values in row order, keeping the first occurrence. For example,
		/// rows with 内码 5, 3, 5 give [5, 3]. A row with empty 内码 adds 0.
		/// </summary>
		private int[] getFids()
		{
			hassamefids = new int[view1.DataRowCount];
			for (int i = 0; i < view1.DataRowCount; i++)
			{
				if (view1.GetRowCellDisplayText(i, "内码") != "")
				{
					hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
				}
			}
			List<int> list = new List<int>();
			for (int num = 0; num < hassamefids.Length; num++)
			{
				if (list.IndexOf(hassamefids[num]) == -1)
				{
					list.Add(hassamefids[num]);
				}
			}
			return list.ToArray();
		}

		private void toolAdd_Click(object sender, EventArgs e)
		{
			if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.新增, 0, showWarn: true) != 0)
			{
				md.all.startxc();
				// fid 0 opens the detail form for a new record.
				b.fid = 0;
				b_zhzl b_zhzl2 = new b_zhzl(b);
				b_zhzl2.Show();
				b_zhzl2.Activate();
				md.all.endxc();
			}
		}

		public void toolShow_Click(object sender, EventArgs e)
		{
			if (view1.DataRowCount != 0 && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "")
			{
				md.all.startxc();
				// The focused id goes into b.fid and the full id list goes into fids before the
				// form is shown.
				b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
				b_zhzl b_zhzl2 = new b_zhzl(b);
				b_zhzl2.fids = getFids();
				b_zhzl2.Show();
				b_zhzl2.Activate();
				md.all.endxc();
			}
		}

		private void view1_DoubleClick(object sender, EventArgs e)
		{
			toolShow_Click(null, null);
		}

		/// <summary>
		/// Steps run in this order: current approval state from the table, delete right against the
		/// row's creator, a reference check for t_fzzl, then confirmation. Any step can stop the
		/// delete.
		/// </summary>
		private void toolDel_Click(object sender, EventArgs e)
		{
			if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
			{
				return;
			}
			try
			{
				// When approval is in use, fshr is read fresh from the database. A missing row is
				// reported as already deleted; an approved row is reported and the list is
				// reloaded. Errors during this read are ignored and the delete goes on.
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
			catch
			{
			}
			if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.删除, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), showWarn: true) == 0)
			{
				return;
			}
			if (!md.all.sys.checkCanDeleteZiLiao("t_fzzl", Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"))))
			{
				return;
			}
			if (MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
				// Builds one batch of delete statements for ftbl and each extra table that is not
				// empty. For example, with only ftbl1 set, the batch holds two deletes for the
				// same fid.
				action = "delete from " + b.ftbl + " where fid=" + b.fid;
				if (b.ftbl1 != "")
				{
					action = action + " delete from " + b.ftbl1 + " where fid=" + b.fid;
				}
				if (b.ftbl2 != "")
				{
					action = action + " delete from " + b.ftbl2 + " where fid=" + b.fid;
				}
				if (b.ftbl3 != "")
				{
					action = action + " delete from " + b.ftbl3 + " where fid=" + b.fid;
				}
				md.all.sql.procUpdate(action);
				btnsmlsearch_Click(null, null);
			}
		}

		private void toolCheck_Click(object sender, EventArgs e)
		{
			// Runs only with a focused data row and the approve right, checked against the row's
			// creator.
			if (view1.DataRowCount != 0 && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "" && md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.审核, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), showWarn: true) != 0)
			{
				md.all.startxc();
				b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
				// The row is stamped with the current user and the server date only when chkshenhe
				// returns true. The list is reloaded either way.
				if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
				{
					action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
					md.all.sql.procUpdate(action);
					if (b.fmsgsh == 1)
					{
						md.all.alert("审核成功！", 1);
					}
				}
				getlist();
				md.all.endxc();
			}
		}

		private void toolUnCheck_Click(object sender, EventArgs e)
		{
			if (view1.DataRowCount != 0 && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "" && md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.反审, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), showWarn: true) != 0)
			{
				md.all.startxc();
				b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
				// Approval is cleared (fshr 0, fshrq null) only when chkfanshenhe returns false.
				if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
				{
					action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
					md.all.sql.procUpdate(action);
					if (b.fmsgfs == 1)
					{
						md.all.alert("反审成功！", 1);
					}
				}
				getlist();
				md.all.endxc();
			}
		}

		private void toolPrintView_Click(object sender, EventArgs e)
		{
		}

		private void toolPrint_Click(object sender, EventArgs e)
		{
			// Prints the whole view through a preview; a focused data row and the print right are
			// still required.
			if (view1.DataRowCount != 0 && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "" && md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.打印, 0, showWarn: true) != 0)
			{
				view1.ShowPrintPreview();
			}
		}

		private void toolRefresh_Click(object sender, EventArgs e)
		{
			md.all.startxc();
			getlist();
			md.all.endxc();
		}

		private void toolToExcel_Click(object sender, EventArgs e)
		{
			if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, showWarn: true) != 0)
			{
				// An empty path from the save dialog means nothing is exported; the HTML, XML and
				// text handlers follow the same pattern.
				string saveFile = md.all.showSaveFileDialog(Text, "Excel 文档", "Excel 文档|*.xls");
				if (saveFile != "")
				{
					md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(saveFile), view1);
				}
			}
		}

		private void toolToHtml_Click(object sender, EventArgs e)
		{
			if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, showWarn: true) != 0)
			{
				string saveFile = md.all.showSaveFileDialog(Text, "HTML 文档", "HTML 文档|*.html");
				if (saveFile != "")
				{
					md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(saveFile), view1);
				}
			}
		}

		private void toolToXml_Click(object sender, EventArgs e)
		{
			if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, showWarn: true) != 0)
			{
				string saveFile = md.all.showSaveFileDialog(Text, "Xml 文档", "Xml 文档|*.xml");
				if (saveFile != "")
				{
					md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(saveFile), view1);
				}
			}
		}

		private void ToolToText_Click(object sender, EventArgs e)
		{
			if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, showWarn: true) != 0)
			{
				string saveFile = md.all.showSaveFileDialog(Text, "Text 文档", "Text 文档|*.txt");
				if (saveFile != "")
				{
					md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(saveFile), view1);
				}
			}
		}

		private void toolExit_Click(object sender, EventArgs e)
		{
			try
			{
				// The form is expected to sit in a tab page whose parent is a tab control. dynamic
				// lets the page be removed and focus move to the previous tab without naming the
				// control's type. If this fails, for example when the form is not hosted in tabs,
				// the error is ignored and Close still runs.
				dynamic val = Parent;
				dynamic obj = base.Parent.Parent;
				int selectedTabPageIndex = obj.SelectedTabPageIndex;
				obj.TabPages.Remove(val);
				try
				{
					obj.SelectedTabPageIndex = selectedTabPageIndex - 1;
				}
				catch
				{
				}
			}
			catch
			{
			}
			Close();
		}

		private void toolSetNumBit_Click(object sender, EventArgs e)
		{
			// ShowDialog blocks until the dialog closes, so the saved decimal settings and the
			// summary are reapplied afterwards.
			new md.setListColNumBit(Name, view1.Name, md.all.sys.userid).ShowDialog();
			md.all.view.setColNumBit(this, view1, md.all.sys.userid);
			setColSummary();
		}

		private void toolSetColVisible_Click(object sender, EventArgs e)
		{
			new md.setListColVisible(Name, view1.Name, md.all.sys.userid).ShowDialog();
			md.all.view.setColVisible(this, view1, md.all.sys.userid);
		}

		private void toolShowGroupedCol_Click(object sender, EventArgs e)
		{
			// Toggles whether the grouping column also shows as a normal column and keeps the menu
			// check mark in sync.
			view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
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
			// Removes all grouping; getlist sets GroupCount back to 1 on the next reload.
			view1.GroupCount = 0;
		}

		private void simpleButton4_Click(object sender, EventArgs e)
		{
			// Expands every level, then collapses the deepest one. With GroupCount 1 that is level
			// 0, so only the 账户类型 group headers remain visible.
			view1.ExpandAllGroups();
			view1.CollapseGroupLevel(view1.GroupCount - 1);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the toolbar with its export and settings drop-downs, a hidden search
		/// panel, the grid filling the form, and four group buttons anchored top-right.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_zhzl));
			toolMain = new ToolStrip();
			toolAdd = new ToolStripButton();
			toolShow = new ToolStripButton();
			toolDel = new ToolStripButton();
			toolSql = new ToolStripSeparator();
			toolCheck = new ToolStripButton();
			toolUnCheck = new ToolStripButton();
			toolshi = new ToolStripSeparator();
			toolPrint = new ToolStripButton();
			toolStripPrintI = new ToolStripSeparator();
			toolRefresh = new ToolStripButton();
			toolToOut = new ToolStripSplitButton();
			toolToExcel = new ToolStripMenuItem();
			toolToHtml = new ToolStripMenuItem();
			toolToXml = new ToolStripMenuItem();
			ToolToText = new ToolStripMenuItem();
			toolSet = new ToolStripSplitButton();
			toolSetNumBit = new ToolStripMenuItem();
			toolSetColVisible = new ToolStripMenuItem();
			toolViewI = new ToolStripSeparator();
			toolShowGroupedCol = new ToolStripMenuItem();
			toolOrther = new ToolStripSeparator();
			toolExit = new ToolStripButton();
			ptop = new System.Windows.Forms.Panel();
			lblKeyWords = new DevExpress.XtraEditors.LabelControl();
			FKeyWords = new DevExpress.XtraEditors.TextEdit();
			btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
			grid1 = new DevExpress.XtraGrid.GridControl();
			view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			toolMain.SuspendLayout();
			ptop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)FKeyWords.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
			((System.ComponentModel.ISupportInitialize)view1).BeginInit();
			SuspendLayout();
			// toolMain
			toolMain.BackColor = System.Drawing.Color.White;
			toolMain.Font = new System.Drawing.Font("Tahoma", 11f);
			toolMain.Items.AddRange(new ToolStripItem[]
			{
				toolAdd,
				toolShow,
				toolDel,
				toolSql,
				toolCheck,
				toolUnCheck,
				toolshi,
				toolPrint,
				toolStripPrintI,
				toolRefresh,
				toolToOut,
				toolSet,
				toolOrther,
				toolExit
			});
			toolMain.Location = new System.Drawing.Point(3, 3);
			toolMain.Name = "toolMain";
			toolMain.RenderMode = ToolStripRenderMode.System;
			toolMain.Size = new System.Drawing.Size(914, 29);
			toolMain.TabIndex = 3;
			toolMain.Text = "toolStrip1";
			// toolAdd
			toolAdd.AutoSize = false;
			toolAdd.Image = (System.Drawing.Image)resources.GetObject("toolAdd.Image");
			toolAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			toolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolAdd.Name = "toolAdd";
			toolAdd.Size = new System.Drawing.Size(66, 26);
			toolAdd.Text = "新增";
			toolAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			toolAdd.ToolTipText = "新增";
			toolAdd.Click += new EventHandler(toolAdd_Click);
			// toolShow
			toolShow.AutoSize = false;
			toolShow.Image = (System.Drawing.Image)resources.GetObject("toolShow.Image");
			toolShow.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolShow.Name = "toolShow";
			toolShow.Size = new System.Drawing.Size(66, 26);
			toolShow.Text = "查看";
			toolShow.ToolTipText = "查看";
			toolShow.Click += new EventHandler(toolShow_Click);
			// toolDel
			toolDel.AutoSize = false;
			toolDel.Image = (System.Drawing.Image)resources.GetObject("toolDel.Image");
			toolDel.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolDel.Name = "toolDel";
			toolDel.Size = new System.Drawing.Size(66, 26);
			toolDel.Text = "删除";
			toolDel.ToolTipText = "删除";
			toolDel.Click += new EventHandler(toolDel_Click);
			// toolSql
			toolSql.Name = "toolSql";
			toolSql.Size = new System.Drawing.Size(6, 29);
			// toolCheck
			toolCheck.AutoSize = false;
			toolCheck.Image = (System.Drawing.Image)resources.GetObject("toolCheck.Image");
			toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolCheck.Name = "toolCheck";
			toolCheck.Size = new System.Drawing.Size(66, 26);
			toolCheck.Text = "审核";
			toolCheck.Click += new EventHandler(toolCheck_Click);
			// toolUnCheck
			toolUnCheck.AutoSize = false;
			toolUnCheck.Image = (System.Drawing.Image)resources.GetObject("toolUnCheck.Image");
			toolUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolUnCheck.Name = "toolUnCheck";
			toolUnCheck.Size = new System.Drawing.Size(66, 26);
			toolUnCheck.Text = "反审";
			toolUnCheck.Click += new EventHandler(toolUnCheck_Click);
			// toolshi
			toolshi.Name = "toolshi";
			toolshi.Size = new System.Drawing.Size(6, 29);
			// toolPrint
			toolPrint.AutoSize = false;
			toolPrint.Image = (System.Drawing.Image)resources.GetObject("toolPrint.Image");
			toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolPrint.Name = "toolPrint";
			toolPrint.Size = new System.Drawing.Size(66, 26);
			toolPrint.Text = "打印";
			toolPrint.ToolTipText = "打印";
			toolPrint.Click += new EventHandler(toolPrint_Click);
			// toolStripPrintI
			toolStripPrintI.Name = "toolStripPrintI";
			toolStripPrintI.Size = new System.Drawing.Size(6, 29);
			// toolRefresh
			toolRefresh.AutoSize = false;
			toolRefresh.Image = (System.Drawing.Image)resources.GetObject("toolRefresh.Image");
			toolRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolRefresh.Name = "toolRefresh";
			toolRefresh.Size = new System.Drawing.Size(66, 26);
			toolRefresh.Text = "刷新";
			toolRefresh.ToolTipText = "刷新";
			toolRefresh.Click += new EventHandler(toolRefresh_Click);
			// toolToOut
			toolToOut.AutoSize = false;
			toolToOut.DropDownButtonWidth = 20;
			toolToOut.DropDownItems.AddRange(new ToolStripItem[]
			{
				toolToExcel,
				toolToHtml,
				toolToXml,
				ToolToText
			});
			toolToOut.Image = (System.Drawing.Image)resources.GetObject("toolToOut.Image");
			toolToOut.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolToOut.Name = "toolToOut";
			toolToOut.Size = new System.Drawing.Size(86, 26);
			toolToOut.Text = "导出";
			// toolToExcel
			toolToExcel.Name = "toolToExcel";
			toolToExcel.Size = new System.Drawing.Size(139, 22);
			toolToExcel.Text = "Excel格式";
			toolToExcel.Click += new EventHandler(toolToExcel_Click);
			// toolToHtml
			toolToHtml.Name = "toolToHtml";
			toolToHtml.Size = new System.Drawing.Size(139, 22);
			toolToHtml.Text = "Html格式";
			toolToHtml.Click += new EventHandler(toolToHtml_Click);
			// toolToXml
			toolToXml.Name = "toolToXml";
			toolToXml.Size = new System.Drawing.Size(139, 22);
			toolToXml.Text = "Xml格式";
			toolToXml.Click += new EventHandler(toolToXml_Click);
			// ToolToText
			ToolToText.Name = "ToolToText";
			ToolToText.Size = new System.Drawing.Size(139, 22);
			ToolToText.Text = "Text文本";
			ToolToText.Click += new EventHandler(ToolToText_Click);
			// toolSet
			toolSet.AutoSize = false;
			toolSet.DropDownButtonWidth = 20;
			toolSet.DropDownItems.AddRange(new ToolStripItem[]
			{
				toolSetNumBit,
				toolSetColVisible,
				toolViewI,
				toolShowGroupedCol
			});
			toolSet.Image = (System.Drawing.Image)resources.GetObject("toolSet.Image");
			toolSet.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolSet.Name = "toolSet";
			toolSet.Size = new System.Drawing.Size(86, 26);
			toolSet.Text = "设置";
			// toolSetNumBit
			toolSetNumBit.Name = "toolSetNumBit";
			toolSetNumBit.Size = new System.Drawing.Size(157, 22);
			toolSetNumBit.Text = "小数位数";
			// toolSetColVisible
			toolSetColVisible.Name = "toolSetColVisible";
			toolSetColVisible.Size = new System.Drawing.Size(157, 22);
			toolSetColVisible.Text = "显示/隐藏列";
			// toolViewI
			toolViewI.Name = "toolViewI";
			toolViewI.Size = new System.Drawing.Size(154, 6);
			// toolShowGroupedCol
			toolShowGroupedCol.Name = "toolShowGroupedCol";
			toolShowGroupedCol.Size = new System.Drawing.Size(157, 22);
			toolShowGroupedCol.Text = "显示分组列";
			toolShowGroupedCol.Click += new EventHandler(toolShowGroupedCol_Click);
			// toolOrther
			toolOrther.Name = "toolOrther";
			toolOrther.Size = new System.Drawing.Size(6, 29);
			// toolExit
			toolExit.AutoSize = false;
			toolExit.Image = (System.Drawing.Image)resources.GetObject("toolExit.Image");
			toolExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolExit.Name = "toolExit";
			toolExit.Size = new System.Drawing.Size(66, 26);
			toolExit.Text = "关闭";
			toolExit.ToolTipText = "关闭";
			toolExit.Click += new EventHandler(toolExit_Click);
			// ptop
			ptop.Controls.Add(lblKeyWords);
			ptop.Controls.Add(FKeyWords);
			ptop.Controls.Add(btnsmlsearch);
			ptop.Dock = DockStyle.Top;
			ptop.Location = new System.Drawing.Point(3, 32);
			ptop.Name = "ptop";
			ptop.Size = new System.Drawing.Size(914, 2);
			ptop.TabIndex = 4;
			ptop.Visible = false;
			// lblKeyWords
			lblKeyWords.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblKeyWords.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
			lblKeyWords.Location = new System.Drawing.Point(691, 9);
			lblKeyWords.Name = "lblKeyWords";
			lblKeyWords.Size = new System.Drawing.Size(75, 18);
			lblKeyWords.TabIndex = 7;
			lblKeyWords.Text = "列表内查询";
			// FKeyWords
			FKeyWords.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			FKeyWords.EnterMoveNextControl = true;
			FKeyWords.Location = new System.Drawing.Point(772, 6);
			FKeyWords.Name = "FKeyWords";
			FKeyWords.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
			FKeyWords.Properties.Appearance.Options.UseFont = true;
			FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			FKeyWords.Size = new System.Drawing.Size(139, 24);
			FKeyWords.TabIndex = 8;
			// btnsmlsearch
			btnsmlsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
			btnsmlsearch.Appearance.Options.UseFont = true;
			btnsmlsearch.Location = new System.Drawing.Point(442, 6);
			btnsmlsearch.Name = "btnsmlsearch";
			btnsmlsearch.Size = new System.Drawing.Size(52, 24);
			btnsmlsearch.TabIndex = 2;
			btnsmlsearch.TabStop = false;
			btnsmlsearch.Text = "查询";
			btnsmlsearch.Visible = false;
			btnsmlsearch.Click += new EventHandler(btnsmlsearch_Click);
			// grid1
			grid1.Dock = DockStyle.Fill;
			grid1.Font = new System.Drawing.Font("Tahoma", 11f);
			grid1.Location = new System.Drawing.Point(3, 34);
			grid1.MainView = view1;
			grid1.Name = "grid1";
			grid1.Size = new System.Drawing.Size(914, 388);
			grid1.TabIndex = 8;
			grid1.Tag = "";
			grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view1 });
			// view1
			view1.GridControl = grid1;
			view1.Name = "view1";
			view1.OptionsView.ShowAutoFilterRow = true;
			view1.DoubleClick += new EventHandler(view1_DoubleClick);
			// simpleButton4
			simpleButton4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
			simpleButton4.Appearance.Options.UseFont = true;
			simpleButton4.Location = new System.Drawing.Point(826, 39);
			simpleButton4.Name = "simpleButton4";
			simpleButton4.Size = new System.Drawing.Size(69, 24);
			simpleButton4.TabIndex = 369;
			simpleButton4.Text = "折叠明细";
			simpleButton4.Click += new EventHandler(simpleButton4_Click);
			// simpleButton3
			simpleButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
			simpleButton3.Appearance.Options.UseFont = true;
			simpleButton3.Location = new System.Drawing.Point(595, 39);
			simpleButton3.Name = "simpleButton3";
			simpleButton3.Size = new System.Drawing.Size(69, 24);
			simpleButton3.TabIndex = 368;
			simpleButton3.Text = "不分组";
			simpleButton3.Click += new EventHandler(simpleButton3_Click);
			// simpleButton2
			simpleButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
			simpleButton2.Appearance.Options.UseFont = true;
			simpleButton2.Location = new System.Drawing.Point(749, 39);
			simpleButton2.Name = "simpleButton2";
			simpleButton2.Size = new System.Drawing.Size(69, 24);
			simpleButton2.TabIndex = 367;
			simpleButton2.Text = "全部折叠";
			simpleButton2.Click += new EventHandler(simpleButton2_Click);
			// simpleButton1
			simpleButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
			simpleButton1.Appearance.Options.UseFont = true;
			simpleButton1.Location = new System.Drawing.Point(672, 39);
			simpleButton1.Name = "simpleButton1";
			simpleButton1.Size = new System.Drawing.Size(69, 24);
			simpleButton1.TabIndex = 366;
			simpleButton1.Text = "全部展开";
			simpleButton1.Click += new EventHandler(simpleButton1_Click);
			// list_zhzl
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(920, 425);
			Controls.Add(simpleButton4);
			Controls.Add(simpleButton3);
			Controls.Add(simpleButton2);
			Controls.Add(simpleButton1);
			Controls.Add(grid1);
			Controls.Add(ptop);
			Controls.Add(toolMain);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Name = "list_zhzl";
			Padding = new Padding(3);
			Text = "list_zhzl";
			Load += new EventHandler(list_resetprice_Load);
			toolMain.ResumeLayout(false);
			toolMain.PerformLayout();
			ptop.ResumeLayout(false);
			ptop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)FKeyWords.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)grid1).EndInit();
			((System.ComponentModel.ISupportInitialize)view1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
