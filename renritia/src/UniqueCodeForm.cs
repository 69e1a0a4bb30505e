/*
 * Lets the user add, edit and delete the unique codes of one product, each tied to a colour, and
 * keeps a parent form's fsx2 selection in step with them. The constructor reads colour ids and
 * names from the parent's fsx1 into two parallel comma lists, fills the colour combo and calls
 * getlist, which shows the t_fzzl rows whose fid appears in fsx2. Pressing Enter in the code box
 * inserts or reuses a row, appends its id to fsx2, rebinds fsx2 and reloads the grid. Edit and
 * delete first look the code up in the stock tables, then rebind fsx2 and reload the grid. The
 * parent is reached through dynamic, so its fsx1 and fsx2 members are resolved only at run time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using md;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
namespace renritia
{
    /// <summary>
    /// Entry window for one product's unique codes. It reads the colour list from the parent form's
    /// fsx1 and the chosen codes from its fsx2, and writes new or changed selections back to fsx2.
    /// </summary>
    public class UniqueCodeForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prepared in the constructor by getBillVarInfo. The Enter handler later uses its
        /// billTable1 and getMaxID and stores the chosen id in billID.
        /// </summary>
        AppCommon.bills b = new AppCommon.bills();
        /// <summary>
        /// Reused by getlist, the Enter lookup and both usage queries. The grid keeps the table
        /// that getlist bound, so later reassignments do not change what is shown.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Comma list of code ids, held between reading fsx2 and writing it back.
        /// </summary>
        private string vwymstrs="";
        /// <summary>
        /// Colour names and colour ids from fsx1. The combo's SelectedIndex indexes both lists, so
        /// their order must match.
        /// </summary>
        public string vysstrs="",vysidstrs="";
        /// <summary>
        /// Hides Form.ParentForm with the caller's form from the constructor, not the WinForms
        /// parent. Every use goes through dynamic.
        /// </summary>
        public new Object ParentForm;
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnEditWYM;
        private DevExpress.XtraEditors.SimpleButton btnDelWYM;
        public DevExpress.XtraEditors.TextEdit UniqueCodeBox;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.ComboBoxEdit ColorCombo;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;

        public UniqueCodeForm(Object _frm)
        {
            InitializeComponent();
            ParentForm = _frm;
            // Must run before any Enter press, because the insert path calls b.getMaxID with
            // b.billTable1.
            b.getBillVarInfo(Convert.ToInt32(AppCommon.allBills.唯一码));
            AppCommon.setViewStyle(view1, true, false, false, true, false, false, false, false, false, true);
            //view1
            view1.Appearance.FooterPanel.Font = new System.Drawing.Font("宋体", 11F);
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 11F);
            view1.Appearance.Row.Font = new System.Drawing.Font("宋体", 11F);
            // Leaves room in the indicator column for the row numbers drawn by
            // view1_CustomDrawRowIndicator.
            view1.IndicatorWidth = 50;
            view1.OptionsView.ColumnAutoWidth = true;
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;       //RowFullFocus关键行
            // The grid is read-only. Codes change only through the Enter key and the two buttons.
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.ColumnPanelRowHeight = 30;                    //列标题高度
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;
            //显示序号
            view1.CustomDrawRowIndicator += view1_CustomDrawRowIndicator;
            view1.OptionsView.ShowFooter = true;
            //data
            vysidstrs = ((dynamic)ParentForm).fsx1.EditValue.Trim().Replace(" ", "");
            vysstrs = ((dynamic)ParentForm).fsx1.Text.Trim().Replace(" ", "");
            // The items follow the order of vysstrs, which keeps SelectedIndex usable as an index
            // into vysidstrs.
            ColorCombo.Properties.Items.AddRange(vysstrs.Split(','));
            this.UniqueCodeBox.KeyPress += new KeyPressEventHandler(this.UniqueCodeBox_KeyPress);
            // Runs after the combo is filled, so the grid shows the parent's current codes when
            // the form opens.
            getlist();
        }
        private void wym_Load(object sender, EventArgs e)
        {
        }

        private void getlist()	//唯一码
        {
            // With no codes chosen yet, "-1000" keeps the IN list non-empty so the query text
            // remains valid.
            vwymstrs = ((dynamic)ParentForm).fsx2.EditValue;
            if (vwymstrs==null || vwymstrs=="")
            {
                vwymstrs ="-1000";
            }
            string vidlist = idList(vwymstrs);
            // All parts were dropped by idList, so the same placeholder is used.
            if (vidlist == "")
            {
                vidlist = "-1000";
            }
            // The columns are aliased to the names that GetRowCellValue and the Visible settings
            // below look up. Newest first by fzdrq.
            dt = AppCommon.sql.getProcDt("select fid 唯一码内码,fstr1 唯一码,fbz 颜色,fint1 颜色内码 from t_fzzl where fsjz=1158 and fdetails=1 and fid in (" + vidlist + ") order by fzdrq desc ");
            grid1.DataSource = dt;
            // The id columns stay in the table because edit and delete read them from the focused
            // row.
            view1.Columns["唯一码内码"].Visible = false;
            view1.Columns["颜色内码"].Visible = false;
        }

        /// <summary>
        /// Keeps only the parts that parse as long, re-printed, so only numbers reach the IN
        /// clause. For example, "12, x,34" becomes "12,34". If nothing parses, the result is "",
        /// and the caller handles that.
        /// </summary>
        private static string idList(string ids)
        {
            System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();
            // An empty input still gives one empty part, which fails TryParse, so the result is
            // "".
            foreach (string s in ids.Split(','))
            {
                long v;
                if (long.TryParse(s.Trim(), out v)) parts.Add(v.ToString());
            }
            return string.Join(",", parts.ToArray());
        }

        /// <summary>
        /// Only Enter (char 13) does anything. A scanner that sends Enter after the code adds it in
        /// one step.
        /// </summary>
        private void UniqueCodeBox_KeyPress(object sender, KeyPressEventArgs e)
        {
		    // 识别是否按下回车键
			if (e.KeyChar == 13)
		    {
                // Colour is checked first because the insert indexes the colour lists by
                // SelectedIndex.
                if (ColorCombo.Text == "")
                {
                    AppCommon.alert("请选择唯一码对应的颜色！", 1);
                    ColorCombo.Focus();
                    return;
                }
                if (UniqueCodeBox.Text.Trim() == "")
                {
                    AppCommon.alert("请填写唯一码后再点击回车键！", 1);
                    UniqueCodeBox.Focus();
                    return;
                }
			    // A code whose text already exists is reused, not inserted again. Its fzdrq is set
			    // to now so that getlist, which orders by fzdrq descending, shows it first.
			    dt = AppCommon.sql.getProcDt("select fid from t_fzzl where fstr1='" + UniqueCodeBox.Text.Trim().Replace("'", "''") + "' and fsjz=1158 and fdetails=1");
                // Matching is on the trimmed text only. When rows are found, the first row's fid
                // is used.
                if (dt.Rows.Count == 0)
                {
                    // A new row gets its id from getMaxID on b's table before the insert uses it.
                    b.billID = b.getMaxID(1, b.billTable1);
                    // The colour id and name are taken by ColorCombo.SelectedIndex from the two
                    // comma lists. This holds only while fsx1's EditValue and Text list the same
                    // colours in the same order as the combo items. The combo's text editor is
                    // disabled, so a non-empty ColorCombo.Text means an item is selected.
                    AppCommon.sql.procUpdate("insert into t_fzzl (fid,fname,fstr1,fint1,fzjm,fsjz,fdetails,fzdr,fzdrq,fgroupid,fbz) values("
                        + b.billID + ",'" + UniqueCodeBox.Text.Trim().Replace("'", "''") + "','" + UniqueCodeBox.Text.Trim().Replace("'", "''") + "','" + vysidstrs.Split(',')[ColorCombo.SelectedIndex].Replace("'", "''") + "','" + UniqueCodeBox.Text.Trim().Replace("'", "''") + "',1158,1," 
                        +AppCommon.sys.userid+",getdate()," +AppCommon.sys.sjzGroupID+",'"+vysstrs.Split(',')[ColorCombo.SelectedIndex].Replace("'", "''") + "')");
                }
                else
                {
                    // The existing id becomes billID, so the steps below treat a reused code the
                    // same way as a new one.
                    AppCommon.sql.procUpdate("update t_fzzl set fzdrq=getdate() where fid=" + dt.Rows[0][0].ToString());
                    b.billID = Convert.ToInt32(dt.Rows[0][0]);
                }
                // The new id is appended to the parent's current value before rebinding fsx2.
                // Rebinding reloads its items, so the value is saved first and assigned back
                // afterwards.
                vwymstrs = ((dynamic)ParentForm).fsx2.EditValue + "," + b.billID;
                // Rebind so that a code inserted just now is among fsx2's items before it is
                // selected.
                AppCommon.bandCheckedComboBoxEdit(((dynamic)ParentForm).fsx2, "select fid,fname 唯一码名称,fstr1 唯一码编号 from t_fzzl where fsjz=" + Convert.ToInt32(AppCommon.allFZZLIDS.唯一码) + " and " + AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID), "fid", "唯一码名称");
                ((dynamic)ParentForm).fsx2.EditValue = vwymstrs;
                ((dynamic)ParentForm).fsx2.RefreshEditValue();
                // When fsx2 was empty, the value built above is like ",57". idList in getlist
                // drops the empty part, so the grid still lists 57.
                getlist();
                // Cleared and refocused so that the next code can be typed or scanned at once.
                UniqueCodeBox.Text = "";
                UniqueCodeBox.Focus();
            }
        }

        //显示序号
       private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
       {
           if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
           // RowHandle is 0-based, so the indicator shows 1 for the first row. Negative handles
           // are not data rows and are skipped above.
           e.Info.DisplayText = (e.RowHandle + 1).ToString();        //文本=行表示+1
       }

        /// <summary>
        /// Reads both ids from the focused grid row. getlist keeps those columns in the table,
        /// though hidden.
        /// </summary>
        private void btnEditWYM_Click(object sender, EventArgs e)
        {
            // An empty grid has no focused row to read ids from.
            if (view1.DataRowCount == 0) return;
            // Usage is matched on both the colour id and the code id. If any stock row is found,
            // the user may still choose to go on.
            dt = AppCommon.sql.getProcDt("select t2.fid,t1.frq,t1.fbillno,t1.ftype,t2.fio from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t2.fsx1='" + view1.GetRowCellValue(view1.FocusedRowHandle, "颜色内码") + "' and t2.fsx2='" + view1.GetRowCellValue(view1.FocusedRowHandle, "唯一码内码") + "'");
            // Only the first matching stock row is quoted in the prompt, however many match.
            if (dt.Rows.Count > 0)
            {
                DialogResult vdr = MessageBox.Show("此唯一码已经进行过出库或入库业务了，确定是否继续修改此唯一码吗？\n\r    日期：【" + dt.Rows[0]["frq"].ToString() + "】    单号：【" + dt.Rows[0]["fbillno"].ToString() + "】    单据类型：【" + dt.Rows[0]["ftype"].ToString() + "】", AppCommon.msg, MessageBoxButtons.YesNo);
                // Yes leaves this block and goes on to the edit dialog. Any other answer ends the
                // handler.
                if (vdr == DialogResult.Yes)
                {

                }
                else
                {
                    return;
                }
            }
            // The dialog receives this form, so it can reach this form's public members.
            resetWYM frmm = new resetWYM(this);
            frmm.StartPosition = FormStartPosition.CenterScreen;
            frmm.ShowDialog();
            // Reload only when the edit dialog reports a save. Otherwise fsx2 and the grid keep
            // their current data.
            if (frmm.IsConfirmed == 1)      //只有保存过，返回值=1，才去刷新
            {
                // Convert.ToString turns a null EditValue into "", so the value put back after
                // rebinding is never null.
                vwymstrs = Convert.ToString(((dynamic)ParentForm).fsx2.EditValue);
                AppCommon.bandCheckedComboBoxEdit(((dynamic)ParentForm).fsx2, "select fid,fname 唯一码名称,fstr1 唯一码编号 from t_fzzl where fsjz=" + Convert.ToInt32(AppCommon.allFZZLIDS.唯一码) + " and " + AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID), "fid", "唯一码名称");
                ((dynamic)ParentForm).fsx2.EditValue = vwymstrs;
                ((dynamic)ParentForm).fsx2.RefreshEditValue();
                getlist();
            }
        }
        private void btnDelWYM_Click(object sender, EventArgs e)
        {
            // Same guard as in edit: with no rows there is no focused row to read ids from.
            if (view1.DataRowCount == 0) return;
            // The same usage lookup as for editing, but here any match blocks the delete outright.
            dt = AppCommon.sql.getProcDt("select t2.fid,t1.frq,t1.fbillno,t1.ftype,t2.fio from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t2.fsx1='" + view1.GetRowCellValue(view1.FocusedRowHandle, "颜色内码") + "' and t2.fsx2='" + view1.GetRowCellValue(view1.FocusedRowHandle, "唯一码内码") + "'");
            if (dt.Rows.Count > 0)
            {
                AppCommon.alert("此唯一码已经进行过出库或入库业务了，不能删除了！\n\r    日期：【" + dt.Rows[0]["frq"].ToString() + "】    单号：【" + dt.Rows[0]["fbillno"].ToString() + "】    单据类型：【" + dt.Rows[0]["ftype"].ToString() + "】", 4);
                return;
            }
            else
            {
                // Asked only when no stock row uses the code.
                DialogResult vdr = MessageBox.Show("确定要删除此唯一码吗？", AppCommon.msg, MessageBoxButtons.YesNo);
                if (vdr == DialogResult.Yes)
                {
                    // After the delete, fsx2 is rebound and the list is reloaded, so the removed
                    // id drops out of both.
                    string vdelid = Convert.ToString(view1.GetRowCellValue(view1.FocusedRowHandle, "唯一码内码"));
                    // vkeep is the old fsx2 list without the deleted id or blank parts. For
                    // example, "5, 7,9" with id 7 gives "5,9".
                    string vcur = Convert.ToString(((dynamic)ParentForm).fsx2.EditValue);
                    string vkeep = "";
                    foreach (string s in vcur.Split(','))
                    {
                        if (s.Trim() != "" && s.Trim() != vdelid) vkeep += (vkeep == "" ? "" : ",") + s.Trim();
                    }
                    // The id is read from the focused row again. Nothing above changes focus, so
                    // it is the same row as vdelid.
                    AppCommon.sql.procUpdate("delete from t_fzzl where fid=" + view1.GetRowCellValue(view1.FocusedRowHandle, "唯一码内码"));
                    AppCommon.bandCheckedComboBoxEdit(((dynamic)ParentForm).fsx2, "select fid,fname 唯一码名称,fstr1 唯一码编号 from t_fzzl where fsjz=" + Convert.ToInt32(AppCommon.allFZZLIDS.唯一码) + " and " + AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID), "fid", "唯一码名称");
                    ((dynamic)ParentForm).fsx2.EditValue = vkeep;
                    ((dynamic)ParentForm).fsx2.RefreshEditValue();
                    // Reloads from the trimmed fsx2 value, so the deleted code drops out of the
                    // grid.
                    getlist();
                }
            }
        }
        /// <summary>
        /// Only closes the form. Each change was already written to the database and to fsx2.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Disposes the designer container when disposing from code, then lets the base form
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: the grid fills the left, and a right-docked panel holds the colour
        /// combo, the code box, both buttons and the help labels. The runtime names "fstr1", "fys"
        /// and "wym" differ from the field names. The combo's text editor is disabled, so a colour
        /// can only be picked from its list.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UniqueCodeForm));
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.UniqueCodeBox = new DevExpress.XtraEditors.TextEdit();
            this.btnEditWYM = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelWYM = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ColorCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UniqueCodeBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorCombo.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grid1.Location = new System.Drawing.Point(10, 10);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(565, 539);
            this.grid1.TabIndex = 8;
            this.grid1.Tag = "";
            this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.RowAutoHeight = true;
            this.view1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(10, 48);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 18);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "唯一码";
            // 
            // UniqueCodeBox
            // 
            this.UniqueCodeBox.EditValue = "";
            this.UniqueCodeBox.Location = new System.Drawing.Point(66, 45);
            this.UniqueCodeBox.Name = "fstr1";
            this.UniqueCodeBox.Properties.AccessibleDescription = "";
            this.UniqueCodeBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.UniqueCodeBox.Properties.Appearance.Options.UseFont = true;
            this.UniqueCodeBox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.UniqueCodeBox.Size = new System.Drawing.Size(262, 24);
            this.UniqueCodeBox.TabIndex = 0;
            // 
            // btnEditWYM
            // 
            this.btnEditWYM.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnEditWYM.Appearance.Options.UseFont = true;
            this.btnEditWYM.Location = new System.Drawing.Point(12, 250);
            this.btnEditWYM.Name = "btnEditWYM";
            this.btnEditWYM.Size = new System.Drawing.Size(316, 24);
            this.btnEditWYM.TabIndex = 3;
            this.btnEditWYM.TabStop = false;
            this.btnEditWYM.Text = "修改 唯一码";
            this.btnEditWYM.Click += new System.EventHandler(this.btnEditWYM_Click);
            // 
            // btnDelWYM
            // 
            this.btnDelWYM.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnDelWYM.Appearance.Options.UseFont = true;
            this.btnDelWYM.Location = new System.Drawing.Point(12, 426);
            this.btnDelWYM.Name = "btnDelWYM";
            this.btnDelWYM.Size = new System.Drawing.Size(316, 24);
            this.btnDelWYM.TabIndex = 5;
            this.btnDelWYM.TabStop = false;
            this.btnDelWYM.Text = "删除 唯一码";
            this.btnDelWYM.Click += new System.EventHandler(this.btnDelWYM_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(83, 94);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(210, 144);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "先选择颜色然后填写或扫唯一码\r\n\r\n填写唯一码后按回车键即可添加\r\n\r\n或扫描唯一码后直接就添加上了\r\n\r\n如果此商品已经有录入的唯一码\r\n则提示已经有此唯一码了！！！";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(83, 302);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(195, 108);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "如果唯一码填写有误可以修改\r\n\r\n直接扫描的不会有错误勿修改\r\n\r\n修改对已经打印的唯一码造成\r\n无法识别此商品";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(83, 470);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(180, 54);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "系统检测如果此唯一码已经\r\n进行有出库或入库商品数据\r\n则不允许删除此唯一码！！";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(10, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 18);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "颜    色";
            // 
            // ColorCombo
            // 
            this.ColorCombo.EditValue = "";
            this.ColorCombo.Location = new System.Drawing.Point(66, 14);
            this.ColorCombo.Name = "fys";
            this.ColorCombo.Properties.AccessibleDescription = "";
            this.ColorCombo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.ColorCombo.Properties.Appearance.Options.UseFont = true;
            this.ColorCombo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ColorCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ColorCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ColorCombo.Size = new System.Drawing.Size(262, 24);
            this.ColorCombo.TabIndex = 430;
            this.ColorCombo.Tag = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ColorCombo);
            this.panel1.Controls.Add(this.UniqueCodeBox);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.btnEditWYM);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.btnDelWYM);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(575, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(334, 539);
            this.panel1.TabIndex = 431;
            // 
            // UniqueCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(919, 559);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "wym";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "商品标识符（唯一码、串码、串号等唯一码）录入界面";
            this.Load += new System.EventHandler(this.wym_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UniqueCodeBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorCombo.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
