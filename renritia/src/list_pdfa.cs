/*
 * Shows stock-count entries between two dates in a DevExpress grid and runs the toolbar actions on
 * the focused document. The shared md.all.bill object b supplies the permission title, table names
 * and approval settings, and it carries the focused id (fid) to the b_pdfa editor. getlist builds
 * the query from the filter panel, rebinds the grid and reapplies the saved per-user column
 * settings. Changing the focused row calls resettool, which enables or disables buttons from the
 * row's approval field. Every action that changes data ends by calling getlist, so the grid is
 * rebuilt from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace renritia
{
    public class list_pdfa : Form
    {
        /// <summary>
        /// Shared with the b_pdfa forms opened from here, so the fid written before opening one is
        /// the value that form receives.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Filled by getFids with the 内码 of every data row in grid order, duplicates included.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Holds the table bound to grid1, but toolDel_Click reassigns it to its one-row fshr
        /// lookup, so until getlist runs again it may not be the grid's data.
        /// </summary>
        private DataTable dt;
        private string qxtitle1;
        private int vselRow;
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
	public DevExpress.XtraGrid.Views.Grid.GridView view1;
	private DevExpress.XtraEditors.LabelControl lblKeyWords;
	private DevExpress.XtraEditors.TextEdit FKeyWords;
	public DevExpress.XtraEditors.LabelControl labelControl1;
	private DevExpress.XtraEditors.DateEdit fjzrq;
	public DevExpress.XtraEditors.LabelControl labelControl2;
	private DevExpress.XtraEditors.DateEdit fqsrq;
	public DevExpress.XtraEditors.LabelControl labelControl3;
	private DevExpress.XtraEditors.ComboBoxEdit fshzt;
	public ToolStripSplitButton toolSet;
	public ToolStripMenuItem toolSetNumBit;
	public ToolStripMenuItem toolSetColVisible;
	private DevExpress.XtraEditors.SimpleButton simpleButton4;
	private DevExpress.XtraEditors.SimpleButton simpleButton3;
	private DevExpress.XtraEditors.SimpleButton simpleButton2;
	private DevExpress.XtraEditors.SimpleButton simpleButton1;
	private ToolStripSeparator toolViewI;
	private ToolStripMenuItem toolShowGroupedCol;
	private DevExpress.XtraEditors.LabelControl labelControl20;
	private DevExpress.XtraEditors.SearchLookUpEdit fckc;
	private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
	/// <summary>
	/// Adds an extended window style bit to the parameters used when the window handle is created.
	/// </summary>
	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams result = base.CreateParams;
			result.ExStyle |= 33554432;
			return result;
		}
	}
	/// <summary>
	/// Permission title copied from b.ftitle; every getRightID call on this form uses it.
	/// </summary>
	private string qxtitle = "";
	/// <summary>
	/// SQL batch built by delete, approve and un-approve before it is passed to procUpdate.
	/// </summary>
	private string action = "";
	private IContainer components = null;
	/// <summary>
	/// InitializeComponent must run first because every later step touches its controls. qxtitle
	/// must be set before getlist, whose 仅看本人 check reads it. Both dates start at the value from
	/// getSqlShortDate, so the first load covers a single day. When b.fshbz is "无需审核", the approve
	/// and un-approve buttons and their separator are hidden.
	/// </summary>
	public list_pdfa(md.all.bill _b)
	{
		this.InitializeComponent();
		this.b = _b;
		this.setViewStyle();
		this.qxtitle = this.b.ftitle;
		this.fqsrq.Text = md.all.sql.getSqlShortDate();
		this.fjzrq.Text = this.fqsrq.Text;
		md.all.dev.bandSearchLookUpEdit("仓库", this.fckc);
		this.view1.IndicatorWidth = 52;
		this.view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
		this.view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
		this.FKeyWords.EditValueChanged += new EventHandler(this.FKeyWords_EditValueChanged);
		this.toolSetNumBit.Click += new EventHandler(this.toolSetNumBit_Click);
		this.toolSetColVisible.Click += new EventHandler(this.toolSetColVisible_Click);
		this.view1.EndSorting += new EventHandler(this.view1_EndSorting);
		this.view1.EndGrouping += new EventHandler(this.view1_EndGrouping);
		if (this.b.fshbz == "无需审核")
		{
			this.toolCheck.Visible = false;
			this.toolUnCheck.Visible = false;
			this.toolshi.Visible = false;
		}
		this.getlist();
		this.setColSummary();
	}
	private void list_resetprice_Load(object sender, EventArgs e)
	{
	}
	/// <summary>
	/// Passes the form name, the view, column names 数量 and 金额 with the same captions, and the
	/// current user to bill.setColSummary.
	/// </summary>
	public void setColSummary()
	{
		string formName = base.Name;
		DevExpress.XtraGrid.Views.Grid.GridView view = this.view1;
		string[] astr = new string[]
		{
			"数量",
			"金额"
		};
		string[] captions = new string[]
		{
			"数量",
			"金额"
		};
		this.b.setColSummary(formName, view, astr, captions, md.all.sys.userid);
	}
	private void setViewStyle()
	{
		this.view1.OptionsView.ColumnAutoWidth = false;
		this.view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11f);
		this.view1.Appearance.Row.Font = new Font("Tahoma", 11f);
		this.view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
		this.view1.OptionsBehavior.Editable = false;
		this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.view1.OptionsView.AllowHtmlDrawHeaders = true;
		this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
	}
	/// <summary>
	/// The user's column widths are saved only when the grid already has rows, so the first load,
	/// which starts empty, does not overwrite them. The order matters: bind the table, initialise
	/// and apply decimal places, hide the three id columns, initialise and apply visibility, then
	/// apply widths.
	/// </summary>
	private void getlist()
	{
		if (this.view1.DataRowCount > 0)
		{
			md.all.view.saveViewWidth(this, this.view1, md.all.sys.userid);
		}
		this.vselRow = this.view1.FocusedRowHandle;
		string subsql = "";
		// Only "已审" and "未审" add a condition; "全部" and any other text leave the approval state
		// unfiltered.
		if (this.fshzt.Text == "全部")
		{
			subsql = "";
		}
		else
		{
			if (this.fshzt.Text == "已审")
			{
				subsql = " and 审核人内码>0 ";
			}
			else
			{
				if (this.fshzt.Text == "未审")
				{
					subsql = " and 审核人内码=0 ";
				}
			}
		}
		// An empty warehouse text means no warehouse filter; otherwise the lookup's EditValue is
		// converted to an int and matched against 出库仓内码.
		if (this.fckc.Text == "")
		{
			subsql = subsql ?? "";
		}
		else
		{
			if (this.fckc.Text != "")
			{
				subsql = subsql + " and 出库仓内码=" + Convert.ToInt32(this.fckc.EditValue);
			}
		}
		// When getRight returns 1 for 仅看本人, only documents whose 制单人内码 is the current user are
		// listed.
		if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.仅看本人, 0, false) == 1)
		{
			subsql = subsql + " and 制单人内码=" + md.all.sys.userid;
		}
		// The query returns one row per entry, ordered by 分录索引 inside each document, so one
		// document can fill several grid rows. 盈亏 is counted minus book, e.g. 盘点数量 8 and 数量 10
		// give -2.
		this.b.searchsqlstr = string.Concat(new object[]
		{
			"select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,出库仓 盘点仓库,经办人,品牌,商品编号,品名,单位,数量 账面数量,盘点数量,盘点数量-数量 盈亏,描述,备注,制单人,制单日期,审核人,审核日期 from v_iowl where 日期>='",
			list_pdfa.toSqlDate(this.fqsrq.EditValue),
			"' and 日期<='",
			list_pdfa.toSqlDate(this.fjzrq.EditValue),
			"' ",
			subsql,
			" and 表单内码=",
			this.b.id,
			" and 显示=1 order by 内码 desc,分录索引 asc"
		});
		this.dt = md.all.sql.getProcDt(this.b.searchsqlstr);
		this.grid1.DataSource = this.dt;
		md.all.view.saveColNumBit_Init(this, this.dt, this.view1.Name, md.all.sys.userid);
		md.all.view.setColNumBit(this, this.view1, md.all.sys.userid);
		// Columns 0 to 2 are 内码, 制单人内码 and 审核人内码 in select order. They are hidden before
		// saveColVisible_Init runs, but they stay readable by name for the button handlers.
		this.view1.Columns[0].Visible = false;
		this.view1.Columns[1].Visible = false;
		this.view1.Columns[2].Visible = false;
		md.all.view.saveColVisible_Init(this, this.view1, md.all.sys.userid);
		md.all.view.setColVisible(this, this.view1, md.all.sys.userid);
		md.all.view.setViewWidth(this, this.view1, md.all.sys.userid);
		for (int i = 0; i < this.view1.Columns.Count; i++)
		{
			if (this.view1.Columns[i].Visible)
			{
				this.view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
				this.view1.Columns[i].OptionsFilter.AllowFilter = true;
				this.view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			}
		}
		// Stepping through vselRow - 1 before vselRow makes the focused handle change, so
		// FocusedRowChanged can fire and resettool can run even when the restored row is the same
		// one.
		this.view1.FocusedRowHandle = this.vselRow - 1;
		this.view1.FocusedRowHandle = this.vselRow;
	}
	/// <summary>
	/// Formats with the invariant culture so the text compared against 日期 does not depend on the
	/// machine's regional settings.
	/// </summary>
	private static string toSqlDate(object value)
	{
		return Convert.ToDateTime(value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
	}
	private void btnsmlsearch_Click(object sender, EventArgs e)
	{
		md.all.startxc();
		this.getlist();
		md.all.endxc();
	}
	/// <summary>
	/// Row actions are disabled when there are no rows or the focused row has an empty 内码 display
	/// text. On a data row, a positive 审核人内码 leaves only un-approve among approve, un-approve and
	/// delete, and zero enables approve and delete only. If the conversion throws, all buttons stay
	/// enabled.
	/// </summary>
	private void resettool()
	{
		if (this.view1.DataRowCount == 0 || string.Format("{0}", this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["内码"])) == "")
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
				if (Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["审核人内码"])) > 0)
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
			catch
			{
			}
		}
	}
	private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
	{
		if (e.Info.IsRowIndicator)
		{
			// Row numbers start at 1, so handle 0 shows "1"; negative handles keep their default
			// text.
			if (e.RowHandle >= 0)
			{
				e.Info.DisplayText = (e.RowHandle + 1).ToString();
			}
		}
		// The indicator for row handle -999997 shows the literal "筛选".
		if (e.RowHandle == -999997)
		{
			e.Info.DisplayText = "筛选";
		}
	}
	private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
	{
		this.resettool();
	}
	private void FKeyWords_EditValueChanged(object sender, EventArgs e)
	{
		// Filters rows already loaded without a new query, using the trimmed text of the keyword
		// box.
		this.view1.ApplyFindFilter(string.Format("{0}", this.FKeyWords.Text).Trim());
	}
	private void view1_EndSorting(object sender, EventArgs e)
	{
		// Refocuses the first row after sorting, and after grouping below, so resettool follows
		// the row now on top.
		this.view1.FocusedRowHandle = 0;
	}
	private void view1_EndGrouping(object sender, EventArgs e)
	{
		this.view1.FocusedRowHandle = 0;
	}
	/// <summary>
	/// Collects the distinct 内码 values in grid order, e.g. rows 7, 7, 5 give [7, 5]. Rows with an
	/// empty 内码 leave 0 in hassamefids, so 0 can appear in the result.
	/// </summary>
	private int[] getFids()
	{
		this.hassamefids = new int[this.view1.DataRowCount];
		for (int i = 0; i < this.view1.DataRowCount; i++)
		{
			if (this.view1.GetRowCellDisplayText(i, "内码") != "")
			{
				this.hassamefids[i] = Convert.ToInt32(this.view1.GetRowCellDisplayText(i, "内码"));
			}
		}
		List<int> list = new List<int>();
		for (int i = 0; i < this.hassamefids.Length; i++)
		{
			if (list.IndexOf(this.hassamefids[i]) == -1)
			{
				list.Add(this.hassamefids[i]);
			}
		}
		return list.ToArray();
	}
	private void toolAdd_Click(object sender, EventArgs e)
	{
		// A result of 0 from getRight stops here; the other checks on this form follow the same
		// rule.
		bool noAddRight = md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.新增, 0, true) == 0;
		if (!noAddRight)
		{
			md.all.startxc();
			// Sets fid to 0 on the shared bill before b_pdfa is constructed with it.
			this.b.fid = 0;
			b_pdfa b_pdfa = new b_pdfa(this.b);
			b_pdfa.Show();
			b_pdfa.Activate();
			md.all.endxc();
		}
	}
	public void toolShow_Click(object sender, EventArgs e)
	{
		bool noRow = this.view1.DataRowCount == 0 || string.Format("{0}", this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["内码"])) == "";
		if (!noRow)
		{
			md.all.startxc();
			// The editor gets the focused document's id and the distinct id list of the whole
			// grid.
			this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["内码"]));
			b_pdfa b_pdfa = new b_pdfa(this.b);
			b_pdfa.fids = this.getFids();
			b_pdfa.Show();
			b_pdfa.Activate();
			md.all.endxc();
		}
	}
	private void view1_DoubleClick(object sender, EventArgs e)
	{
		this.toolShow_Click(null, null);
	}
	private void toolDel_Click(object sender, EventArgs e)
	{
		bool noRow = this.view1.DataRowCount == 0 || string.Format("{0}", this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["内码"])) == "";
		if (!noRow)
		{
			try
			{
				// Unless no approval is needed, the approver field is read again from the database
				// before deleting. A missing row or an approved document stops here; the approved
				// case also reloads the list. Exceptions from this check are swallowed, and the
				// code goes on to the permission check.
				if (this.b.fshbz != "无需审核")
				{
					this.dt = md.all.sql.getProcDt("select fshr from " + this.b.ftbl + " where fid=" + Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["内码"])));
					if (this.dt.Rows.Count == 0)
					{
						md.all.alert("单据已经删除了！", 4);
						return;
					}
					if (Convert.ToInt32(this.dt.Rows[0]["fshr"]) > 0)
					{
						md.all.alert("单据已经审核了，无法删除！", 4);
						this.btnsmlsearch_Click(null, null);
						return;
					}
				}
			}
			catch
			{
			}
			// The document creator's id is passed to getRight along with the delete right.
			bool noDelRight = md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.删除, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["制单人内码"])), true) == 0;
			if (!noDelRight)
			{
				DialogResult dialogResult = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
				if (dialogResult == DialogResult.Yes)
				{
					this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["内码"]));
					// One batch deletes the fid rows from ftbl and from each of ftbl1 to ftbl3
					// whose name is non-empty.
					this.action = "delete from " + this.b.ftbl + " where fid=" + this.b.fid;
					if (this.b.ftbl1 != "")
					{
						this.action = this.action + " delete from " + this.b.ftbl1 + " where fid=" + this.b.fid;
					}
					if (this.b.ftbl2 != "")
					{
						this.action = this.action + " delete from " + this.b.ftbl2 + " where fid=" + this.b.fid;
					}
					if (this.b.ftbl3 != "")
					{
						this.action = this.action + " delete from " + this.b.ftbl3 + " where fid=" + this.b.fid;
					}
					md.all.sql.procUpdate(this.action);
					this.btnsmlsearch_Click(null, null);
				}
			}
		}
	}
	private void toolCheck_Click(object sender, EventArgs e)
	{
		bool noRow = this.view1.DataRowCount == 0 || string.Format("{0}", this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["内码"])) == "";
		if (!noRow)
		{
			bool noCheckRight = md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.审核, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["制单人内码"])), true) == 0;
			if (!noCheckRight)
			{
				md.all.startxc();
				this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["内码"]));
				// chkshenhe must return true before the approval is written. It stores the current
				// user and the database time in ftbl and sets fshzt to 1 in ftbl1. The list is
				// reloaded whether or not anything changed.
				if (md.all.bill.chkshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["单号"])))
				{
					this.action = " update " + this.b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + this.b.fid;
					this.action = this.action + " update " + this.b.ftbl1 + " set fshzt=1 where fid=" + this.b.fid;
					md.all.sql.procUpdate(this.action);
					if (this.b.fmsgsh == 1)
					{
						md.all.alert("审核成功！", 1);
					}
				}
				this.getlist();
				md.all.endxc();
			}
		}
	}
	private void toolUnCheck_Click(object sender, EventArgs e)
	{
		bool noRow = this.view1.DataRowCount == 0 || string.Format("{0}", this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["内码"])) == "";
		if (!noRow)
		{
			bool noUnCheckRight = md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.反审核, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["制单人内码"])), true) == 0;
			if (!noUnCheckRight)
			{
				md.all.startxc();
				this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["内码"]));
				// The sense is reversed from approval: the update runs only when chkfanshenhe
				// returns false. It clears fshr and fshrq and sets fshzt back to 0.
				bool cannotUnCheck = md.all.bill.chkfanshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["单号"]));
				if (!cannotUnCheck)
				{
					this.action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid;
					this.action = this.action + " update " + this.b.ftbl1 + " set fshzt=0 where fid=" + this.b.fid;
					md.all.sql.procUpdate(this.action);
					if (this.b.fmsgfs == 1)
					{
						md.all.alert("反审成功！", 1);
					}
				}
				this.getlist();
				md.all.endxc();
			}
		}
	}
	private void toolPrintView_Click(object sender, EventArgs e)
	{
	}
	private void toolPrint_Click(object sender, EventArgs e)
	{
		bool noRow = this.view1.DataRowCount == 0 || string.Format("{0}", this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, this.view1.Columns["内码"])) == "";
		if (!noRow)
		{
			// Needs a focused data row and the 打印 right; it previews the whole view, not just the
			// focused document.
			bool noPrintRight = md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.打印, 0, true) == 0;
			if (!noPrintRight)
			{
				this.view1.ShowPrintPreview();
			}
		}
	}
	private void toolRefresh_Click(object sender, EventArgs e)
	{
		md.all.startxc();
		this.getlist();
		md.all.endxc();
	}
	private void toolToExcel_Click(object sender, EventArgs e)
	{
		bool noExportRight = md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.导出, 0, true) == 0;
		if (!noExportRight)
		{
			// All four exports check the 导出 right and write only when showSaveFileDialog returns a
			// non-empty path.
			string saveFile = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
			if (saveFile != "")
			{
				md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(saveFile), this.view1);
			}
		}
	}
	private void toolToHtml_Click(object sender, EventArgs e)
	{
		bool noExportRight = md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.导出, 0, true) == 0;
		if (!noExportRight)
		{
			string saveFile = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
			if (saveFile != "")
			{
				md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(saveFile), this.view1);
			}
		}
	}
	private void toolToXml_Click(object sender, EventArgs e)
	{
		bool noExportRight = md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.导出, 0, true) == 0;
		if (!noExportRight)
		{
			string saveFile = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
			if (saveFile != "")
			{
				md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(saveFile), this.view1);
			}
		}
	}
	private void ToolToText_Click(object sender, EventArgs e)
	{
		bool noExportRight = md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.导出, 0, true) == 0;
		if (!noExportRight)
		{
			string saveFile = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
			if (saveFile != "")
			{
				md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(saveFile), this.view1);
			}
		}
	}
	/// <summary>
	/// Uses dynamic to treat the parent as a tab page and the grandparent as its tab control, then
	/// removes the page and selects the previous index. Any failure, including when the form has no
	/// such parents, is swallowed, so Close always runs.
	/// </summary>
	private void toolExit_Click(object sender, EventArgs e)
	{
		try
		{
			dynamic page = base.Parent;
			dynamic tabControl = base.Parent.Parent;
			int selectedIndex = tabControl.SelectedTabPageIndex;
			int newIndex = selectedIndex - 1;
			tabControl.TabPages.Remove(page);
			try
			{
				tabControl.SelectedTabPageIndex = newIndex;
			}
			catch
			{
			}
		}
		catch
		{
		}
		base.Close();
	}
	/// <summary>
	/// After the dialog closes, decimal places and summaries are applied again so the grid shows
	/// the saved settings.
	/// </summary>
	private void toolSetNumBit_Click(object sender, EventArgs e)
	{
		md.setListColNumBit dialog = new md.setListColNumBit(base.Name, this.view1.Name, md.all.sys.userid);
		dialog.ShowDialog();
		md.all.view.setColNumBit(this, this.view1, md.all.sys.userid);
		this.setColSummary();
	}
	private void toolSetColVisible_Click(object sender, EventArgs e)
	{
		md.setListColVisible dialog = new md.setListColVisible(base.Name, this.view1.Name, md.all.sys.userid);
		dialog.ShowDialog();
		md.all.view.setColVisible(this, this.view1, md.all.sys.userid);
	}
	private void toolShowGroupedCol_Click(object sender, EventArgs e)
	{
		// The menu check mark mirrors the option after each toggle.
		this.view1.OptionsView.ShowGroupedColumns = !this.view1.OptionsView.ShowGroupedColumns;
		this.toolShowGroupedCol.Checked = this.view1.OptionsView.ShowGroupedColumns;
	}
	private void simpleButton2_Click(object sender, EventArgs e)
	{
		this.view1.CollapseAllGroups();
	}
	private void simpleButton1_Click(object sender, EventArgs e)
	{
		this.view1.ExpandAllGroups();
	}
	private void simpleButton3_Click(object sender, EventArgs e)
	{
		// Removes all grouping at once.
		this.view1.GroupCount = 0;
	}
	/// <summary>
	/// Expands every level, then collapses only the deepest one. For example, grouped by warehouse
	/// then brand, GroupCount 2 collapses level 1 and leaves the warehouse groups open.
	/// </summary>
	private void simpleButton4_Click(object sender, EventArgs e)
	{
		this.view1.ExpandAllGroups();
		this.view1.CollapseGroupLevel(this.view1.GroupCount - 1);
	}
	/// <summary>
	/// Runs on every repaint and hides the approve and un-approve buttons and their separator,
	/// whatever the constructor decided.
	/// </summary>
	private void list_pdfa_Paint(object sender, PaintEventArgs e)
	{
		this.toolCheck.Visible = false;
		this.toolUnCheck.Visible = false;
		this.toolshi.Visible = false;
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Builds the toolbar, filter panel, grid and grouping buttons and wires their handlers. The
	/// fshzt items are the exact strings getlist compares against. The fixed initial values of both
	/// date edits are replaced in the constructor.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(list_pdfa));
		this.toolMain = new ToolStrip();
		this.toolAdd = new ToolStripButton();
		this.toolShow = new ToolStripButton();
		this.toolDel = new ToolStripButton();
		this.toolSql = new ToolStripSeparator();
		this.toolCheck = new ToolStripButton();
		this.toolUnCheck = new ToolStripButton();
		this.toolshi = new ToolStripSeparator();
		this.toolPrint = new ToolStripButton();
		this.toolStripPrintI = new ToolStripSeparator();
		this.toolRefresh = new ToolStripButton();
		this.toolToOut = new ToolStripSplitButton();
		this.toolToExcel = new ToolStripMenuItem();
		this.toolToHtml = new ToolStripMenuItem();
		this.toolToXml = new ToolStripMenuItem();
		this.ToolToText = new ToolStripMenuItem();
		this.toolSet = new ToolStripSplitButton();
		this.toolSetNumBit = new ToolStripMenuItem();
		this.toolSetColVisible = new ToolStripMenuItem();
		this.toolViewI = new ToolStripSeparator();
		this.toolShowGroupedCol = new ToolStripMenuItem();
		this.toolOrther = new ToolStripSeparator();
		this.toolExit = new ToolStripButton();
		this.ptop = new Panel();
		this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
		this.fshzt = new DevExpress.XtraEditors.ComboBoxEdit();
		this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
		this.fjzrq = new DevExpress.XtraEditors.DateEdit();
		this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
		this.fqsrq = new DevExpress.XtraEditors.DateEdit();
		this.lblKeyWords = new DevExpress.XtraEditors.LabelControl();
		this.FKeyWords = new DevExpress.XtraEditors.TextEdit();
		this.btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
		this.grid1 = new DevExpress.XtraGrid.GridControl();
		this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
		this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
		this.fckc = new DevExpress.XtraEditors.SearchLookUpEdit();
		this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.toolMain.SuspendLayout();
		this.ptop.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.fshzt.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.fjzrq.Properties.CalendarTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.fjzrq.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.fqsrq.Properties.CalendarTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.fqsrq.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.FKeyWords.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.grid1).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.view1).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.fckc.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.searchLookUpEdit1View).BeginInit();
		base.SuspendLayout();
		this.toolMain.BackColor = Color.White;
		this.toolMain.Font = new Font("Tahoma", 11f);
		this.toolMain.Items.AddRange(new ToolStripItem[]
		{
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
			this.toolExit
		});
		this.toolMain.Location = new Point(3, 3);
		this.toolMain.Name = "toolMain";
		this.toolMain.RenderMode = ToolStripRenderMode.System;
		this.toolMain.Size = new Size(914, 29);
		this.toolMain.TabIndex = 3;
		this.toolMain.Text = "toolStrip1";
		this.toolAdd.AutoSize = false;
		this.toolAdd.Image = (Image)componentResourceManager.GetObject("toolAdd.Image");
		this.toolAdd.ImageAlign = ContentAlignment.MiddleLeft;
		this.toolAdd.ImageTransparentColor = Color.Magenta;
		this.toolAdd.Name = "toolAdd";
		this.toolAdd.Size = new Size(66, 26);
		this.toolAdd.Text = "新增";
		this.toolAdd.TextAlign = ContentAlignment.MiddleRight;
		this.toolAdd.ToolTipText = "新增";
		this.toolAdd.Click += new EventHandler(this.toolAdd_Click);
		this.toolShow.AutoSize = false;
		this.toolShow.Image = (Image)componentResourceManager.GetObject("toolShow.Image");
		this.toolShow.ImageTransparentColor = Color.Magenta;
		this.toolShow.Name = "toolShow";
		this.toolShow.Size = new Size(66, 26);
		this.toolShow.Text = "查看";
		this.toolShow.ToolTipText = "查看";
		this.toolShow.Click += new EventHandler(this.toolShow_Click);
		this.toolDel.AutoSize = false;
		this.toolDel.Image = (Image)componentResourceManager.GetObject("toolDel.Image");
		this.toolDel.ImageTransparentColor = Color.Magenta;
		this.toolDel.Name = "toolDel";
		this.toolDel.Size = new Size(66, 26);
		this.toolDel.Text = "删除";
		this.toolDel.ToolTipText = "删除";
		this.toolDel.Click += new EventHandler(this.toolDel_Click);
		this.toolSql.Name = "toolSql";
		this.toolSql.Size = new Size(6, 29);
		this.toolCheck.AutoSize = false;
		this.toolCheck.Image = (Image)componentResourceManager.GetObject("toolCheck.Image");
		this.toolCheck.ImageTransparentColor = Color.Magenta;
		this.toolCheck.Name = "toolCheck";
		this.toolCheck.Size = new Size(66, 26);
		this.toolCheck.Text = "审核";
		this.toolCheck.Click += new EventHandler(this.toolCheck_Click);
		this.toolUnCheck.AutoSize = false;
		this.toolUnCheck.Image = (Image)componentResourceManager.GetObject("toolUnCheck.Image");
		this.toolUnCheck.ImageTransparentColor = Color.Magenta;
		this.toolUnCheck.Name = "toolUnCheck";
		this.toolUnCheck.Size = new Size(66, 26);
		this.toolUnCheck.Text = "反审";
		this.toolUnCheck.Click += new EventHandler(this.toolUnCheck_Click);
		this.toolshi.Name = "toolshi";
		this.toolshi.Size = new Size(6, 29);
		this.toolPrint.AutoSize = false;
		this.toolPrint.Image = (Image)componentResourceManager.GetObject("toolPrint.Image");
		this.toolPrint.ImageTransparentColor = Color.Magenta;
		this.toolPrint.Name = "toolPrint";
		this.toolPrint.Size = new Size(66, 26);
		this.toolPrint.Text = "打印";
		this.toolPrint.ToolTipText = "打印";
		this.toolPrint.Click += new EventHandler(this.toolPrint_Click);
		this.toolStripPrintI.Name = "toolStripPrintI";
		this.toolStripPrintI.Size = new Size(6, 29);
		this.toolRefresh.AutoSize = false;
		this.toolRefresh.Image = (Image)componentResourceManager.GetObject("toolRefresh.Image");
		this.toolRefresh.ImageTransparentColor = Color.Magenta;
		this.toolRefresh.Name = "toolRefresh";
		this.toolRefresh.Size = new Size(66, 26);
		this.toolRefresh.Text = "刷新";
		this.toolRefresh.ToolTipText = "刷新";
		this.toolRefresh.Click += new EventHandler(this.toolRefresh_Click);
		this.toolToOut.AutoSize = false;
		this.toolToOut.DropDownButtonWidth = 20;
		this.toolToOut.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.toolToExcel,
			this.toolToHtml,
			this.toolToXml,
			this.ToolToText
		});
		this.toolToOut.Image = (Image)componentResourceManager.GetObject("toolToOut.Image");
		this.toolToOut.ImageTransparentColor = Color.Magenta;
		this.toolToOut.Name = "toolToOut";
		this.toolToOut.Size = new Size(86, 26);
		this.toolToOut.Text = "导出";
		this.toolToExcel.Name = "toolToExcel";
		this.toolToExcel.Size = new Size(139, 22);
		this.toolToExcel.Text = "Excel格式";
		this.toolToExcel.Click += new EventHandler(this.toolToExcel_Click);
		this.toolToHtml.Name = "toolToHtml";
		this.toolToHtml.Size = new Size(139, 22);
		this.toolToHtml.Text = "Html格式";
		this.toolToHtml.Click += new EventHandler(this.toolToHtml_Click);
		this.toolToXml.Name = "toolToXml";
		this.toolToXml.Size = new Size(139, 22);
		this.toolToXml.Text = "Xml格式";
		this.toolToXml.Click += new EventHandler(this.toolToXml_Click);
		this.ToolToText.Name = "ToolToText";
		this.ToolToText.Size = new Size(139, 22);
		this.ToolToText.Text = "Text文本";
		this.ToolToText.Click += new EventHandler(this.ToolToText_Click);
		this.toolSet.AutoSize = false;
		this.toolSet.DropDownButtonWidth = 20;
		this.toolSet.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.toolSetNumBit,
			this.toolSetColVisible,
			this.toolViewI,
			this.toolShowGroupedCol
		});
		this.toolSet.Image = (Image)componentResourceManager.GetObject("toolSet.Image");
		this.toolSet.ImageTransparentColor = Color.Magenta;
		this.toolSet.Name = "toolSet";
		this.toolSet.Size = new Size(86, 26);
		this.toolSet.Text = "设置";
		this.toolSetNumBit.Name = "toolSetNumBit";
		this.toolSetNumBit.Size = new Size(157, 22);
		this.toolSetNumBit.Text = "小数位数";
		this.toolSetColVisible.Name = "toolSetColVisible";
		this.toolSetColVisible.Size = new Size(157, 22);
		this.toolSetColVisible.Text = "显示/隐藏列";
		this.toolViewI.Name = "toolViewI";
		this.toolViewI.Size = new Size(154, 6);
		this.toolShowGroupedCol.Name = "toolShowGroupedCol";
		this.toolShowGroupedCol.Size = new Size(157, 22);
		this.toolShowGroupedCol.Text = "显示分组列";
		this.toolShowGroupedCol.Click += new EventHandler(this.toolShowGroupedCol_Click);
		this.toolOrther.Name = "toolOrther";
		this.toolOrther.Size = new Size(6, 29);
		this.toolExit.AutoSize = false;
		this.toolExit.Image = (Image)componentResourceManager.GetObject("toolExit.Image");
		this.toolExit.ImageTransparentColor = Color.Magenta;
		this.toolExit.Name = "toolExit";
		this.toolExit.Size = new Size(66, 26);
		this.toolExit.Text = "关闭";
		this.toolExit.ToolTipText = "关闭";
		this.toolExit.Click += new EventHandler(this.toolExit_Click);
		this.ptop.Controls.Add(this.labelControl20);
		this.ptop.Controls.Add(this.fckc);
		this.ptop.Controls.Add(this.labelControl3);
		this.ptop.Controls.Add(this.fshzt);
		this.ptop.Controls.Add(this.labelControl1);
		this.ptop.Controls.Add(this.fjzrq);
		this.ptop.Controls.Add(this.labelControl2);
		this.ptop.Controls.Add(this.fqsrq);
		this.ptop.Controls.Add(this.lblKeyWords);
		this.ptop.Controls.Add(this.FKeyWords);
		this.ptop.Controls.Add(this.btnsmlsearch);
		this.ptop.Dock = DockStyle.Top;
		this.ptop.Location = new Point(3, 32);
		this.ptop.Name = "ptop";
		this.ptop.Size = new Size(914, 38);
		this.ptop.TabIndex = 4;
		this.labelControl3.Appearance.Font = new Font("Tahoma", 11f);
		this.labelControl3.LineVisible = true;
		this.labelControl3.Location = new Point(506, 9);
		this.labelControl3.Name = "labelControl3";
		this.labelControl3.Size = new Size(60, 18);
		this.labelControl3.TabIndex = 355;
		this.labelControl3.Text = "审核状态";
		this.fshzt.EditValue = "全部";
		this.fshzt.EnterMoveNextControl = true;
		this.fshzt.Location = new Point(572, 6);
		this.fshzt.Name = "fshzt";
		this.fshzt.Properties.Appearance.Font = new Font("Tahoma", 11f);
		this.fshzt.Properties.Appearance.Options.UseFont = true;
		this.fshzt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fshzt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.fshzt.Properties.Items.AddRange(new object[]
		{
			"全部",
			"已审",
			"未审"
		});
		this.fshzt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
		this.fshzt.Size = new Size(59, 24);
		this.fshzt.TabIndex = 354;
		this.labelControl1.Appearance.Font = new Font("Tahoma", 11f);
		this.labelControl1.LineVisible = true;
		this.labelControl1.Location = new Point(175, 9);
		this.labelControl1.Name = "labelControl1";
		this.labelControl1.Size = new Size(15, 18);
		this.labelControl1.TabIndex = 353;
		this.labelControl1.Text = "至";
		this.fjzrq.EditValue = "1990-01-01";
		this.fjzrq.EnterMoveNextControl = true;
		this.fjzrq.Location = new Point(194, 6);
		this.fjzrq.Name = "fjzrq";
		this.fjzrq.Properties.AccessibleDescription = "";
		this.fjzrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
		this.fjzrq.Properties.Appearance.Options.UseFont = true;
		this.fjzrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fjzrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.fjzrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.fjzrq.Properties.Mask.EditMask = "yyyy-MM-dd";
		this.fjzrq.Properties.Mask.UseMaskAsDisplayFormat = true;
		this.fjzrq.Size = new Size(111, 24);
		this.fjzrq.TabIndex = 352;
		this.fjzrq.Tag = "";
		this.labelControl2.Appearance.Font = new Font("Tahoma", 11f);
		this.labelControl2.LineVisible = true;
		this.labelControl2.Location = new Point(8, 9);
		this.labelControl2.Name = "labelControl2";
		this.labelControl2.Size = new Size(45, 18);
		this.labelControl2.TabIndex = 351;
		this.labelControl2.Text = "日期从";
		this.fqsrq.EditValue = "1990-01-01";
		this.fqsrq.EnterMoveNextControl = true;
		this.fqsrq.Location = new Point(59, 6);
		this.fqsrq.Name = "fqsrq";
		this.fqsrq.Properties.AccessibleDescription = "";
		this.fqsrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
		this.fqsrq.Properties.Appearance.Options.UseFont = true;
		this.fqsrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fqsrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.fqsrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.fqsrq.Properties.Mask.EditMask = "yyyy-MM-dd";
		this.fqsrq.Properties.Mask.UseMaskAsDisplayFormat = true;
		this.fqsrq.Size = new Size(111, 24);
		this.fqsrq.TabIndex = 350;
		this.fqsrq.Tag = "";
		this.lblKeyWords.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.lblKeyWords.Appearance.Font = new Font("Tahoma", 11f);
		this.lblKeyWords.Location = new Point(691, 9);
		this.lblKeyWords.Name = "lblKeyWords";
		this.lblKeyWords.Size = new Size(75, 18);
		this.lblKeyWords.TabIndex = 7;
		this.lblKeyWords.Text = "列表内查询";
		this.FKeyWords.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.FKeyWords.EnterMoveNextControl = true;
		this.FKeyWords.Location = new Point(772, 6);
		this.FKeyWords.Name = "FKeyWords";
		this.FKeyWords.Properties.Appearance.Font = new Font("Tahoma", 11f);
		this.FKeyWords.Properties.Appearance.Options.UseFont = true;
		this.FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.FKeyWords.Size = new Size(139, 24);
		this.FKeyWords.TabIndex = 8;
		this.btnsmlsearch.Appearance.Font = new Font("Tahoma", 11f);
		this.btnsmlsearch.Appearance.Options.UseFont = true;
		this.btnsmlsearch.Location = new Point(637, 6);
		this.btnsmlsearch.Name = "btnsmlsearch";
		this.btnsmlsearch.Size = new Size(52, 24);
		this.btnsmlsearch.TabIndex = 2;
		this.btnsmlsearch.TabStop = false;
		this.btnsmlsearch.Text = "查询";
		this.btnsmlsearch.Click += new EventHandler(this.btnsmlsearch_Click);
		this.grid1.Dock = DockStyle.Fill;
		this.grid1.Font = new Font("Tahoma", 11f);
		this.grid1.Location = new Point(3, 70);
		this.grid1.MainView = this.view1;
		this.grid1.Name = "grid1";
		this.grid1.Size = new Size(914, 352);
		this.grid1.TabIndex = 8;
		this.grid1.Tag = "";
		this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
		{
			this.view1
		});
		this.view1.GridControl = this.grid1;
		this.view1.Name = "view1";
		this.view1.OptionsView.ShowAutoFilterRow = true;
		this.view1.DoubleClick += new EventHandler(this.view1_DoubleClick);
		this.simpleButton4.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.simpleButton4.Appearance.Font = new Font("Tahoma", 11f);
		this.simpleButton4.Appearance.Options.UseFont = true;
		this.simpleButton4.Location = new Point(825, 76);
		this.simpleButton4.Name = "simpleButton4";
		this.simpleButton4.Size = new Size(69, 24);
		this.simpleButton4.TabIndex = 365;
		this.simpleButton4.Text = "折叠明细";
		this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click);
		this.simpleButton3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.simpleButton3.Appearance.Font = new Font("Tahoma", 11f);
		this.simpleButton3.Appearance.Options.UseFont = true;
		this.simpleButton3.Location = new Point(594, 76);
		this.simpleButton3.Name = "simpleButton3";
		this.simpleButton3.Size = new Size(69, 24);
		this.simpleButton3.TabIndex = 364;
		this.simpleButton3.Text = "不分组";
		this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
		this.simpleButton2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.simpleButton2.Appearance.Font = new Font("Tahoma", 11f);
		this.simpleButton2.Appearance.Options.UseFont = true;
		this.simpleButton2.Location = new Point(748, 76);
		this.simpleButton2.Name = "simpleButton2";
		this.simpleButton2.Size = new Size(69, 24);
		this.simpleButton2.TabIndex = 363;
		this.simpleButton2.Text = "全部折叠";
		this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
		this.simpleButton1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.simpleButton1.Appearance.Font = new Font("Tahoma", 11f);
		this.simpleButton1.Appearance.Options.UseFont = true;
		this.simpleButton1.Location = new Point(671, 76);
		this.simpleButton1.Name = "simpleButton1";
		this.simpleButton1.Size = new Size(69, 24);
		this.simpleButton1.TabIndex = 362;
		this.simpleButton1.Text = "全部展开";
		this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
		this.labelControl20.Appearance.Font = new Font("Tahoma", 11f);
		this.labelControl20.LineVisible = true;
		this.labelControl20.Location = new Point(311, 10);
		this.labelControl20.Name = "labelControl20";
		this.labelControl20.Size = new Size(45, 18);
		this.labelControl20.TabIndex = 435;
		this.labelControl20.Text = "盘点仓";
		this.fckc.EditValue = "";
		this.fckc.Location = new Point(362, 7);
		this.fckc.Name = "fckc";
		this.fckc.Properties.AccessibleDescription = "";
		this.fckc.Properties.Appearance.Font = new Font("Tahoma", 11f);
		this.fckc.Properties.Appearance.Options.UseFont = true;
		this.fckc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fckc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.fckc.Properties.NullText = "";
		this.fckc.Properties.View = this.searchLookUpEdit1View;
		this.fckc.Size = new Size(139, 24);
		this.fckc.TabIndex = 434;
		this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
		this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.White;
		base.ClientSize = new Size(920, 425);
		base.Controls.Add(this.simpleButton4);
		base.Controls.Add(this.simpleButton3);
		base.Controls.Add(this.simpleButton2);
		base.Controls.Add(this.simpleButton1);
		base.Controls.Add(this.grid1);
		base.Controls.Add(this.ptop);
		base.Controls.Add(this.toolMain);
		base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		base.Name = "list_pdfa";
		base.Padding = new Padding(3);
		this.Text = "list_pdfa";
		base.Load += new EventHandler(this.list_resetprice_Load);
		base.Paint += new PaintEventHandler(this.list_pdfa_Paint);
		this.toolMain.ResumeLayout(false);
		this.toolMain.PerformLayout();
		this.ptop.ResumeLayout(false);
		this.ptop.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.fshzt.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.fjzrq.Properties.CalendarTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.fjzrq.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.fqsrq.Properties.CalendarTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.fqsrq.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.FKeyWords.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.grid1).EndInit();
		((System.ComponentModel.ISupportInitialize)this.view1).EndInit();
		((System.ComponentModel.ISupportInitialize)this.fckc.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.searchLookUpEdit1View).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
}
