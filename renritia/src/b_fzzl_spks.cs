/*
 * Provides a data-entry window for one group of auxiliary records held in the table named by
 * b.ftbl. Each record has a name, a category, a subcategory, a remark, creator and auditor fields,
 * and several hidden extra fields. The constructor binds the lookups and works out the group id.
 * It then either clears the form for a new record or calls loadbill to show record b.fid. The
 * toolbar handlers build SQL text and send it through md.all.sql.procUpdate, checking rights first
 * through md.all.sys.getRight with qxtitle. All handlers share b, the field holding the current
 * id, and get_fids fills fids and fid_index so the First, Previous, Next and End buttons can step
 * through the records the user may browse.
 */
using System; using System.Linq; using System.Collections.Generic; using System.Data ; using System.Drawing ; using System.Drawing.Imaging ; using System.IO ; using FastReport ; using System.Text ;using System.Windows.Forms ;using md ;namespace renritia {
/// <summary>
/// Most handlers are public so the shared bill code reached through b, which receives this form as
/// b.billform, can reach the buttons and editors.
/// </summary>
public class b_fzzl_spks : Form {
	public md.all.bill b ; //bill类是当前数据的抽象，包括ID数组 辅助资料的大组id 调用者的form 所指向的表名和所操作的记录的id等
	/// <summary>
	/// Sorted ids of the records the user may browse, filled by get_fids. While it is null, the
	/// four navigation handlers return at once.
	/// </summary>
	public int[] fids ;    //当前数据位置
	/// <summary>
	/// After get_fids this equals fids.Count(), which is one past the last entry and marks an
	/// unsaved record. For example, with 3 ids the index is 3, so Previous moves to index 2, the
	/// last record.
	/// </summary>
	int fid_index = 0 ;  //当前在arry数组中的序号
	DataTable dt ;  //ID Array
	DataTable dt1 ;  //ID Array
	/// <summary>
	/// Raw ids read row by row in get_fids before md.all.getFids turns them into fids.
	/// </summary>
	int[] hassamefids ;
	/// <summary>
	/// Holds the SQL text built by the save, edit, audit and unaudit handlers just before it is
	/// passed to procUpdate.
	/// </summary>
	string action = "" ;
	/// <summary>
	/// Rights title used in every permission check on this form.
	/// </summary>
	string qxtitle = "辅助资料" ;
	string qxtitle1  ;
	public ToolStripButton toolAdd ;
	public ToolStripButton toolCopy ;
	public ToolStripButton toolSave ;
	public ToolStripButton toolEdit ;
	public ToolStripButton toolPrintView ;
	public ToolStripButton toolPrint;
	public ToolStripButton toolCheck;
	public ToolStripButton toolUnCheck;
	public ToolStripButton toolFirst ;
	public ToolStripButton toolPreview ;
	public ToolStripButton toolNext ;
	public ToolStripButton toolEnd ;
	public ToolStripSplitButton toolSet;
	ToolStripButton toolexit ;
	
	public ToolStrip toolMain ;
	public Panel pnltop ;
	PictureBox picsh;
	Panel pnlbottom ;
	public DevExpress.XtraEditors.LabelControl lblshr;
	public DevExpress.XtraEditors.LabelControl lblzdr;
	public DevExpress.XtraEditors.LabelControl lblshrq;
	public DevExpress.XtraEditors.LabelControl lblzdrq;
	public DevExpress.XtraEditors.LabelControl labelControl19;
	public DevExpress.XtraEditors.TextEdit fbz;
	public Label lbltitle;
	public Label lbl1;
	public Label lbl2;
	
	public ToolStripMenuItem toolsetprint;
	
	public ToolStripSeparator toolSql;
	public ToolStripSeparator toolPrintI;
	public ToolStripSeparator toolCheckI;
	public ToolStripSeparator toolABCDI;
	public ToolStripSeparator toolSetI;
	DevExpress.XtraGrid.Views.Grid.GridView gridView8;
	DevExpress.XtraGrid.Views.Grid.GridView gridView7;
	public DevExpress.XtraEditors.SearchLookUpEdit fshr;
	public DevExpress.XtraEditors.SearchLookUpEdit fzdr;
	public DevExpress.XtraEditors.DateEdit fshrq;
	public DevExpress.XtraEditors.DateEdit fzdrq;
	public DevExpress.XtraEditors.LabelControl labelControl9;
	public DevExpress.XtraEditors.TextEdit fname;
	private DevExpress.XtraEditors.SearchLookUpEdit fint1;
	private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
	private DevExpress.XtraEditors.TextEdit fstr1;
	private DevExpress.XtraEditors.SearchLookUpEdit fssdl;
	private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
	private DevExpress.XtraEditors.LabelControl labelControl1;
	private DevExpress.XtraEditors.LabelControl labelControl2;
	private DevExpress.XtraEditors.TextEdit fstr2;
	private DevExpress.XtraEditors.LabelControl labelControl3;
	private DevExpress.XtraEditors.TextEdit fstr3;
	private DevExpress.XtraEditors.LabelControl labelControl4;
	private DevExpress.XtraEditors.TextEdit fdec1;
	private DevExpress.XtraEditors.LabelControl labelControl5;
	private DevExpress.XtraEditors.TextEdit fdec2;
	private DevExpress.XtraEditors.LabelControl labelControl6;
	private DevExpress.XtraEditors.TextEdit fdec3;
	private DevExpress.XtraEditors.LabelControl lblSJZ;
	private DevExpress.XtraEditors.LabelControl labelControl8;
	private DevExpress.XtraEditors.TextEdit fint2;
	private DevExpress.XtraEditors.LabelControl labelControl10;
	private DevExpress.XtraEditors.TextEdit fint3;
	private DevExpress.XtraEditors.LabelControl labelControl11;
	private DevExpress.XtraEditors.TextEdit fzjm;
	private DevExpress.XtraEditors.LabelControl labelControl7;
	private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// InitializeComponent must run first, because every later step writes into the editors it
	/// creates. b.fid == 0 selects the new-record path and any other value loads that row;
	/// addbillset runs last, after the data is in place.
	/// </summary>
	public b_fzzl_spks(md.all.bill _b)
	{
		InitializeComponent();
		
		b = _b ;
		md.all.dev.bandSearchLookUpEdit("用户",fzdr)  ;
		md.all.dev.bandSearchLookUpEdit("用户",fshr)  ;
		
		md.all.dev.bandSearchLookUpEdit("商品大类组",fssdl)  ;

		
		
		// Turns the group name carried by the bill into the group id that get_fids and
		// toolSave_Click write to, and filter on, the fsjz column.
		b.fzzlGroupID = md.all.sys.getfzzlid(b.fzzlGroupName)  ;
		
		this.Text = b.fzzlGroupName ;
		lbltitle.Text = b.fzzlGroupName  ;
		
		b.billform = this ;          //把当前的窗口设置为他调用者的窗体，就可以引用调用者的一些个字段
		if (b.fid == 0){  //如果是新增
			toolAdd_Click(null,null)  ;
		}else {             //如果不是新增
			loadbill()  ;
		}
		
		b.addbillset(this,true,false,false,false) ;
	}
	public void b_Load(Object sender,EventArgs e)
	{
		

	}
	
	/// <summary>
	/// Returns "" for null and otherwise doubles each single quote. For example, O'Neil becomes
	/// O''Neil, so the value can sit between the quotes of the SQL literals built in the save and
	/// edit handlers.
	/// </summary>
	static string sqlstr(object v)
	{
		return v == null ? "" : v.ToString().Replace("'","''") ;
	}
	
	/// <summary>
	/// Expects the row b.fid to exist, since it reads Rows[0] without checking. It clears the form,
	/// fills each editor from the row, and then sets the toolbar and read-only state from the audit
	/// status and the creator's edit right.
	/// </summary>
	public void loadbill()
	{
		
		md.all.bill.clearbill(this)  ;
		md.all.bill.seteditreadonly(this,false)  ;
		dt = md.all.sql.getProcDt("select * from "+b.ftbl+" where fid="+b.fid)  ;
		// Looks up the parent of the stored subcategory: the t_fzzl row whose fid is the fint1 of
		// the subcategory row. Its id is shown in the category box.
		dt1 = md.all.sql.getProcDt("select fid,fname 所属大类 from t_fzzl where fid in (select fint1 from t_fzzl where fid="+dt.Rows[0]["fint1"].ToString()+")");//获取辅助表的fint1，所属大类
		// fssdl is set before fint1 because its EditValueChanged handler rebinds fint1's list to
		// that category's subcategories. fint1 can only show its value after that list is bound.
		fssdl.EditValue = dt1.Rows[0][0];
		fname.Text = dt.Rows[0]["fname"].ToString() ; //name
		fbz.Text = dt.Rows[0]["fbz"].ToString() ;   //bz
		// fname was set just above, which has already recomputed fzjm, so this line restores the
		// stored mnemonic over the computed one.
		fzjm.Text = dt.Rows[0]["fzjm"].ToString() ;   //zjm
		fstr1.Text = dt.Rows[0]["fstr1"].ToString() ; 
		fstr2.Text = dt.Rows[0]["fstr2"].ToString() ; 
		fstr3.Text = dt.Rows[0]["fstr3"].ToString() ; 
		fdec1.EditValue = dt.Rows[0]["fdec1"].ToString() ; 
		fdec2.EditValue = dt.Rows[0]["fdec2"].ToString() ; 
		fdec3.EditValue = dt.Rows[0]["fdec3"].ToString() ; 
		fint1.EditValue = dt.Rows[0]["fint1"] ; 
		fint2.EditValue = dt.Rows[0]["fint2"].ToString() ; 
		fint3.EditValue = dt.Rows[0]["fint3"].ToString() ; 
		fzdr.EditValue = dt.Rows[0]["fzdr"]  ;  //zhidanren
		fzdrq.Text = dt.Rows[0]["fzdrq"].ToString() ; //制单日期
		fshr.EditValue = dt.Rows[0]["fshr"]  ;  //审核人
		fshrq.Text = dt.Rows[0]["fshrq"].ToString() ; //审核日期
		
		b.showdataing = 1 ;

		 b.showdataing = 0 ;
		  	// A non-empty display text in the auditor lookup is taken to mean the record is
		  	// audited. That locks the editors and shows the audit picture.
		  	if (fshr.Text != "")
		  	{  //已经审核
				b.settoolenable("审核") ;
				picsh.Visible = true ;
				md.all.bill.seteditreadonly(this,true) ; //编辑区域设置为只读
				
		  	}else { //没有审核
				b.settoolenable("修改");					
				picsh.Visible = false ;
		  		// A result of 0 for the edit right, checked against the record's creator, drops
		  		// the toolbar to view mode and locks the editors.
		  		if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.ren,Convert.ToInt32(fzdr.EditValue),false) == 0 )
		  		{ //如果修改人没有修改权限 那么这个人的任何单据都无法修改
					b.settoolenable("查看")  ;
					md.all.bill.seteditreadonly(this,true) ; //编辑区域设置为只读
		  		}
			}
			// Keeps the navigation index in step when a record is opened from outside the buttons.
			if (fids != null ) fid_index = md.all.getPosOfVar(fids,b.fid) ;           //获取当前单据在可查看单据中的位置

	}
	void fname_EditValueChanged(Object sender,EventArgs e)
	{
		// Runs on every name change, including those made by loadbill and clearbill.
		fzjm.Text = md.all.getSpells(this.fname.Text.Trim()) ;
	}
	/// <summary>
	/// Rights level 0 gives an empty list, level 1 gives only the user's own records in this group,
	/// and level 2 gives every record in the group, in ascending fid order.
	/// </summary>
	private void get_fids()   //设置单据浏览权限
	{
		if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.liu,0,false) == 0)
		{
			fids = new int[0] ;
			dt = null ;
		}else if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.liu,0,false) == 1)
		{
			dt = md.all.sql.getProcDt("select fid from "+b.ftbl+" where fzdr="+md.all.sys.userid+" and fsjz="+b.fzzlGroupID+" order by fid asc ") ;
		}else if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.liu,0,false) == 2)
		{
			dt = md.all.sql.getProcDt("select fid from "+b.ftbl+" where fsjz="+b.fzzlGroupID+" order by fid asc") ;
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
		// Parks the index one past the last id to stand for the new record. Next and End are
		// disabled below because there is nothing after that position.
		if (fids == null)  fid_index = 0 ;
		else fid_index = fids.Count ();                 //获取到当前位置
		toolNext.Enabled = false ;
		toolEnd.Enabled = false ;
	}
	public void toolAdd_Click(Object sender,EventArgs e)   //新增
	{
		// Refreshes the browse list first, so the navigation index reflects the position of the
		// new record.
		get_fids() ;
		md.all.bill.seteditreadonly(this,false) ;
		md.all.bill.clearbill(this)  ;
		b.fid = 0    ;
		fzdr.EditValue = md.all.sys.userid ;  //zhidanren
		fzdrq.Text = md.all.sql.getSqlLongDate() ; //制单日期
		
		fshr.EditValue = null ;
		fshrq.Text = null   ; //审核日期
		b.settoolenable("新增")   ;			
		picsh.Visible = false ;   //审核图片
		md.all.bill.resetbillfocuse(this) ;
	}
	/// <summary>
	/// Unlike toolAdd_Click, this keeps the field values and only resets the id, creator and audit
	/// fields. Saving then inserts a new row with the same content.
	/// </summary>
	public void toolCopy_Click(Object sender,EventArgs e) //复制
	{
		md.all.bill.seteditreadonly(this,false) ;
		b.fid = 0    ;
		fzdr.EditValue = md.all.sys.userid ;  //zhidanren
		fzdrq.Text = md.all.sql.getSqlLongDate() ; //制单日期
		
		fshr.EditValue = null ;
		fshrq.Text = null   ; //审核日期
		b.settoolenable("复制")   ;			
		picsh.Visible = false ;   //审核图片
		md.all.bill.resetbillfocuse(this) ;
	}
	public void toolSave_Click(Object sender,EventArgs e) //保存
	{
		// Both checks stop the save silently when they fail, before any id is taken.
		if (md.all.chkdogrs("t_iostock","t_iocw")) return ;// 检查账套是否重建过
		if (!md.all.bill.checkmust(this)) return ; //检查必须录入项
		// A fresh id is taken from getMaxID on every save, so this handler always inserts. Changes
		// to an existing row go through toolEdit_Click.
		b.fid = md.all.bill.getMaxID(1,b.ftbl) ;
		fzdrq.Text = md.all.sql.getSqlLongDate() ; //制单日期
		action = " insert into "+b.ftbl+" (fid,fname,fbz,fzdr,fzdrq,fsjz,fzjm,fstr1,fstr2,fstr3,fdec1,fdec2,fdec3,fint1,fint2,fint3) values("+
			  b.fid+",'"+sqlstr(fname.Text.Trim())+"','"+sqlstr(fbz.Text)+"',"+
			  fzdr.EditValue+",'"+fzdrq.Text+"',"+b.fzzlGroupID+",'"+sqlstr(fzjm.Text)+
			  "','"+sqlstr(fstr1.Text.Trim())+"','"+sqlstr(fstr2.Text.Trim())+"','"+sqlstr(fstr3.Text.Trim())+
			  "','"+sqlstr(fdec1.EditValue)+"','"+sqlstr(fdec2.EditValue)+"','"+sqlstr(fdec3.EditValue)+
			  "','"+sqlstr(fint1.EditValue)+"','"+sqlstr(fint2.EditValue)+"','"+sqlstr(fint3.EditValue)+ "')";
		md.all.sql.procUpdate(action) ;
		if (b.fmsgsave == 1) { md.all.alert("保存成功！",1);}
		
		b.settoolenable("保存")   ;
		// The follow-up steps run in this order: auto-audit, then auto-print, then either a new
		// blank record or a refreshed browse list.
		if (b.fshbz == "自动审核")	  toolCheck_Click(null,null)  ;          //自动审核
		if (b.fsavetoautoprint == 1)  toolPrint_Click(null,null) ;   //保存后打印
		if (b.fsavetoautonew == 1)    toolAdd_Click(null,null)    ;  //保存后新建
		else get_fids() ;

	}
	public void toolEdit_Click(Object sender,EventArgs e) //修改
	{
		if (md.all.chkdogrs("t_iostock","t_iocw")) return ;// 检查账套是否重建过
		// The edit right is checked against the record's creator, not the current user.
		if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.ren,Convert.ToInt32(this.fzdr.EditValue),true) == 0) return ;
		if (!md.all.bill.checkmust(this)) return ;       //检查必须录入项
		// Updates the row with id b.fid. fzdr, fzdrq and fsjz are not touched, so the creator and
		// group stay as first saved.
		action = " update "+b.ftbl+" set fname='"+sqlstr(fname.Text.Trim())+"',fbz='"+sqlstr(fbz.Text)+"',fzjm='"+sqlstr(fzjm.Text.Trim())+"',"+
		"fstr1='"+sqlstr(fstr1.Text.Trim())+"',fstr2='"+sqlstr(fstr2.Text.Trim())+"',fstr3='"+sqlstr(fstr3.Text.Trim())+"',"+
		"fdec1='"+sqlstr(fdec1.EditValue)+"',fdec2='"+sqlstr(fdec2.EditValue)+"',fdec3='"+sqlstr(fdec3.EditValue)+"',"+
		"fint1='"+sqlstr(fint1.EditValue)+"',fint2='"+sqlstr(fint2.EditValue)+"',"+
		"fint3='"+sqlstr(fint3.EditValue)+"' where fid="+b.fid ;
		md.all.sql.procUpdate(action) ;
		if (b.fmsgedit == 1)  md.all.alert("修改成功！",1)  ;
		b.settoolenable("修改")   ;
		if (b.fedittoautosh == 1) toolCheck_Click(null,null)   ;                  //修改后自动审核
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
	public void toolCheck_Click(Object sender,EventArgs e)//审核
	{
		if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.shenhe,Convert.ToInt32(this.fzdr.EditValue),true) == 0) return ;
		// The audit time is set by the database with getdate(), while the date shown on the form
		// comes from getSqlLongDate.
		action = " update "+b.ftbl+" set fshr="+md.all.sys.userid+",fshrq=getdate() where fid="+b.fid ;
		md.all.sql.procUpdate(action) ;
		fshr.EditValue = md.all.sys.userid  ;
		fshrq.Text = md.all.sql.getSqlLongDate()    ; //审核日期
		if (b.fmsgsh == 1) md.all.alert("审核成功！",1)  ;
		md.all.bill.seteditreadonly(this,true) ; //编辑区域设置为只读
		picsh.Visible = true ;
		b.settoolenable("审核")   ;
	}
	public void toolUnCheck_Click(Object sender,EventArgs e)
	{
		if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle),md.all.sys.qxtile.fshenhe,Convert.ToInt32(this.fzdr.EditValue),true) == 0) return ;
		// Clears the audit by writing 0 and null, then unlocks the editors so the record can be
		// changed again.
		action = " update "+b.ftbl+" set fshr=0,fshrq=null where fid="+b.fid ;
		md.all.sql.procUpdate(action) ;
		fshr.EditValue = null  ;
		fshrq.Text = null    ; //审核日期 
		if (b.fmsgfs == 1) md.all.alert("反审成功！",1)  ;
		md.all.bill.seteditreadonly(this,false) ;
		picsh.Visible = false ;
		b.settoolenable("反审")   ;
	}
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
		 // At index 0 the index stays put, so Previous reloads the first record.
		 if (fid_index > 0) fid_index -- ;
		 b.fid = fids[fid_index] ;
		 loadbill() ;           //显示前一张
		 if (fid_index == 0){
			 toolFirst.Enabled = false ;
			 toolPreview.Enabled = false ;
			 toolNext.Enabled = true ;
			 toolEnd.Enabled = true ;
		 }else {
			 toolFirst.Enabled = true ;
			 toolPreview.Enabled = true ;
			 toolNext.Enabled = true ;
			 toolEnd.Enabled = true ;
		 }
	}
	public void toolNext_Click(Object sender,EventArgs e) //后单
	{
		 if (fids == null) return ;
		 if (fids.Count() == 0) { md.all.alert("没有发现单据！",4);return ;}
		 // At the last index the index stays put and the same record is reloaded.
		 if (fid_index < fids.Count() - 1) fid_index ++ ;
		 b.fid = fids[fid_index] ;
		 loadbill() ;
		 if (fid_index == fids.Count() - 1){
			 toolFirst.Enabled = true ;
			 toolPreview.Enabled = true ;
			 toolNext.Enabled = false ;
			 toolEnd.Enabled = false ;
		 }else {
			 toolFirst.Enabled = true ;
			 toolPreview.Enabled = true ;
			 toolNext.Enabled = true ;
			 toolEnd.Enabled = true ;
		 }
	}
	public void toolEnd_Click(Object sender,EventArgs e) //末单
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
	/// Finds the tab control holding this form through reflection. It removes the form's tab page
	/// and selects the tab before it; for example, closing tab 3 selects tab 2. Any failure is
	/// ignored, so Close still runs when the form is not hosted in tabs.
	/// </summary>
	public void toolexit_Click(Object sender,EventArgs e) //退出
	{
		try {
			 Object mytm = (Object) this.Parent ;
			 Object mytp = (Object) this.Parent.Parent ; //获取当前tabcontrol
			 int i = (int)mytp.GetType().InvokeMember("SelectedTabPageIndex",
			 System.Reflection.BindingFlags.GetProperty, null, mytp, null) ;
			 i = i - 1 ;
			 mytp.GetType().InvokeMember("Remove", System.Reflection.BindingFlags.InvokeMethod, null,
			 mytp.GetType().InvokeMember("TabPages", System.Reflection.BindingFlags.GetProperty, null, mytp, null),
			 new Object[]{mytm});
			 // For the first tab i becomes -1, and any error from setting that is ignored here.
			 try {
			 	 mytp.GetType().InvokeMember("SelectedTabPageIndex",
			 	 System.Reflection.BindingFlags.SetProperty, null, mytp,new Object[]{i})  ;
			 } catch {  }
		} catch {}
		this.Close() ;
	}
	
	private void toolsetprint_Click(object sender, EventArgs e)
	{
		setprint f1 = new setprint(b) ;
		f1.StartPosition = FormStartPosition.CenterScreen;
		f1.ShowDialog() ;
		
	}
	
	void fssdl_EditValueChanged(object sender, EventArgs e)
	{
		// A null category becomes 0 so the query text below never contains an empty value.
		if (this.fssdl.EditValue == null) this.fssdl.EditValue = 0;
		// Rebinds the subcategory lookup to the t_fzzl rows whose fint1 is the chosen category and
		// whose fsjz is 1155.
		md.all.dev.bandSearchLookUpEdit(fint1,"select fid,fname 小类名称 from t_fzzl where fint1="+this.fssdl.EditValue+" and fsjz=1155","fid","小类名称",new string[]{"fid"},new object[1]) ;
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Builds the toolbar, panels and editors and wires their events. It hides the print and audit
	/// buttons and the fstr, fdec, fint2, fint3 and fzjm editors.
	/// </summary>
	void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(b_fzzl_spks));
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
		this.toolsetprint = new System.Windows.Forms.ToolStripMenuItem();
		this.toolSetI = new System.Windows.Forms.ToolStripSeparator();
		this.toolexit = new System.Windows.Forms.ToolStripButton();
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
		this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
		this.fname = new DevExpress.XtraEditors.TextEdit();
		this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
		this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
		this.fstr2 = new DevExpress.XtraEditors.TextEdit();
		this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
		this.fstr3 = new DevExpress.XtraEditors.TextEdit();
		this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
		this.fdec1 = new DevExpress.XtraEditors.TextEdit();
		this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
		this.fdec2 = new DevExpress.XtraEditors.TextEdit();
		this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
		this.fdec3 = new DevExpress.XtraEditors.TextEdit();
		this.lblSJZ = new DevExpress.XtraEditors.LabelControl();
		this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
		this.fint2 = new DevExpress.XtraEditors.TextEdit();
		this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
		this.fint3 = new DevExpress.XtraEditors.TextEdit();
		this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
		this.fzjm = new DevExpress.XtraEditors.TextEdit();
		this.fint1 = new DevExpress.XtraEditors.SearchLookUpEdit();
		this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.fstr1 = new DevExpress.XtraEditors.TextEdit();
		this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
		this.fssdl = new DevExpress.XtraEditors.SearchLookUpEdit();
		this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
		((System.ComponentModel.ISupportInitialize)(this.fstr2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fstr3.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fdec1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fdec2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fdec3.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fint2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fint3.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fzjm.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fint1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fstr1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fssdl.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
		this.SuspendLayout();
		// 
		// toolAdd
		// 
		this.toolAdd.AutoSize = false;
		this.toolAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolAdd.Image")));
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
		this.toolCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolCopy.Image")));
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
		this.toolSave.Image = ((System.Drawing.Image)(resources.GetObject("toolSave.Image")));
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
		this.toolEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolEdit.Image")));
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
		this.toolPrintView.Image = ((System.Drawing.Image)(resources.GetObject("toolPrintView.Image")));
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
		this.toolPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolPrint.Image")));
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
		this.toolCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolCheck.Image")));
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
		this.toolUnCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolUnCheck.Image")));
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
		this.toolFirst.Image = ((System.Drawing.Image)(resources.GetObject("toolFirst.Image")));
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
		this.toolPreview.Image = ((System.Drawing.Image)(resources.GetObject("toolPreview.Image")));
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
		this.toolNext.Image = ((System.Drawing.Image)(resources.GetObject("toolNext.Image")));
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
		this.toolEnd.Image = ((System.Drawing.Image)(resources.GetObject("toolEnd.Image")));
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
		this.toolSet.Image = ((System.Drawing.Image)(resources.GetObject("toolSet.Image")));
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
		this.toolexit.Image = ((System.Drawing.Image)(resources.GetObject("toolexit.Image")));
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
		this.toolMain.TabIndex = 4;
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
		this.pnltop.TabIndex = 0;
		// 
		// lbltitle
		// 
		this.lbltitle.AutoSize = true;
		this.lbltitle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.lbltitle.Location = new System.Drawing.Point(260, 13);
		this.lbltitle.Name = "lbltitle";
		this.lbltitle.Size = new System.Drawing.Size(129, 19);
		this.lbltitle.TabIndex = 19;
		this.lbltitle.Text = "标准集成表单";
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
		this.picsh.Image = ((System.Drawing.Image)(resources.GetObject("picsh.Image")));
		this.picsh.Location = new System.Drawing.Point(442, 6);
		this.picsh.Name = "picsh";
		this.picsh.Size = new System.Drawing.Size(60, 20);
		this.picsh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.picsh.TabIndex = 44;
		this.picsh.TabStop = false;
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
		this.pnlbottom.Location = new System.Drawing.Point(3, 196);
		this.pnlbottom.Name = "pnlbottom";
		this.pnlbottom.Size = new System.Drawing.Size(508, 71);
		this.pnlbottom.TabIndex = 1;
		// 
		// lblshr
		// 
		this.lblshr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.lblshr.LineVisible = true;
		this.lblshr.Location = new System.Drawing.Point(465, 41);
		this.lblshr.Name = "lblshr";
		this.lblshr.Size = new System.Drawing.Size(45, 18);
		this.lblshr.TabIndex = 397;
		this.lblshr.Text = "审核人";
		// 
		// fshr
		// 
		this.fshr.EditValue = "";
		this.fshr.Location = new System.Drawing.Point(516, 38);
		this.fshr.Name = "fshr";
		this.fshr.Properties.AccessibleDescription = "";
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
		this.lblshrq.Location = new System.Drawing.Point(642, 41);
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
		this.fzdr.Properties.AccessibleDescription = "";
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
		this.fshrq.EditValue = "1990-01-01";
		this.fshrq.Enabled = false;
		this.fshrq.Location = new System.Drawing.Point(708, 38);
		this.fshrq.Name = "fshrq";
		this.fshrq.Properties.AccessibleDescription = "";
		this.fshrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fshrq.Properties.Appearance.Options.UseFont = true;
		this.fshrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fshrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.fshrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.fshrq.Properties.Mask.EditMask = "G";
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
		this.fzdrq.EditValue = "1990-01-01";
		this.fzdrq.Enabled = false;
		this.fzdrq.Location = new System.Drawing.Point(264, 38);
		this.fzdrq.Name = "fzdrq";
		this.fzdrq.Properties.AccessibleDescription = "";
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
		this.fbz.Properties.AccessibleDescription = "";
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
		this.labelControl9.Location = new System.Drawing.Point(12, 165);
		this.labelControl9.Name = "labelControl9";
		this.labelControl9.Size = new System.Drawing.Size(60, 18);
		this.labelControl9.TabIndex = 411;
		this.labelControl9.Text = "款式名称";
		// 
		// fname
		// 
		this.fname.EditValue = "";
		this.fname.EnterMoveNextControl = true;
		this.fname.Location = new System.Drawing.Point(78, 162);
		this.fname.Name = "fname";
		this.fname.Properties.AccessibleDescription = "";
		this.fname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fname.Properties.Appearance.Options.UseFont = true;
		this.fname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fname.Size = new System.Drawing.Size(377, 24);
		this.fname.TabIndex = 0;
		this.fname.Tag = "1,款式名称";
		this.fname.EditValueChanged += new System.EventHandler(this.fname_EditValueChanged);
		// 
		// labelControl1
		// 
		this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.labelControl1.LineVisible = true;
		this.labelControl1.Location = new System.Drawing.Point(7, 212);
		this.labelControl1.Name = "labelControl1";
		this.labelControl1.Size = new System.Drawing.Size(60, 18);
		this.labelControl1.TabIndex = 413;
		this.labelControl1.Text = "条码编码";
		this.labelControl1.Visible = false;
		// 
		// labelControl2
		// 
		this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.labelControl2.LineVisible = true;
		this.labelControl2.Location = new System.Drawing.Point(37, 242);
		this.labelControl2.Name = "labelControl2";
		this.labelControl2.Size = new System.Drawing.Size(30, 18);
		this.labelControl2.TabIndex = 415;
		this.labelControl2.Text = "fstr2";
		this.labelControl2.Visible = false;
		// 
		// fstr2
		// 
		this.fstr2.EditValue = "";
		this.fstr2.EnterMoveNextControl = true;
		this.fstr2.Location = new System.Drawing.Point(73, 239);
		this.fstr2.Name = "fstr2";
		this.fstr2.Properties.AccessibleDescription = "";
		this.fstr2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fstr2.Properties.Appearance.Options.UseFont = true;
		this.fstr2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fstr2.Size = new System.Drawing.Size(377, 24);
		this.fstr2.TabIndex = 414;
		this.fstr2.Tag = "";
		this.fstr2.Visible = false;
		// 
		// labelControl3
		// 
		this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.labelControl3.LineVisible = true;
		this.labelControl3.Location = new System.Drawing.Point(37, 272);
		this.labelControl3.Name = "labelControl3";
		this.labelControl3.Size = new System.Drawing.Size(30, 18);
		this.labelControl3.TabIndex = 417;
		this.labelControl3.Text = "fstr3";
		this.labelControl3.Visible = false;
		// 
		// fstr3
		// 
		this.fstr3.EditValue = "";
		this.fstr3.EnterMoveNextControl = true;
		this.fstr3.Location = new System.Drawing.Point(73, 269);
		this.fstr3.Name = "fstr3";
		this.fstr3.Properties.AccessibleDescription = "";
		this.fstr3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fstr3.Properties.Appearance.Options.UseFont = true;
		this.fstr3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fstr3.Size = new System.Drawing.Size(377, 24);
		this.fstr3.TabIndex = 416;
		this.fstr3.Tag = "";
		this.fstr3.Visible = false;
		// 
		// labelControl4
		// 
		this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.labelControl4.LineVisible = true;
		this.labelControl4.Location = new System.Drawing.Point(31, 302);
		this.labelControl4.Name = "labelControl4";
		this.labelControl4.Size = new System.Drawing.Size(36, 18);
		this.labelControl4.TabIndex = 419;
		this.labelControl4.Text = "fdec1";
		this.labelControl4.Visible = false;
		// 
		// fdec1
		// 
		this.fdec1.EditValue = "0";
		this.fdec1.EnterMoveNextControl = true;
		this.fdec1.Location = new System.Drawing.Point(73, 299);
		this.fdec1.Name = "fdec1";
		this.fdec1.Properties.AccessibleDescription = "";
		this.fdec1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fdec1.Properties.Appearance.Options.UseFont = true;
		this.fdec1.Properties.Appearance.Options.UseTextOptions = true;
		this.fdec1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.fdec1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fdec1.Properties.Mask.EditMask = "n4";
		this.fdec1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.fdec1.Size = new System.Drawing.Size(377, 24);
		this.fdec1.TabIndex = 418;
		this.fdec1.Tag = "";
		this.fdec1.Visible = false;
		// 
		// labelControl5
		// 
		this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.labelControl5.LineVisible = true;
		this.labelControl5.Location = new System.Drawing.Point(31, 332);
		this.labelControl5.Name = "labelControl5";
		this.labelControl5.Size = new System.Drawing.Size(36, 18);
		this.labelControl5.TabIndex = 421;
		this.labelControl5.Text = "fdec2";
		this.labelControl5.Visible = false;
		// 
		// fdec2
		// 
		this.fdec2.EditValue = "0";
		this.fdec2.EnterMoveNextControl = true;
		this.fdec2.Location = new System.Drawing.Point(73, 329);
		this.fdec2.Name = "fdec2";
		this.fdec2.Properties.AccessibleDescription = "";
		this.fdec2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fdec2.Properties.Appearance.Options.UseFont = true;
		this.fdec2.Properties.Appearance.Options.UseTextOptions = true;
		this.fdec2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.fdec2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fdec2.Properties.Mask.EditMask = "n4";
		this.fdec2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.fdec2.Size = new System.Drawing.Size(377, 24);
		this.fdec2.TabIndex = 420;
		this.fdec2.Tag = "";
		this.fdec2.Visible = false;
		// 
		// labelControl6
		// 
		this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.labelControl6.LineVisible = true;
		this.labelControl6.Location = new System.Drawing.Point(31, 362);
		this.labelControl6.Name = "labelControl6";
		this.labelControl6.Size = new System.Drawing.Size(36, 18);
		this.labelControl6.TabIndex = 423;
		this.labelControl6.Text = "fdec3";
		this.labelControl6.Visible = false;
		// 
		// fdec3
		// 
		this.fdec3.EditValue = "0";
		this.fdec3.EnterMoveNextControl = true;
		this.fdec3.Location = new System.Drawing.Point(73, 359);
		this.fdec3.Name = "fdec3";
		this.fdec3.Properties.AccessibleDescription = "";
		this.fdec3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fdec3.Properties.Appearance.Options.UseFont = true;
		this.fdec3.Properties.Appearance.Options.UseTextOptions = true;
		this.fdec3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.fdec3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fdec3.Properties.Mask.EditMask = "n4";
		this.fdec3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.fdec3.Size = new System.Drawing.Size(377, 24);
		this.fdec3.TabIndex = 422;
		this.fdec3.Tag = "";
		this.fdec3.Visible = false;
		// 
		// lblSJZ
		// 
		this.lblSJZ.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.lblSJZ.LineVisible = true;
		this.lblSJZ.Location = new System.Drawing.Point(12, 135);
		this.lblSJZ.Name = "lblSJZ";
		this.lblSJZ.Size = new System.Drawing.Size(60, 18);
		this.lblSJZ.TabIndex = 425;
		this.lblSJZ.Text = "所属小类";
		// 
		// labelControl8
		// 
		this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.labelControl8.LineVisible = true;
		this.labelControl8.Location = new System.Drawing.Point(37, 390);
		this.labelControl8.Name = "labelControl8";
		this.labelControl8.Size = new System.Drawing.Size(28, 18);
		this.labelControl8.TabIndex = 427;
		this.labelControl8.Text = "fint2";
		this.labelControl8.Visible = false;
		// 
		// fint2
		// 
		this.fint2.EditValue = "0";
		this.fint2.EnterMoveNextControl = true;
		this.fint2.Location = new System.Drawing.Point(73, 387);
		this.fint2.Name = "fint2";
		this.fint2.Properties.AccessibleDescription = "";
		this.fint2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fint2.Properties.Appearance.Options.UseFont = true;
		this.fint2.Properties.Appearance.Options.UseTextOptions = true;
		this.fint2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.fint2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fint2.Properties.Mask.EditMask = "n0";
		this.fint2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.fint2.Size = new System.Drawing.Size(377, 24);
		this.fint2.TabIndex = 426;
		this.fint2.Tag = "";
		this.fint2.Visible = false;
		// 
		// labelControl10
		// 
		this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.labelControl10.LineVisible = true;
		this.labelControl10.Location = new System.Drawing.Point(37, 420);
		this.labelControl10.Name = "labelControl10";
		this.labelControl10.Size = new System.Drawing.Size(28, 18);
		this.labelControl10.TabIndex = 429;
		this.labelControl10.Text = "fint3";
		this.labelControl10.Visible = false;
		// 
		// fint3
		// 
		this.fint3.EditValue = "0";
		this.fint3.EnterMoveNextControl = true;
		this.fint3.Location = new System.Drawing.Point(73, 417);
		this.fint3.Name = "fint3";
		this.fint3.Properties.AccessibleDescription = "";
		this.fint3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fint3.Properties.Appearance.Options.UseFont = true;
		this.fint3.Properties.Appearance.Options.UseTextOptions = true;
		this.fint3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.fint3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fint3.Properties.Mask.EditMask = "n0";
		this.fint3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.fint3.Size = new System.Drawing.Size(377, 24);
		this.fint3.TabIndex = 428;
		this.fint3.Tag = "";
		this.fint3.Visible = false;
		// 
		// labelControl11
		// 
		this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.labelControl11.LineVisible = true;
		this.labelControl11.Location = new System.Drawing.Point(150, 272);
		this.labelControl11.Name = "labelControl11";
		this.labelControl11.Size = new System.Drawing.Size(45, 18);
		this.labelControl11.TabIndex = 431;
		this.labelControl11.Text = "助记码";
		this.labelControl11.Visible = false;
		// 
		// fzjm
		// 
		this.fzjm.EditValue = "";
		this.fzjm.EnterMoveNextControl = true;
		this.fzjm.Location = new System.Drawing.Point(201, 269);
		this.fzjm.Name = "fzjm";
		this.fzjm.Properties.AccessibleDescription = "";
		this.fzjm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fzjm.Properties.Appearance.Options.UseFont = true;
		this.fzjm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fzjm.Size = new System.Drawing.Size(377, 24);
		this.fzjm.TabIndex = 430;
		this.fzjm.Tag = "";
		this.fzjm.Visible = false;
		// 
		// fint1
		// 
		this.fint1.EditValue = "0";
		this.fint1.Location = new System.Drawing.Point(78, 132);
		this.fint1.Name = "fint1";
		this.fint1.Properties.AccessibleDescription = "";
		this.fint1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fint1.Properties.Appearance.Options.UseFont = true;
		this.fint1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fint1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.fint1.Properties.NullText = "";
		this.fint1.Properties.View = this.searchLookUpEdit1View;
		this.fint1.Size = new System.Drawing.Size(377, 24);
		this.fint1.TabIndex = 424;
		this.fint1.Tag = "1,所属小类";
		// 
		// searchLookUpEdit1View
		// 
		this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
		this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
		// 
		// fstr1
		// 
		this.fstr1.EditValue = "";
		this.fstr1.Location = new System.Drawing.Point(73, 209);
		this.fstr1.Name = "fstr1";
		this.fstr1.Properties.AccessibleDescription = "";
		this.fstr1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fstr1.Properties.Appearance.Options.UseFont = true;
		this.fstr1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fstr1.Properties.MaxLength = 2;
		this.fstr1.Size = new System.Drawing.Size(377, 24);
		this.fstr1.TabIndex = 412;
		this.fstr1.Tag = "";
		this.fstr1.Visible = false;
		// 
		// labelControl7
		// 
		this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.labelControl7.LineVisible = true;
		this.labelControl7.Location = new System.Drawing.Point(12, 105);
		this.labelControl7.Name = "labelControl7";
		this.labelControl7.Size = new System.Drawing.Size(60, 18);
		this.labelControl7.TabIndex = 433;
		this.labelControl7.Text = "所属大类";
		// 
		// fssdl
		// 
		this.fssdl.EditValue = "0";
		this.fssdl.Location = new System.Drawing.Point(78, 102);
		this.fssdl.Name = "fssdl";
		this.fssdl.Properties.AccessibleDescription = "";
		this.fssdl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
		this.fssdl.Properties.Appearance.Options.UseFont = true;
		this.fssdl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
		this.fssdl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.fssdl.Properties.NullText = "";
		this.fssdl.Properties.View = this.gridView1;
		this.fssdl.Size = new System.Drawing.Size(377, 24);
		this.fssdl.TabIndex = 432;
		this.fssdl.Tag = "1,所属大类";
		this.fssdl.EditValueChanged += new System.EventHandler(this.fssdl_EditValueChanged);
		// 
		// gridView1
		// 
		this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.gridView1.Name = "gridView1";
		this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gridView1.OptionsView.ShowGroupPanel = false;
		// 
		// b_fzzl_spks
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(514, 270);
		this.Controls.Add(this.labelControl7);
		this.Controls.Add(this.fssdl);
		this.Controls.Add(this.labelControl11);
		this.Controls.Add(this.fzjm);
		this.Controls.Add(this.labelControl10);
		this.Controls.Add(this.fint3);
		this.Controls.Add(this.labelControl8);
		this.Controls.Add(this.fint2);
		this.Controls.Add(this.lblSJZ);
		this.Controls.Add(this.labelControl6);
		this.Controls.Add(this.fdec3);
		this.Controls.Add(this.labelControl5);
		this.Controls.Add(this.fdec2);
		this.Controls.Add(this.labelControl4);
		this.Controls.Add(this.fdec1);
		this.Controls.Add(this.labelControl3);
		this.Controls.Add(this.fstr3);
		this.Controls.Add(this.labelControl2);
		this.Controls.Add(this.fstr2);
		this.Controls.Add(this.labelControl1);
		this.Controls.Add(this.labelControl9);
		this.Controls.Add(this.fname);
		this.Controls.Add(this.pnlbottom);
		this.Controls.Add(this.pnltop);
		this.Controls.Add(this.toolMain);
		this.Controls.Add(this.fint1);
		this.Controls.Add(this.fstr1);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "b_fzzl_spks";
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
		((System.ComponentModel.ISupportInitialize)(this.fstr2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fstr3.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fdec1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fdec2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fdec3.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fint2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fint3.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fzjm.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fint1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fstr1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fssdl.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}}
