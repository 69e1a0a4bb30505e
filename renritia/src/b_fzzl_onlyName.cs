/*
 * The record form of the name-only auxiliary data (商品品牌, 商品产地, 商品单位, 面料成分, 商品大类,
 * 快递类型 … one t_fzzl group each, b.fzzlGroupName), opened by list_fzzl_onlyName's 新增 and 查看
 * (b.fid = 0 for a new record, else the record to show, with the list's ids in fids for 首单…尾单).
 * It keeps a name (unique in the group), its 助记码 and a remark in a t_fzzl record (fdetails 1)
 * of the group b.fzzlGroupID, as the list (v_fzzl) and the goods form's lookups read them.
 */
using System; using System.Linq; using System.Data ; using System.Drawing ; using System.Windows.Forms ; using SqlServer ;namespace renritia {
public partial class b_fzzl_onlyName : Form {
	public md.all.bill b ; //the auxiliary-data bill of the list: table, group, the record on screen
	public int[] fids ;    //the ids 首单…尾单 page through
	int fid_index = 0 ;  //the place of b.fid in fids
	DataTable dt ;
	int[] hassamefids ;
	string qxtitle = "辅助资料" ;
	public ToolStripButton toolAdd ;
	public ToolStripButton toolCopy ;
	public ToolStripButton toolSave ;
	public ToolStripButton toolEdit ;
	public ToolStripSeparator toolSql ;
	public ToolStripButton toolPrintView ;
	public ToolStripButton toolPrint ;
	public ToolStripSeparator toolPrintI ;
	public ToolStripButton toolCheck ;
	public ToolStripButton toolUnCheck ;
	public ToolStripSeparator toolCheckI ;
	public ToolStripButton toolFirst ;
	public ToolStripButton toolPreview ;
	public ToolStripButton toolNext ;
	public ToolStripButton toolEnd ;
	public ToolStripSeparator toolABCDI ;
	public ToolStripSplitButton toolSet ;
	public ToolStripSeparator toolSetI ;
	public ToolStripButton toolexit ;
	public ToolStripMenuItem toolsetprint ;
	public ToolStrip toolMain ;
	public Panel pnltop ;
	PictureBox picsh ;
	Panel pnlbottom ;
	public Label lbltitle ;
	public Label lbl1 ;
	public Label lbl2 ;
	public DevExpress.XtraEditors.LabelControl lblshr ;
	public DevExpress.XtraEditors.LabelControl lblzdr ;
	public DevExpress.XtraEditors.LabelControl lblshrq ;
	public DevExpress.XtraEditors.LabelControl lblzdrq ;
	public DevExpress.XtraEditors.LabelControl labelControl19 ;
	public DevExpress.XtraEditors.TextEdit fbz ;
	DevExpress.XtraGrid.Views.Grid.GridView gridView8 ;
	DevExpress.XtraGrid.Views.Grid.GridView gridView7 ;
	public DevExpress.XtraEditors.SearchLookUpEdit fshr ;
	public DevExpress.XtraEditors.SearchLookUpEdit fzdr ;
	public DevExpress.XtraEditors.DateEdit fshrq ;
	public DevExpress.XtraEditors.DateEdit fzdrq ;
	DevExpress.XtraEditors.LabelControl labelControl1 ;
	DevExpress.XtraEditors.TextEdit fname ;
	DevExpress.XtraEditors.LabelControl labelControl2 ;
	DevExpress.XtraEditors.TextEdit fzjm ;
	System.ComponentModel.IContainer components = null ;
	/// <summary>
	/// Resolves the group id from b.fzzlGroupName before either branch runs, because get_fids, bcq
	/// and toolSave all filter or write by b.fzzlGroupID. The lookups are bound before loadbill
	/// sets their EditValue. b.fid picks the path: 0 clears the form for a new record, any other
	/// value loads that record.
	/// </summary>
	public b_fzzl_onlyName(md.all.bill _b)
	{
		InitializeComponent();
		
		b = _b ;
		md.all.dev.bandSearchLookUpEdit("用户",fzdr)  ;
		md.all.dev.bandSearchLookUpEdit("用户",fshr)  ;
		
		b.fzzlGroupID = md.all.sys.getfzzlid(b.fzzlGroupName)  ;
		
		this.Text = b.fzzlGroupName ;
		lbltitle.Text = b.fzzlGroupName  ;
		
		b.billform = this ;
		if (b.fid == 0){  //a new record
			toolAdd_Click(null,null)  ;
		}else {           //the record b.fid
			loadbill()  ;
		}
		
		b.addbillset(this,true,false,false,false) ;
	}
	public void b_Load(Object sender,EventArgs e)
	{
	}
	
	/// <summary>
	/// Fills the form from the one row whose fid is b.fid, so b.fid must name an existing row, or
	/// Rows[0] throws. It then sets the toolbar and the read-only state from the approval and the
	/// user's right.
	/// </summary>
	public void loadbill()
	{
		md.all.bill.clearbill(this)  ;
		md.all.bill.seteditreadonly(this,false)  ;
		dt = SqlDb.GetTable("select * from "+b.ftbl+" where fid=@p0",b.fid)  ;
		// showdataing is 1 only while the fields are filled from the row. fzjm is set after fname,
		// so the stored 助记码 replaces the one fname_EditValueChanged computes.
		b.showdataing = 1 ;
		fname.Text = dt.Rows[0]["fname"].ToString() ;
		fzjm.Text = dt.Rows[0]["fzjm"].ToString() ;
		fbz.Text = dt.Rows[0]["fbz"].ToString() ;
		fzdr.EditValue = dt.Rows[0]["fzdr"]  ;
		fzdrq.EditValue = dt.Rows[0]["fzdrq"] ;
		fshr.EditValue = dt.Rows[0]["fshr"]  ;
		fshrq.EditValue = dt.Rows[0]["fshrq"] ;
		b.showdataing = 0 ;
		// A record counts as approved when the 审核人 lookup shows a name, and an approved record is
		// always read-only.
		if (fshr.Text != "")
		{  //approved
			b.settoolenable("审核") ;
			picsh.Visible = true ;
			md.all.bill.seteditreadonly(this,true) ;
		}else {
			b.settoolenable("修改");
			picsh.Visible = false ;
			// A result of 0 from getRight under qxtile.ren, checked against the record's maker
			// fzdr, means the user may not change this record.
			if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.ren,Convert.ToInt32(fzdr.EditValue),false) == 0 )
			{ //no right to change it: view only
				b.settoolenable("查看")  ;
				md.all.bill.seteditreadonly(this,true) ;
			}
		}
		// Puts fid_index on the shown record so that 前单 and 后单 step from it.
		if (fids != null ) fid_index = md.all.getPosOfVar(fids,b.fid) ;
	}
	void fname_EditValueChanged(Object sender,EventArgs e)
	{
		// Rebuilds the 助记码 from the trimmed name on every change, so any hand-typed 助记码 is
		// overwritten once the name is edited again.
		fzjm.Text = md.all.getSpells(this.fname.Text.Trim()) ;
	}
	/// <summary>
	/// _vid is the fid to leave out of the search. toolEdit passes b.fid so a record does not clash
	/// with itself, and toolSave passes 0. The search overwrites the shared dt.
	/// </summary>
	bool bcq(int _vid)  //false (with an alert) when another record of the group has this name
	{
		dt = SqlDb.GetTable("select fid from "+b.ftbl+" where fsjz=@p0 and fname=@p1 and fid<>@p2 and fdetails=1",b.fzzlGroupID,fname.Text.Trim(),_vid) ;
		if (dt.Rows.Count > 0) { md.all.alert("已存在相同的名称！",3) ; return false ; }
		return true ;
	}
	/// <summary>
	/// The right level picks the rows. 0 gives an empty fids, 1 gives only the records this user
	/// made, and any other value gives the whole group. Rows are ordered by fid ascending.
	/// </summary>
	private void get_fids()   //the records of the group the user may see
	{
		int right = md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.liu,0,false) ;
		if (right == 0)
		{
			fids = new int[0] ;
			dt = null ;
		}else if (right == 1)
		{
			dt = SqlDb.GetTable("select fid from "+b.ftbl+" where fzdr=@p0 and fsjz=@p1 and fdetails=1 order by fid asc",md.all.sys.userid,b.fzzlGroupID) ;
		}else
		{
			dt = SqlDb.GetTable("select fid from "+b.ftbl+" where fsjz=@p0 and fdetails=1 order by fid asc",b.fzzlGroupID) ;
		}
		if (dt != null && dt.Rows.Count != 0)
		{
			hassamefids = new int[dt.Rows.Count] ;
			for (int i = 0 ; i < dt.Rows.Count ; i ++)
			{
				hassamefids[i] = Convert.ToInt32(dt.Rows[i][0]) ;
			}
			fids = md.all.getFids(hassamefids) ;
		}
		// fid_index is set to one past the last id. With 5 ids it becomes 5, so 前单 steps to index
		// 4, the last record. 后单 and 尾单 are disabled because fids[5] would be out of range.
		if (fids == null)  fid_index = 0 ;
		else fid_index = fids.Count () ;
		toolNext.Enabled = false ;
		toolEnd.Enabled = false ;
	}
	/// <summary>
	/// Refreshes fids first, then clears the fields. b.fid = 0 marks the form as a new record that
	/// 保存 will insert.
	/// </summary>
	public void toolAdd_Click(Object sender,EventArgs e)   //新增
	{
		get_fids() ;
		md.all.bill.seteditreadonly(this,false) ;
		md.all.bill.clearbill(this)  ;
		b.fid = 0    ;
		fzdr.EditValue = md.all.sys.userid ;
		fzdrq.Text = md.all.sql.getSqlLongDate() ;
		fshr.EditValue = null ;
		fshrq.EditValue = null   ;
		b.settoolenable("新增")   ;
		picsh.Visible = false ;
		md.all.bill.resetbillfocuse(this) ;
	}
	/// <summary>
	/// Keeps every field on screen but drops the id and the approval, so 保存 inserts a new record.
	/// bcq(0) finds the source record's name, so the copy is refused until its name is changed.
	/// </summary>
	public void toolCopy_Click(Object sender,EventArgs e) //复制
	{
		md.all.bill.seteditreadonly(this,false) ;
		b.fid = 0    ;
		fzdr.EditValue = md.all.sys.userid ;
		fzdrq.Text = md.all.sql.getSqlLongDate() ;
		fshr.EditValue = null ;
		fshrq.EditValue = null   ;
		b.settoolenable("复制")   ;
		picsh.Visible = false ;
		md.all.bill.resetbillfocuse(this) ;
	}
	/// <summary>
	/// Inserts a new row. getMaxID supplies the id, fdetails is fixed at 1 and fsjz is the group,
	/// which are the same filters bcq and get_fids read. The 制单日期 is taken again just before the
	/// insert.
	/// </summary>
	public void toolSave_Click(Object sender,EventArgs e) //保存
	{
		if (md.all.chkdogrs("t_iostock","t_iocw")) return ; //another connection is writing the documents
		if (!md.all.bill.checkmust(this)) return ; //the required fields
		if (!bcq(0)) return ;
		b.fid = md.all.bill.getMaxID(1,b.ftbl) ;
		fzdrq.Text = md.all.sql.getSqlLongDate() ;
		SqlDb.Execute(" insert into "+b.ftbl+" (fid,fname,fzjm,fbz,fzdr,fzdrq,fsjz,fdetails) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,1)",
			b.fid,fname.Text.Trim(),fzjm.Text.Trim(),fbz.Text,Convert.ToInt32(fzdr.EditValue),fzdrq.EditValue,b.fzzlGroupID) ;
		if (b.fmsgsave == 1) { md.all.alert("保存成功！",1);}
		
		b.settoolenable("保存")   ;
		if (b.fshbz == "自动审核")	  toolCheck_Click(null,null)  ;          //approve on save
		if (b.fsavetoautoprint == 1)  toolPrint_Click(null,null) ;   //print on save
		// Without auto-new, get_fids reloads the ids so the new record can be paged to. fid_index
		// then points past the end again.
		if (b.fsavetoautonew == 1)    toolAdd_Click(null,null)    ;  //a new one after saving
		else get_fids() ;
	}
	/// <summary>
	/// Updates only the name, the 助记码 and the remark. The maker, the dates and the approval stay as
	/// they are. The right check and the uniqueness check run before the write.
	/// </summary>
	public void toolEdit_Click(Object sender,EventArgs e) //修改
	{
		if (md.all.chkdogrs("t_iostock","t_iocw")) return ;
		if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.ren,Convert.ToInt32(this.fzdr.EditValue),true) == 0) return ;
		if (!md.all.bill.checkmust(this)) return ;
		if (!bcq(b.fid)) return ;
		SqlDb.Execute(" update "+b.ftbl+" set fname=@p0,fzjm=@p1,fbz=@p2 where fid=@p3",
			fname.Text.Trim(),fzjm.Text.Trim(),fbz.Text,b.fid) ;
		if (b.fmsgedit == 1)  md.all.alert("修改成功！",1)  ;
		b.settoolenable("修改")   ;
		if (b.fedittoautosh == 1) toolCheck_Click(null,null)   ;                  //approve after a change
	}
	public void toolPrintView_Click(Object sender,EventArgs e) //预览
	{
		if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.dayin,Convert.ToInt32(this.fzdr.EditValue),true) == 0) return ;
		mydm.printviewbill(b)   ;
	}
	public void toolPrint_Click(Object sender,EventArgs e)//打印
	{
		if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.dayin,Convert.ToInt32(this.fzdr.EditValue),true) == 0) return ;
		mydm.printbill(b)   ;
	}
	/// <summary>
	/// Writes the approver and the server's getdate() to the row. The screen shows getSqlLongDate,
	/// which is a separate read of the date. After approval the fields are locked and the toolbar
	/// is switched to its 审核 state.
	/// </summary>
	public void toolCheck_Click(Object sender,EventArgs e)//审核
	{
		if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.shenhe,Convert.ToInt32(this.fzdr.EditValue),true) == 0) return ;
		SqlDb.Execute(" update "+b.ftbl+" set fshr=@p0,fshrq=getdate() where fid=@p1",md.all.sys.userid,b.fid) ;
		fshr.EditValue = md.all.sys.userid  ;
		fshrq.Text = md.all.sql.getSqlLongDate()    ;
		if (b.fmsgsh == 1) md.all.alert("审核成功！",1)  ;
		md.all.bill.seteditreadonly(this,true) ;
		picsh.Visible = true ;
		b.settoolenable("审核")   ;
	}
	public void toolUnCheck_Click(Object sender,EventArgs e)//反审
	{
		// Undoing approval stores fshr as 0, not NULL, and clears fshrq. The fields become
		// editable again.
		if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.fshenhe,Convert.ToInt32(this.fzdr.EditValue),true) == 0) return ;
		SqlDb.Execute(" update "+b.ftbl+" set fshr=0,fshrq=null where fid=@p0",b.fid) ;
		fshr.EditValue = null  ;
		fshrq.EditValue = null    ;
		if (b.fmsgfs == 1) md.all.alert("反审成功！",1)  ;
		md.all.bill.seteditreadonly(this,false) ;
		picsh.Visible = false ;
		b.settoolenable("反审")   ;
	}
	/// <summary>
	/// A null fids returns silently, while an empty fids raises an alert. The same two guards open
	/// each paging handler.
	/// </summary>
	public void toolFirst_Click(Object sender,EventArgs e) //首单
	{
		 if (fids == null) return ;
		 if (fids.Count() == 0) { md.all.alert("没有发现单据！",4);return ;}
		 fid_index = 0 ;
		 b.fid = fids[fid_index] ;
		 loadbill() ;
		 toolFirst.Enabled = false ;
		 toolPreview.Enabled = false ;
		 toolNext.Enabled = true ;
		 toolEnd.Enabled = true ;
	}
	public void toolPreview_Click(Object sender,EventArgs e) //前单
	{
		 if (fids == null) return ;
		 if (fids.Count() == 0) { md.all.alert("没有发现单据！",4);return ;}
		 // At index 0 the index stays 0, so 前单 reloads the first record.
		 if (fid_index > 0) fid_index -- ;
		 b.fid = fids[fid_index] ;
		 loadbill() ;
		 toolFirst.Enabled = fid_index != 0 ;
		 toolPreview.Enabled = fid_index != 0 ;
		 toolNext.Enabled = true ;
		 toolEnd.Enabled = true ;
	}
	public void toolNext_Click(Object sender,EventArgs e) //后单
	{
		 if (fids == null) return ;
		 if (fids.Count() == 0) { md.all.alert("没有发现单据！",4);return ;}
		 // At the last index the index stays, so 后单 reloads the last record.
		 if (fid_index < fids.Count() - 1) fid_index ++ ;
		 b.fid = fids[fid_index] ;
		 loadbill() ;
		 toolFirst.Enabled = true ;
		 toolPreview.Enabled = true ;
		 toolNext.Enabled = fid_index != fids.Count() - 1 ;
		 toolEnd.Enabled = fid_index != fids.Count() - 1 ;
	}
	public void toolEnd_Click(Object sender,EventArgs e) //尾单
	{
		 if (fids == null) return ;
		 if (fids.Count() == 0) { md.all.alert("没有发现单据！",4);return ;}
		 fid_index = fids.Count() - 1 ;
		 b.fid = fids[fid_index] ;
		 loadbill() ;
		 toolFirst.Enabled = true ;
		 toolPreview.Enabled = true ;
		 toolNext.Enabled = false ;
		 toolEnd.Enabled = false ;
	}
	/// <summary>
	/// Reaches through reflection to the control two levels up, which is expected to be the hosting
	/// tab control. It removes the tab page holding this form and selects the page before the one
	/// that was selected. The inner catch ignores a failed selection, such as index -1. The outer
	/// catch covers a form not hosted in tabs, for example when Parent is null. Close always runs.
	/// </summary>
	public void toolexit_Click(Object sender,EventArgs e) //关闭
	{
		try {
			 Object mytm = (Object) this.Parent ;
			 Object mytp = (Object) this.Parent.Parent ; //the tab control hosting the form
			 int i = (int)mytp.GetType().InvokeMember("SelectedTabPageIndex",
			 System.Reflection.BindingFlags.GetProperty, null, mytp, null) ;
			 i = i - 1 ;
			 mytp.GetType().InvokeMember("Remove", System.Reflection.BindingFlags.InvokeMethod, null,
			 mytp.GetType().InvokeMember("TabPages", System.Reflection.BindingFlags.GetProperty, null, mytp, null),
			 new Object[]{mytm});
			 try {
			 	 mytp.GetType().InvokeMember("SelectedTabPageIndex",
			 	 System.Reflection.BindingFlags.SetProperty, null, mytp,new Object[]{i})  ;
			 } catch {  }
		} catch {}
		this.Close() ;
	}
	
	/// <summary>
	/// Opens the print-template manager modally for this bill.
	/// </summary>
	private void toolsetprint_Click(object sender, EventArgs e)
	{
		setprint f1 = new setprint(b) ;
		f1.StartPosition = FormStartPosition.CenterScreen;
		f1.ShowDialog() ;
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Lays out the toolbar, the title panel with the hidden 审核 picture, the bottom panel with the
	/// remark, maker and approver fields, and the name and 助记码 fields. The print and approval
	/// buttons start hidden. The maker, approver and date editors are read-only.
	/// </summary>
	void InitializeComponent()
	{
		this.toolAdd = new System.Windows.Forms.ToolStripButton();
		this.toolCopy = new System.Windows.Forms.ToolStripButton();
		this.toolSave = new System.Windows.Forms.ToolStripButton();
		this.toolEdit = new System.Windows.Forms.ToolStripButton();
		this.toolSql = new System.Windows.Forms.ToolStripSeparator();
		this.toolPrintView = new System.Windows.Forms.ToolStripButton();
		this.toolPrint = new System.Windows.Forms.ToolStripButton();
		this.toolPrintI = new System.Windows.Forms.ToolStripSeparator();
		this.toolCheck = new System.Windows.Forms.ToolStripButton();
		this.toolUnCheck = new System.Windows.Forms.ToolStripButton();
		this.toolCheckI = new System.Windows.Forms.ToolStripSeparator();
		this.toolFirst = new System.Windows.Forms.ToolStripButton();
		this.toolPreview = new System.Windows.Forms.ToolStripButton();
		this.toolNext = new System.Windows.Forms.ToolStripButton();
		this.toolEnd = new System.Windows.Forms.ToolStripButton();
		this.toolABCDI = new System.Windows.Forms.ToolStripSeparator();
		this.toolSet = new System.Windows.Forms.ToolStripSplitButton();
		this.toolSetI = new System.Windows.Forms.ToolStripSeparator();
		this.toolexit = new System.Windows.Forms.ToolStripButton();
		this.toolsetprint = new System.Windows.Forms.ToolStripMenuItem();
		this.toolMain = new System.Windows.Forms.ToolStrip();
		this.pnltop = new System.Windows.Forms.Panel();
		this.lbltitle = new System.Windows.Forms.Label();
		this.lbl1 = new System.Windows.Forms.Label();
		this.lbl2 = new System.Windows.Forms.Label();
		this.picsh = new System.Windows.Forms.PictureBox();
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
		this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
		this.fname = new DevExpress.XtraEditors.TextEdit();
		this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
		this.fzjm = new DevExpress.XtraEditors.TextEdit();
		this.toolMain.SuspendLayout();
		this.pnltop.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.picsh)).BeginInit();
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
		this.SuspendLayout();
		// 
		// toolAdd
		// 
		this.toolAdd.AutoSize = false;
		this.toolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolAdd.Name = "toolAdd";
		this.toolAdd.Size = new System.Drawing.Size(44, 40);
		this.toolAdd.Text = "新增";
		this.toolAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolAdd.ToolTipText = "新增";
		this.toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
		// 
		// toolCopy
		// 
		this.toolCopy.AutoSize = false;
		this.toolCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolCopy.Name = "toolCopy";
		this.toolCopy.Size = new System.Drawing.Size(44, 40);
		this.toolCopy.Text = "复制";
		this.toolCopy.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolCopy.ToolTipText = "复制";
		this.toolCopy.Click += new System.EventHandler(this.toolCopy_Click);
		// 
		// toolSave
		// 
		this.toolSave.AutoSize = false;
		this.toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolSave.Name = "toolSave";
		this.toolSave.Size = new System.Drawing.Size(44, 40);
		this.toolSave.Text = "保存";
		this.toolSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolSave.ToolTipText = "保存";
		this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
		// 
		// toolEdit
		// 
		this.toolEdit.AutoSize = false;
		this.toolEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolEdit.Name = "toolEdit";
		this.toolEdit.Size = new System.Drawing.Size(44, 40);
		this.toolEdit.Text = "保存";
		this.toolEdit.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolEdit.ToolTipText = "修改";
		this.toolEdit.Click += new System.EventHandler(this.toolEdit_Click);
		// 
		// toolSql
		// 
		this.toolSql.Name = "toolSql";
		this.toolSql.Size = new System.Drawing.Size(6, 43);
		// 
		// toolPrintView
		// 
		this.toolPrintView.AutoSize = false;
		this.toolPrintView.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolPrintView.Name = "toolPrintView";
		this.toolPrintView.Size = new System.Drawing.Size(44, 40);
		this.toolPrintView.Text = "预览";
		this.toolPrintView.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolPrintView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolPrintView.ToolTipText = "预览";
		this.toolPrintView.Visible = false;
		this.toolPrintView.Click += new System.EventHandler(this.toolPrintView_Click);
		// 
		// toolPrint
		// 
		this.toolPrint.AutoSize = false;
		this.toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolPrint.Name = "toolPrint";
		this.toolPrint.Size = new System.Drawing.Size(44, 40);
		this.toolPrint.Text = "打印";
		this.toolPrint.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolPrint.ToolTipText = "打印";
		this.toolPrint.Visible = false;
		this.toolPrint.Click += new System.EventHandler(this.toolPrint_Click);
		// 
		// toolPrintI
		// 
		this.toolPrintI.Name = "toolPrintI";
		this.toolPrintI.Size = new System.Drawing.Size(6, 43);
		this.toolPrintI.Visible = false;
		// 
		// toolCheck
		// 
		this.toolCheck.AutoSize = false;
		this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolCheck.Name = "toolCheck";
		this.toolCheck.Size = new System.Drawing.Size(44, 40);
		this.toolCheck.Text = "审核";
		this.toolCheck.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolCheck.ToolTipText = "审核";
		this.toolCheck.Visible = false;
		this.toolCheck.Click += new System.EventHandler(this.toolCheck_Click);
		// 
		// toolUnCheck
		// 
		this.toolUnCheck.AutoSize = false;
		this.toolUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolUnCheck.Name = "toolUnCheck";
		this.toolUnCheck.Size = new System.Drawing.Size(44, 40);
		this.toolUnCheck.Text = "反审";
		this.toolUnCheck.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolUnCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolUnCheck.ToolTipText = "反审";
		this.toolUnCheck.Visible = false;
		this.toolUnCheck.Click += new System.EventHandler(this.toolUnCheck_Click);
		// 
		// toolCheckI
		// 
		this.toolCheckI.Name = "toolCheckI";
		this.toolCheckI.Size = new System.Drawing.Size(6, 43);
		this.toolCheckI.Visible = false;
		// 
		// toolFirst
		// 
		this.toolFirst.AutoSize = false;
		this.toolFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolFirst.Name = "toolFirst";
		this.toolFirst.Size = new System.Drawing.Size(44, 40);
		this.toolFirst.Text = "首单";
		this.toolFirst.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolFirst.ToolTipText = "首单";
		this.toolFirst.Click += new System.EventHandler(this.toolFirst_Click);
		// 
		// toolPreview
		// 
		this.toolPreview.AutoSize = false;
		this.toolPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolPreview.Name = "toolPreview";
		this.toolPreview.Size = new System.Drawing.Size(44, 40);
		this.toolPreview.Text = "前单";
		this.toolPreview.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolPreview.ToolTipText = "前单";
		this.toolPreview.Click += new System.EventHandler(this.toolPreview_Click);
		// 
		// toolNext
		// 
		this.toolNext.AutoSize = false;
		this.toolNext.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolNext.Name = "toolNext";
		this.toolNext.Size = new System.Drawing.Size(44, 40);
		this.toolNext.Text = "后单";
		this.toolNext.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolNext.ToolTipText = "后单";
		this.toolNext.Click += new System.EventHandler(this.toolNext_Click);
		// 
		// toolEnd
		// 
		this.toolEnd.AutoSize = false;
		this.toolEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolEnd.Name = "toolEnd";
		this.toolEnd.Size = new System.Drawing.Size(44, 40);
		this.toolEnd.Text = "尾单";
		this.toolEnd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolEnd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolEnd.ToolTipText = "尾单";
		this.toolEnd.Click += new System.EventHandler(this.toolEnd_Click);
		// 
		// toolABCDI
		// 
		this.toolABCDI.Name = "toolABCDI";
		this.toolABCDI.Size = new System.Drawing.Size(6, 43);
		// 
		// toolSet
		// 
		this.toolSet.AutoSize = false;
		this.toolSet.DropDownButtonWidth = 27;
		this.toolSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsetprint});
		this.toolSet.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolSet.Name = "toolSet";
		this.toolSet.Size = new System.Drawing.Size(70, 40);
		this.toolSet.Text = "设置";
		this.toolSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		// 
		// toolsetprint
		// 
		this.toolsetprint.Name = "toolsetprint";
		this.toolsetprint.Size = new System.Drawing.Size(166, 22);
		this.toolsetprint.Text = "打印模版管理";
		this.toolsetprint.Click += new System.EventHandler(this.toolsetprint_Click);
		// 
		// toolSetI
		// 
		this.toolSetI.Name = "toolSetI";
		this.toolSetI.Size = new System.Drawing.Size(6, 43);
		// 
		// toolexit
		// 
		this.toolexit.AutoSize = false;
		this.toolexit.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolexit.Name = "toolexit";
		this.toolexit.Size = new System.Drawing.Size(44, 40);
		this.toolexit.Text = "关闭";
		this.toolexit.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		this.toolexit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            this.toolPrintView,
            this.toolPrint,
            this.toolPrintI,
            this.toolCheck,
            this.toolUnCheck,
            this.toolCheckI,
            this.toolFirst,
            this.toolPreview,
            this.toolNext,
            this.toolEnd,
            this.toolABCDI,
            this.toolSet,
            this.toolSetI,
            this.toolexit});
		this.toolMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
		this.toolMain.Location = new System.Drawing.Point(3, 3);
		this.toolMain.Name = "toolMain";
		this.toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
		this.toolMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.toolMain.Size = new System.Drawing.Size(508, 43);
		this.toolMain.TabIndex = 102;
		this.toolMain.Text = "toolMain";
		// 
		// pnltop
		// 
		this.pnltop.Controls.Add(this.lbltitle);
		this.pnltop.Controls.Add(this.lbl1);
		this.pnltop.Controls.Add(this.lbl2);
		this.pnltop.Controls.Add(this.picsh);
		this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
		this.pnltop.Location = new System.Drawing.Point(3, 46);
		this.pnltop.Name = "pnltop";
		this.pnltop.Padding = new System.Windows.Forms.Padding(3);
		this.pnltop.Size = new System.Drawing.Size(508, 46);
		this.pnltop.TabIndex = 101;
		// 
		// lbltitle
		// 
		this.lbltitle.AutoSize = true;
		this.lbltitle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.lbltitle.Location = new System.Drawing.Point(190, 13);
		this.lbltitle.Name = "lbltitle";
		this.lbltitle.Size = new System.Drawing.Size(129, 19);
		this.lbltitle.TabIndex = 19;
		this.lbltitle.Text = "辅助资料";
		// 
		// lbl1
		// 
		this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
		this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lbl1.Location = new System.Drawing.Point(224, 33);
		this.lbl1.Name = "lbl1";
		this.lbl1.Size = new System.Drawing.Size(3, 1);
		this.lbl1.TabIndex = 18;
		// 
		// lbl2
		// 
		this.lbl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
		this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lbl2.Location = new System.Drawing.Point(224, 37);
		this.lbl2.Name = "lbl2";
		this.lbl2.Size = new System.Drawing.Size(3, 1);
		this.lbl2.TabIndex = 17;
		// 
		// picsh
		// 
		this.picsh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.picsh.Location = new System.Drawing.Point(442, 6);
		this.picsh.Name = "picsh";
		this.picsh.Size = new System.Drawing.Size(60, 20);
		this.picsh.TabIndex = 44;
		this.picsh.TabStop = false;
		this.picsh.Visible = false;
		// 
		// pnlbottom
		// 
		this.pnlbottom.Controls.Add(this.labelControl19);
		this.pnlbottom.Controls.Add(this.fbz);
		this.pnlbottom.Controls.Add(this.lblzdr);
		this.pnlbottom.Controls.Add(this.fzdr);
		this.pnlbottom.Controls.Add(this.lblzdrq);
		this.pnlbottom.Controls.Add(this.fzdrq);
		this.pnlbottom.Controls.Add(this.lblshr);
		this.pnlbottom.Controls.Add(this.fshr);
		this.pnlbottom.Controls.Add(this.lblshrq);
		this.pnlbottom.Controls.Add(this.fshrq);
		this.pnlbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.pnlbottom.Location = new System.Drawing.Point(3, 167);
		this.pnlbottom.Name = "pnlbottom";
		this.pnlbottom.Size = new System.Drawing.Size(508, 101);
		this.pnlbottom.TabIndex = 100;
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
		this.fbz.Size = new System.Drawing.Size(378, 24);
		this.fbz.TabIndex = 0;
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
		this.fzdrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
		this.fzdrq.Properties.Mask.UseMaskAsDisplayFormat = true;
		this.fzdrq.Properties.ReadOnly = true;
		this.fzdrq.Size = new System.Drawing.Size(183, 24);
		this.fzdrq.TabIndex = 382;
		this.fzdrq.TabStop = false;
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
		this.fshrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
		this.fshrq.Properties.Mask.UseMaskAsDisplayFormat = true;
		this.fshrq.Properties.ReadOnly = true;
		this.fshrq.Size = new System.Drawing.Size(183, 24);
		this.fshrq.TabIndex = 384;
		this.fshrq.TabStop = false;
		// 
		// labelControl1
		// 
		this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.labelControl1.LineVisible = true;
		this.labelControl1.Location = new System.Drawing.Point(12, 105);
		this.labelControl1.Name = "labelControl1";
		this.labelControl1.Size = new System.Drawing.Size(60, 18);
		this.labelControl1.TabIndex = 411;
		this.labelControl1.Text = "名称";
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
		this.fname.TabIndex = 1;
		this.fname.Tag = "1,名称";
		this.fname.EditValueChanged += new System.EventHandler(this.fname_EditValueChanged);
		// 
		// labelControl2
		// 
		this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.labelControl2.LineVisible = true;
		this.labelControl2.Location = new System.Drawing.Point(12, 135);
		this.labelControl2.Name = "labelControl2";
		this.labelControl2.Size = new System.Drawing.Size(60, 18);
		this.labelControl2.TabIndex = 412;
		this.labelControl2.Text = "助记码";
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
		this.fzjm.TabIndex = 2;
		this.fzjm.Tag = "";
		// 
		// b_fzzl_onlyName
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(514, 271);
		this.Controls.Add(this.labelControl1);
		this.Controls.Add(this.fname);
		this.Controls.Add(this.labelControl2);
		this.Controls.Add(this.fzjm);
		this.Controls.Add(this.pnlbottom);
		this.Controls.Add(this.pnltop);
		this.Controls.Add(this.toolMain);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "b_fzzl_onlyName";
		this.Padding = new System.Windows.Forms.Padding(3);
		this.Load += new System.EventHandler(this.b_Load);
		this.toolMain.ResumeLayout(false);
		this.toolMain.PerformLayout();
		this.pnltop.ResumeLayout(false);
		this.pnltop.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.picsh)).EndInit();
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
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}}
