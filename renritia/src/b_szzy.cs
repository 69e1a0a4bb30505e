/*
 * 资金收支摘要 (income/expense item): the editor list_szzy opens with new b_szzy(b), for a new item
 * (b.fid 0) or the one of b.fid, and b_xssk opens for a new one (registry 2100). An auxiliary-data
 * record of b.ftbl (t_fzzl) in the group 资金收支摘要, in the form of b_fzzl_spks: 收支摘要 fname,
 * 助记码 fzjm, 收支方向 fstr1 (收入 / 支出, what the item lookups 资金收支摘要_收入 / _支出 of the money
 * documents filter on), 备注 fbz.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace renritia
{
	/// <summary>
	/// Edits one record of b.ftbl in the group whose id the constructor stores in b.fzzlGroupID.
	/// The constructor either starts a blank record through toolAdd_Click or fills the form for
	/// b.fid through loadbill. get_fids builds fids, the ids the user may browse, and the four
	/// navigation handlers move fid_index through it, setting b.fid and reloading each time. Save
	/// always inserts a new row under a fresh id, while Edit updates the row of b.fid. loadbill
	/// locks the editors when the record has a 审核人, or when the Modify right for its 制单人 is 0.
	/// </summary>
	public class b_szzy : Form
	{
		public md.all.bill b;
		/// <summary>
		/// Browse list of record ids, public so a caller can assign it after construction; get_fids
		/// rebuilds it on add and after save.
		/// </summary>
		public int[] fids;
		/// <summary>
		/// Position in fids; get_fids sets it to fids.Count(), one past the last id, so 前单 from a
		/// new record loads the last one.
		/// </summary>
		int fid_index = 0;
		DataTable dt;
		/// <summary>
		/// Raw ids read by get_fids, before md.all.getFids turns them into fids.
		/// </summary>
		int[] hassamefids;
		/// <summary>
		/// Right title used for the Query right in get_fids and the Modify right in loadbill and
		/// toolEdit_Click.
		/// </summary>
		string qxtitle = "辅助资料";

		public b_szzy(md.all.bill _b)
		{
			InitializeComponent();
			b = _b;
			// Must be set before toolAdd_Click or loadbill runs, since get_fids filters on it and
			// toolSave_Click stores it as fsjz.
			b.fzzlGroupID = md.all.sys.getfzzlid("资金收支摘要");
			md.all.dev.bandSearchLookUpEdit("用户", fzdr);
			md.all.dev.bandSearchLookUpEdit("用户", fshr);
			this.Text = b.ftitle;
			lbltitle.Text = b.ftitle;
			b.billform = this;
			// A fid of 0 means no stored record, so a blank one is started.
			if (b.fid == 0)
			{
				toolAdd_Click(null, null);
			}
			else
			{
				loadbill();
			}
			b.addbillset(this, true, false, false, false);
		}

		public void b_Load(object sender, EventArgs e)
		{
			// loadbill already ran in the constructor, before a caller could assign fids, so the
			// position is found again here.
			if (fids != null && b.fid != 0) fid_index = md.all.getPosOfVar(fids, b.fid);
		}

		public void loadbill()
		{
			// Clearing and unlocking first keeps values and a read-only state from the previously
			// shown record from carrying over.
			md.all.bill.clearbill(this);
			md.all.bill.seteditreadonly(this, false);
			dt = SqlServer.SqlDb.GetTable("select * from " + b.ftbl + " where fid=@p0", b.fid);
			// The row is gone, so the form falls back to a blank new record.
			if (dt.Rows.Count == 0)  //已被删除
			{
				toolAdd_Click(null, null);
				return;
			}
			// fname is set before fzjm, so fzjm ends up with the stored code rather than the one
			// fname_EditValueChanged generates.
			fname.Text = dt.Rows[0]["fname"].ToString();
			fzjm.Text = dt.Rows[0]["fzjm"].ToString();
			fstr1.EditValue = dt.Rows[0]["fstr1"].ToString();
			fbz.Text = dt.Rows[0]["fbz"].ToString();
			// DBNull becomes 0 because Convert.ToInt32 on DBNull throws, and the Modify right
			// check below converts this value.
			fzdr.EditValue = dt.Rows[0]["fzdr"] is DBNull ? (object)0 : dt.Rows[0]["fzdr"];
			fzdrq.EditValue = dt.Rows[0]["fzdrq"];
			fshr.EditValue = dt.Rows[0]["fshr"];
			fshrq.EditValue = dt.Rows[0]["fshrq"];
			// A non-empty 审核人 marks the record as approved, which makes every editor read-only.
			if (fshr.Text != "")
			{  //已经审核
				b.settoolenable("审核");
				picsh.Visible = true;
				md.all.bill.seteditreadonly(this, true);
			}
			else
			{
				b.settoolenable("修改");
				picsh.Visible = false;
				if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.Modify, Convert.ToInt32(fzdr.EditValue), false) == 0)
				{
					b.settoolenable("查看");
					md.all.bill.seteditreadonly(this, true);
				}
			}
			if (fids != null) fid_index = md.all.getPosOfVar(fids, b.fid);
		}

		void fname_EditValueChanged(object sender, EventArgs e)
		{
			// Runs on every change to fname and overwrites any hand-typed 助记码.
			fzjm.Text = md.all.getSpells(fname.Text.Trim());
		}

		private void get_fids()   //设置浏览权限
		{
			// A right of 0 gives an empty list, 1 gives only this user's own records, and any
			// other value gives every record in the group. Each query keeps only fdetails=1 rows.
			switch (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.Query, 0, false))
			{
				case 0:
					fids = new int[0];
					dt = null;
					break;
				case 1:
					dt = SqlServer.SqlDb.GetTable("select fid from " + b.ftbl + " where fzdr=@p0 and fsjz=@p1 and fdetails=1 order by fid asc", md.all.sys.userid, b.fzzlGroupID);
					break;
				default:
					dt = SqlServer.SqlDb.GetTable("select fid from " + b.ftbl + " where fsjz=@p0 and fdetails=1 order by fid asc", b.fzzlGroupID);
					break;
			}
			// When the query returns no rows, fids keeps its previous value.
			if (dt != null && dt.Rows.Count != 0)
			{
				hassamefids = new int[dt.Rows.Count];
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					hassamefids[i] = Convert.ToInt32(dt.Rows[i][0]);
				}
				fids = md.all.getFids(hassamefids);
			}
			// Example: with 5 ids, fid_index becomes 5, past the end, and 后单/尾单 are disabled
			// because nothing lies after a new record.
			fid_index = fids == null ? 0 : fids.Count();
			toolNext.Enabled = false;
			toolEnd.Enabled = false;
		}

		public void toolAdd_Click(object sender, EventArgs e)   //新增
		{
			get_fids();
			md.all.bill.seteditreadonly(this, false);
			md.all.bill.clearbill(this);
			b.fid = 0;
			fzdr.EditValue = md.all.sys.userid;
			fzdrq.Text = md.all.sql.getSqlLongDate();
			fshr.EditValue = null;
			fshrq.EditValue = null;
			b.settoolenable("新增");
			picsh.Visible = false;
			md.all.bill.resetbillfocuse(this);
		}

		/// <summary>
		/// Field values are kept and only the id, 制单人, date and approval are reset, so saving
		/// stores a second row under a new id.
		/// </summary>
		public void toolCopy_Click(object sender, EventArgs e) //复制
		{
			md.all.bill.seteditreadonly(this, false);
			b.fid = 0;
			fzdr.EditValue = md.all.sys.userid;
			fzdrq.Text = md.all.sql.getSqlLongDate();
			fshr.EditValue = null;
			fshrq.EditValue = null;
			b.settoolenable("复制");
			picsh.Visible = false;
			md.all.bill.resetbillfocuse(this);
		}

		public void toolSave_Click(object sender, EventArgs e) //保存
		{
			// Saving stops without a message when md.all.chkdogrs returns true for these two
			// tables.
			if (md.all.chkdogrs("t_iostock", "t_iocw")) return;
			if (!md.all.bill.checkmust(this)) return; //检查必须录入项
			// A fresh id is taken on every save; fsjz and fdetails=1 make the new row visible to
			// get_fids.
			b.fid = md.all.bill.getMaxID(1, b.ftbl);
			fzdrq.Text = md.all.sql.getSqlLongDate();
			SqlServer.SqlDb.Execute("insert into " + b.ftbl + " (fid,fname,fzjm,fstr1,fbz,fsjz,fdetails,fzdr,fzdrq) values(@p0,@p1,@p2,@p3,@p4,@p5,1,@p6,@p7)",
				b.fid, fname.Text.Trim(), fzjm.Text.Trim(), fstr1.Text.Trim(), fbz.Text, b.fzzlGroupID, Convert.ToInt32(fzdr.EditValue), Convert.ToDateTime(fzdrq.EditValue));
			if (b.fmsgsave == 1) md.all.alert("保存成功！", 1);
			b.settoolenable("保存");
			// After saving, the form either opens a blank record or only refreshes the browse
			// list.
			if (b.fsavetoautonew == 1) toolAdd_Click(null, null);  //保存后新建
			else get_fids();
		}

		public void toolEdit_Click(object sender, EventArgs e) //修改
		{
			if (md.all.chkdogrs("t_iostock", "t_iocw")) return;
			// The right is checked against the record's 制单人, so the outcome can differ between
			// records.
			if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.Modify, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
			if (!md.all.bill.checkmust(this)) return;       //检查必须录入项
			// Only the four edited fields are written; 制单人, 制单日期 and the group stay as they were.
			SqlServer.SqlDb.Execute("update " + b.ftbl + " set fname=@p0,fzjm=@p1,fstr1=@p2,fbz=@p3 where fid=@p4",
				fname.Text.Trim(), fzjm.Text.Trim(), fstr1.Text.Trim(), fbz.Text, b.fid);
			if (b.fmsgedit == 1) md.all.alert("修改成功！", 1);
			b.settoolenable("修改");
		}

		public void toolFirst_Click(object sender, EventArgs e) //首单
		{
			// A null list returns silently, while an empty list shows an alert.
			if (fids == null) return;
			if (fids.Count() == 0) { md.all.alert("没有发现单据！", 4); return; }
			fid_index = 0;
			b.fid = fids[fid_index];
			loadbill();
			toolFirst.Enabled = false;
			toolPreview.Enabled = false;
			toolNext.Enabled = true;
			toolEnd.Enabled = true;
		}

		public void toolPreview_Click(object sender, EventArgs e) //前单
		{
			if (fids == null) return;
			if (fids.Count() == 0) { md.all.alert("没有发现单据！", 4); return; }
			// At index 0 the index stays at 0, and the first record is simply reloaded.
			if (fid_index > 0) fid_index--;
			b.fid = fids[fid_index];
			loadbill();
			toolFirst.Enabled = fid_index != 0;
			toolPreview.Enabled = fid_index != 0;
			toolNext.Enabled = true;
			toolEnd.Enabled = true;
		}

		public void toolNext_Click(object sender, EventArgs e) //后单
		{
			if (fids == null) return;
			if (fids.Count() == 0) { md.all.alert("没有发现单据！", 4); return; }
			// The index is clamped at Count-1, so at the end the last record reloads.
			if (fid_index < fids.Count() - 1) fid_index++;
			b.fid = fids[fid_index];
			loadbill();
			toolFirst.Enabled = true;
			toolPreview.Enabled = true;
			toolNext.Enabled = fid_index != fids.Count() - 1;
			toolEnd.Enabled = fid_index != fids.Count() - 1;
		}

		public void toolEnd_Click(object sender, EventArgs e) //末单
		{
			if (fids == null) return;
			if (fids.Count() == 0) { md.all.alert("没有发现单据！", 4); return; }
			fid_index = fids.Count() - 1;
			b.fid = fids[fid_index];
			loadbill();
			toolFirst.Enabled = true;
			toolPreview.Enabled = true;
			toolNext.Enabled = false;
			toolEnd.Enabled = false;
		}

		/// <summary>
		/// When the form is hosted in a tab page, removes that page from its tab control and
		/// selects the page before it. Each dynamic step's failure is swallowed, so Close still
		/// runs when the form is not in tabs.
		/// </summary>
		public void toolexit_Click(object sender, EventArgs e) //退出
		{
			try
			{
				dynamic parent = this.Parent;
				dynamic parent2 = this.Parent.Parent;
				int i = parent2.SelectedTabPageIndex;
				parent2.TabPages.Remove(parent);
				try
				{
					parent2.SelectedTabPageIndex = i - 1;
				}
				catch { }
			}
			catch { }
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			this.toolAdd = new System.Windows.Forms.ToolStripButton();
			this.toolCopy = new System.Windows.Forms.ToolStripButton();
			this.toolSave = new System.Windows.Forms.ToolStripButton();
			this.toolEdit = new System.Windows.Forms.ToolStripButton();
			this.toolSql = new System.Windows.Forms.ToolStripSeparator();
			this.toolFirst = new System.Windows.Forms.ToolStripButton();
			this.toolPreview = new System.Windows.Forms.ToolStripButton();
			this.toolNext = new System.Windows.Forms.ToolStripButton();
			this.toolEnd = new System.Windows.Forms.ToolStripButton();
			this.toolABCDI = new System.Windows.Forms.ToolStripSeparator();
			this.toolexit = new System.Windows.Forms.ToolStripButton();
			this.toolMain = new System.Windows.Forms.ToolStrip();
			this.pnltop = new System.Windows.Forms.Panel();
			this.lbltitle = new System.Windows.Forms.Label();
			this.picsh = new System.Windows.Forms.Label();
			this.pnlbottom = new System.Windows.Forms.Panel();
			this.lblshr = new DevExpress.XtraEditors.LabelControl();
			this.fshr = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.lblzdr = new DevExpress.XtraEditors.LabelControl();
			this.lblshrq = new DevExpress.XtraEditors.LabelControl();
			this.fzdr = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.fshrq = new DevExpress.XtraEditors.DateEdit();
			this.lblzdrq = new DevExpress.XtraEditors.LabelControl();
			this.fzdrq = new DevExpress.XtraEditors.DateEdit();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.fbz = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.fname = new DevExpress.XtraEditors.TextEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.fzjm = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.fstr1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.toolMain.SuspendLayout();
			this.pnltop.SuspendLayout();
			this.pnlbottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fshr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fzdr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fbz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fname.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fzjm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fstr1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// toolAdd
			// 
			this.toolAdd.AutoSize = false;
			this.toolAdd.Name = "toolAdd";
			this.toolAdd.Size = new System.Drawing.Size(44, 40);
			this.toolAdd.Text = "新增";
			this.toolAdd.ToolTipText = "新增";
			this.toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
			// 
			// toolCopy
			// 
			this.toolCopy.AutoSize = false;
			this.toolCopy.Name = "toolCopy";
			this.toolCopy.Size = new System.Drawing.Size(44, 40);
			this.toolCopy.Text = "复制";
			this.toolCopy.ToolTipText = "复制";
			this.toolCopy.Click += new System.EventHandler(this.toolCopy_Click);
			// 
			// toolSave
			// 
			this.toolSave.AutoSize = false;
			this.toolSave.Name = "toolSave";
			this.toolSave.Size = new System.Drawing.Size(44, 40);
			this.toolSave.Text = "保存";
			this.toolSave.ToolTipText = "保存";
			this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
			// 
			// toolEdit
			// 
			this.toolEdit.AutoSize = false;
			this.toolEdit.Name = "toolEdit";
			this.toolEdit.Size = new System.Drawing.Size(44, 40);
			this.toolEdit.Text = "修改";
			this.toolEdit.ToolTipText = "修改";
			this.toolEdit.Click += new System.EventHandler(this.toolEdit_Click);
			// 
			// toolSql
			// 
			this.toolSql.Name = "toolSql";
			this.toolSql.Size = new System.Drawing.Size(6, 43);
			// 
			// toolFirst
			// 
			this.toolFirst.AutoSize = false;
			this.toolFirst.Name = "toolFirst";
			this.toolFirst.Size = new System.Drawing.Size(44, 40);
			this.toolFirst.Text = "首单";
			this.toolFirst.ToolTipText = "首单";
			this.toolFirst.Click += new System.EventHandler(this.toolFirst_Click);
			// 
			// toolPreview
			// 
			this.toolPreview.AutoSize = false;
			this.toolPreview.Name = "toolPreview";
			this.toolPreview.Size = new System.Drawing.Size(44, 40);
			this.toolPreview.Text = "前单";
			this.toolPreview.ToolTipText = "前单";
			this.toolPreview.Click += new System.EventHandler(this.toolPreview_Click);
			// 
			// toolNext
			// 
			this.toolNext.AutoSize = false;
			this.toolNext.Name = "toolNext";
			this.toolNext.Size = new System.Drawing.Size(44, 40);
			this.toolNext.Text = "后单";
			this.toolNext.ToolTipText = "后单";
			this.toolNext.Click += new System.EventHandler(this.toolNext_Click);
			// 
			// toolEnd
			// 
			this.toolEnd.AutoSize = false;
			this.toolEnd.Name = "toolEnd";
			this.toolEnd.Size = new System.Drawing.Size(44, 40);
			this.toolEnd.Text = "尾单";
			this.toolEnd.ToolTipText = "尾单";
			this.toolEnd.Click += new System.EventHandler(this.toolEnd_Click);
			// 
			// toolABCDI
			// 
			this.toolABCDI.Name = "toolABCDI";
			this.toolABCDI.Size = new System.Drawing.Size(6, 43);
			// 
			// toolexit
			// 
			this.toolexit.AutoSize = false;
			this.toolexit.Name = "toolexit";
			this.toolexit.Size = new System.Drawing.Size(44, 40);
			this.toolexit.Text = "关闭";
			this.toolexit.ToolTipText = "关闭";
			this.toolexit.Click += new System.EventHandler(this.toolexit_Click);
			// 
			// toolMain
			// 
			this.toolMain.BackColor = System.Drawing.Color.White;
			this.toolMain.Font = new System.Drawing.Font("Tahoma", 11F);
			this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAdd,
            this.toolCopy,
            this.toolSave,
            this.toolEdit,
            this.toolSql,
            this.toolFirst,
            this.toolPreview,
            this.toolNext,
            this.toolEnd,
            this.toolABCDI,
            this.toolexit});
			this.toolMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolMain.Location = new System.Drawing.Point(3, 3);
			this.toolMain.Name = "toolMain";
			this.toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolMain.Size = new System.Drawing.Size(508, 43);
			this.toolMain.TabIndex = 4;
			this.toolMain.Text = "toolMain";
			// 
			// pnltop
			// 
			this.pnltop.Controls.Add(this.lbltitle);
			this.pnltop.Controls.Add(this.picsh);
			this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnltop.Location = new System.Drawing.Point(3, 46);
			this.pnltop.Name = "pnltop";
			this.pnltop.Padding = new System.Windows.Forms.Padding(3);
			this.pnltop.Size = new System.Drawing.Size(508, 46);
			this.pnltop.TabIndex = 0;
			// 
			// lbltitle
			// 
			this.lbltitle.AutoSize = true;
			this.lbltitle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbltitle.Location = new System.Drawing.Point(200, 13);
			this.lbltitle.Name = "lbltitle";
			this.lbltitle.Size = new System.Drawing.Size(129, 19);
			this.lbltitle.TabIndex = 19;
			this.lbltitle.Text = "资金收支摘要";
			// 
			// picsh
			// 
			this.picsh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.picsh.AutoSize = true;
			this.picsh.ForeColor = System.Drawing.Color.Red;
			this.picsh.Location = new System.Drawing.Point(442, 6);
			this.picsh.Name = "picsh";
			this.picsh.Size = new System.Drawing.Size(60, 20);
			this.picsh.TabIndex = 44;
			this.picsh.Text = "已审核";
			this.picsh.Visible = false;
			// 
			// pnlbottom
			// 
			this.pnlbottom.Controls.Add(this.lblshr);
			this.pnlbottom.Controls.Add(this.fshr);
			this.pnlbottom.Controls.Add(this.lblzdr);
			this.pnlbottom.Controls.Add(this.lblshrq);
			this.pnlbottom.Controls.Add(this.fzdr);
			this.pnlbottom.Controls.Add(this.fshrq);
			this.pnlbottom.Controls.Add(this.lblzdrq);
			this.pnlbottom.Controls.Add(this.fzdrq);
			this.pnlbottom.Controls.Add(this.labelControl19);
			this.pnlbottom.Controls.Add(this.fbz);
			this.pnlbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlbottom.Location = new System.Drawing.Point(3, 190);
			this.pnlbottom.Name = "pnlbottom";
			this.pnlbottom.Size = new System.Drawing.Size(508, 101);
			this.pnlbottom.TabIndex = 1;
			// 
			// lblshr
			// 
			this.lblshr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.lblshr.LineVisible = true;
			this.lblshr.Location = new System.Drawing.Point(19, 71);
			this.lblshr.Name = "lblshr";
			this.lblshr.Size = new System.Drawing.Size(45, 18);
			this.lblshr.TabIndex = 397;
			this.lblshr.Text = "审核人";
			// 
			// fshr
			// 
			this.fshr.EditValue = "";
			this.fshr.Location = new System.Drawing.Point(70, 68);
			this.fshr.Name = "fshr";
			this.fshr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fshr.Properties.Appearance.Options.UseFont = true;
			this.fshr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fshr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fshr.Properties.NullText = "";
			this.fshr.Properties.ReadOnly = true;
			this.fshr.Properties.View = this.gridView8;
			this.fshr.Size = new System.Drawing.Size(120, 24);
			this.fshr.TabIndex = 396;
			this.fshr.TabStop = false;
			// 
			// gridView8
			// 
			this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView8.Name = "gridView8";
			this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView8.OptionsView.ShowGroupPanel = false;
			// 
			// lblzdr
			// 
			this.lblzdr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.lblzdr.LineVisible = true;
			this.lblzdr.Location = new System.Drawing.Point(19, 41);
			this.lblzdr.Name = "lblzdr";
			this.lblzdr.Size = new System.Drawing.Size(45, 18);
			this.lblzdr.TabIndex = 395;
			this.lblzdr.Text = "制单人";
			// 
			// lblshrq
			// 
			this.lblshrq.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.lblshrq.LineVisible = true;
			this.lblshrq.Location = new System.Drawing.Point(198, 71);
			this.lblshrq.Name = "lblshrq";
			this.lblshrq.Size = new System.Drawing.Size(60, 18);
			this.lblshrq.TabIndex = 385;
			this.lblshrq.Text = "审核日期";
			// 
			// fzdr
			// 
			this.fzdr.EditValue = "";
			this.fzdr.Location = new System.Drawing.Point(70, 38);
			this.fzdr.Name = "fzdr";
			this.fzdr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fzdr.Properties.Appearance.Options.UseFont = true;
			this.fzdr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fzdr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fzdr.Properties.NullText = "";
			this.fzdr.Properties.ReadOnly = true;
			this.fzdr.Properties.View = this.gridView7;
			this.fzdr.Size = new System.Drawing.Size(120, 24);
			this.fzdr.TabIndex = 394;
			this.fzdr.TabStop = false;
			// 
			// gridView7
			// 
			this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView7.Name = "gridView7";
			this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView7.OptionsView.ShowGroupPanel = false;
			// 
			// fshrq
			// 
			this.fshrq.EditValue = null;
			this.fshrq.Enabled = false;
			this.fshrq.Location = new System.Drawing.Point(264, 68);
			this.fshrq.Name = "fshrq";
			this.fshrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fshrq.Properties.Appearance.Options.UseFont = true;
			this.fshrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fshrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fshrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fshrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.fshrq.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fshrq.Properties.ReadOnly = true;
			this.fshrq.Size = new System.Drawing.Size(183, 24);
			this.fshrq.TabIndex = 384;
			this.fshrq.TabStop = false;
			// 
			// lblzdrq
			// 
			this.lblzdrq.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.lblzdrq.LineVisible = true;
			this.lblzdrq.Location = new System.Drawing.Point(198, 41);
			this.lblzdrq.Name = "lblzdrq";
			this.lblzdrq.Size = new System.Drawing.Size(60, 18);
			this.lblzdrq.TabIndex = 383;
			this.lblzdrq.Text = "制单日期";
			// 
			// fzdrq
			// 
			this.fzdrq.EditValue = null;
			this.fzdrq.Enabled = false;
			this.fzdrq.Location = new System.Drawing.Point(264, 38);
			this.fzdrq.Name = "fzdrq";
			this.fzdrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fzdrq.Properties.Appearance.Options.UseFont = true;
			this.fzdrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fzdrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fzdrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fzdrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.fzdrq.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fzdrq.Properties.ReadOnly = true;
			this.fzdrq.Size = new System.Drawing.Size(183, 24);
			this.fzdrq.TabIndex = 382;
			this.fzdrq.TabStop = false;
			// 
			// labelControl19
			// 
			this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl19.LineVisible = true;
			this.labelControl19.Location = new System.Drawing.Point(34, 11);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(30, 18);
			this.labelControl19.TabIndex = 381;
			this.labelControl19.Text = "备注";
			// 
			// fbz
			// 
			this.fbz.EditValue = "";
			this.fbz.EnterMoveNextControl = true;
			this.fbz.Location = new System.Drawing.Point(70, 8);
			this.fbz.Name = "fbz";
			this.fbz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fbz.Properties.Appearance.Options.UseFont = true;
			this.fbz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fbz.Size = new System.Drawing.Size(377, 24);
			this.fbz.TabIndex = 0;
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl9.LineVisible = true;
			this.labelControl9.Location = new System.Drawing.Point(12, 105);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(60, 18);
			this.labelControl9.TabIndex = 5;
			this.labelControl9.Text = "收支摘要";
			// 
			// fname
			// 
			this.fname.EditValue = "";
			this.fname.EnterMoveNextControl = true;
			this.fname.Location = new System.Drawing.Point(78, 102);
			this.fname.Name = "fname";
			this.fname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fname.Properties.Appearance.Options.UseFont = true;
			this.fname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fname.Size = new System.Drawing.Size(377, 24);
			this.fname.TabIndex = 6;
			this.fname.Tag = "1,收支摘要";
			this.fname.EditValueChanged += new System.EventHandler(this.fname_EditValueChanged);
			// 
			// labelControl11
			// 
			this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl11.LineVisible = true;
			this.labelControl11.Location = new System.Drawing.Point(27, 135);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(45, 18);
			this.labelControl11.TabIndex = 7;
			this.labelControl11.Text = "助记码";
			// 
			// fzjm
			// 
			this.fzjm.EditValue = "";
			this.fzjm.EnterMoveNextControl = true;
			this.fzjm.Location = new System.Drawing.Point(78, 132);
			this.fzjm.Name = "fzjm";
			this.fzjm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fzjm.Properties.Appearance.Options.UseFont = true;
			this.fzjm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fzjm.Size = new System.Drawing.Size(377, 24);
			this.fzjm.TabIndex = 8;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl1.LineVisible = true;
			this.labelControl1.Location = new System.Drawing.Point(12, 165);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(60, 18);
			this.labelControl1.TabIndex = 9;
			this.labelControl1.Text = "收支方向";
			// 
			// fstr1
			// 
			this.fstr1.EditValue = "";
			this.fstr1.EnterMoveNextControl = true;
			this.fstr1.Location = new System.Drawing.Point(78, 162);
			this.fstr1.Name = "fstr1";
			this.fstr1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fstr1.Properties.Appearance.Options.UseFont = true;
			this.fstr1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fstr1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fstr1.Properties.Items.AddRange(new object[] {
            "收入",
            "支出"});
			this.fstr1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.fstr1.Size = new System.Drawing.Size(377, 24);
			this.fstr1.TabIndex = 10;
			this.fstr1.Tag = "1,收支方向";
			// 
			// b_szzy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(514, 294);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.fname);
			this.Controls.Add(this.labelControl11);
			this.Controls.Add(this.fzjm);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.fstr1);
			this.Controls.Add(this.pnlbottom);
			this.Controls.Add(this.pnltop);
			this.Controls.Add(this.toolMain);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "b_szzy";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Load += new System.EventHandler(this.b_Load);
			this.toolMain.ResumeLayout(false);
			this.toolMain.PerformLayout();
			this.pnltop.ResumeLayout(false);
			this.pnltop.PerformLayout();
			this.pnlbottom.ResumeLayout(false);
			this.pnlbottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fshr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fzdr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fbz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fname.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fzjm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fstr1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components = null;
		public ToolStripButton toolAdd;
		public ToolStripButton toolCopy;
		public ToolStripButton toolSave;
		public ToolStripButton toolEdit;
		public ToolStripButton toolFirst;
		public ToolStripButton toolPreview;
		public ToolStripButton toolNext;
		public ToolStripButton toolEnd;
		ToolStripButton toolexit;
		public ToolStripSeparator toolSql;
		public ToolStripSeparator toolABCDI;
		public ToolStrip toolMain;
		public Panel pnltop;
		Label picsh;
		Panel pnlbottom;
		public Label lbltitle;
		public DevExpress.XtraEditors.LabelControl lblshr;
		public DevExpress.XtraEditors.LabelControl lblzdr;
		public DevExpress.XtraEditors.LabelControl lblshrq;
		public DevExpress.XtraEditors.LabelControl lblzdrq;
		public DevExpress.XtraEditors.LabelControl labelControl19;
		public DevExpress.XtraEditors.TextEdit fbz;
		DevExpress.XtraGrid.Views.Grid.GridView gridView8;
		DevExpress.XtraGrid.Views.Grid.GridView gridView7;
		public DevExpress.XtraEditors.SearchLookUpEdit fshr;
		public DevExpress.XtraEditors.SearchLookUpEdit fzdr;
		public DevExpress.XtraEditors.DateEdit fshrq;
		public DevExpress.XtraEditors.DateEdit fzdrq;
		public DevExpress.XtraEditors.LabelControl labelControl9;
		public DevExpress.XtraEditors.TextEdit fname;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit fzjm;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Offers only 收入 and 支出, and text entry is disabled, so the value always comes from that
		/// list or from loadbill.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit fstr1;
	}
}
