/*
 * A product master-data editing window built on a shared Form layout. The constructor configures
 * the cls_base instance held in billcls and passes the form to infoBill. It then binds each lookup
 * and multi-select editor to its reference list, filtered by the current group condition, and
 * routes their editor buttons to base_ButtonClick. loadData is separate and is not called by the
 * constructor, so a caller must invoke it to apply the price-visibility rule. The Load handler in
 * this file has an empty body.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using md;
using md.fast;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
namespace renritia
{
    public partial class base_wl : Form
    {
        /// <summary>
        ///  此窗口的 业务对象信类息实例， 每一个子类必须实例话这个对象
        /// </summary>
        public cls_base billcls= new cls_base();
        /// <summary>
        /// Public toolbar and menu controls, so that billcls.infoBill and subclasses can reach the
        /// navigation, copy, delete, save, print and message actions without going through
        /// designer-private fields.
        /// </summary>
        public SimpleButton btnNextBill;
        public SimpleButton btnPreBill;
        public ToolStripMenuItem btnCopyBill;
        public ToolStripMenuItem btnDelBill;
        public ToolStripSeparator btnCopy_i;
        public ToolStripMenuItem btnSaveAndNewBill;
        public ToolStripSeparator btnMsg_i;
        public ToolStripMenuItem btnSaveMsg;
        public ToolStripMenuItem btnEditMsg;
        public LabelControl lblzdrq;
        public DateEdit fzdrq;
        public LabelControl lblzdr;
        public SearchLookUpEdit fzdr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        public System.Windows.Forms.Label lbl1;
        public System.Windows.Forms.Label lbl2;
        public System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.PictureBox picTop;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.PictureBox picBottom;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.PictureBox pic4;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.PictureBox picRight;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.PictureBox picLeft;
        /// <summary>
        /// Public hosts for the command buttons and the main content area, which is split into top,
        /// center and bottom panels for content placed by code outside this class.
        /// </summary>
        public System.Windows.Forms.Panel pnlBtns;
        public SimpleButton btnNewBill;
        public SimpleButton btnSaveBill;
        public SimpleButton btnEditBill;
        public SimpleButton btnOrther;
        public System.Windows.Forms.ContextMenuStrip rMenuOrther;
        public System.Windows.Forms.Panel pnlMain;
        public System.Windows.Forms.Panel pnlMain_Bottom;
        public System.Windows.Forms.Panel pnlMain_Center;
        public System.Windows.Forms.Panel pnlMain_Top;
        public System.Windows.Forms.ToolStripMenuItem btnPrintViewBill;
        public System.Windows.Forms.ToolStripMenuItem btnSetPrinter;
        public System.Windows.Forms.ToolStripMenuItem btnSaveAndPrintBill;
        public System.Windows.Forms.ToolStripMenuItem btnSetBill;
        public System.Windows.Forms.ToolStripSeparator btnPrinter_i;
        public System.Windows.Forms.ToolStripSeparator btnSetBill_i;
        public System.Windows.Forms.ToolStripMenuItem btnEditAndCheckBill;
        public System.Windows.Forms.ToolStripMenuItem btnCheckMsg;
        public System.Windows.Forms.ToolStripMenuItem btnUnCheckMsg;
        public TreeListLookUpEdit CategoryLookUp;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        private GridView gridView2;
        private GridView gridView11;
        private GridView gridView1;
        private GridView searchLookUpEdit1View;
        public LabelControl labelControl17;
        /// <summary>
        /// The numbered price editors below (fpfj, fdlj, fjmj, fdxj, each 1 to 3) are each paired
        /// with a label. Together with fjhj they form the group that loadData hides as one block.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit fpfj3;
        public DevExpress.XtraEditors.LabelControl lblpfj3;
        public DevExpress.XtraEditors.TextEdit fpfj2;
        public DevExpress.XtraEditors.LabelControl lblpfj2;
        public DevExpress.XtraEditors.TextEdit fnumber;
        public DevExpress.XtraEditors.TextEdit fjhj;
        public DevExpress.XtraEditors.LabelControl labelControl19;
        public DevExpress.XtraEditors.TextEdit fbz;
        public DevExpress.XtraEditors.TextEdit flsj;
        public DevExpress.XtraEditors.TextEdit fpfj1;
        public DevExpress.XtraEditors.LabelControl lbllsj;
        public DevExpress.XtraEditors.LabelControl lblpfj1;
        public SearchLookUpEdit fjbdw;
        public SearchLookUpEdit fgys;
        public SearchLookUpEdit fcd;
        public LabelControl labelControl25;
        public SearchLookUpEdit fpp;
        public DevExpress.XtraEditors.TextEdit fname;
        public DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.LabelControl labelControl22;
        public DevExpress.XtraEditors.LabelControl lbljhj;
        public DevExpress.XtraEditors.TextEdit BasicCodeEdit;
        public DevExpress.XtraEditors.TextEdit fzjm;
        public DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.TextEdit fdxj3;
        public DevExpress.XtraEditors.LabelControl lbldxj3;
        public DevExpress.XtraEditors.TextEdit fdxj2;
        public DevExpress.XtraEditors.LabelControl lbldxj2;
        public DevExpress.XtraEditors.TextEdit fdxj1;
        public DevExpress.XtraEditors.LabelControl lbldxj1;
        public DevExpress.XtraEditors.TextEdit fjmj3;
        public DevExpress.XtraEditors.LabelControl lbljmj3;
        public DevExpress.XtraEditors.TextEdit fjmj2;
        public DevExpress.XtraEditors.LabelControl lbljmj2;
        public DevExpress.XtraEditors.TextEdit fjmj1;
        public DevExpress.XtraEditors.LabelControl lbljmj1;
        public DevExpress.XtraEditors.TextEdit fdlj3;
        public DevExpress.XtraEditors.LabelControl lbldlj3;
        public DevExpress.XtraEditors.TextEdit fdlj2;
        public DevExpress.XtraEditors.LabelControl lbldlj2;
        public DevExpress.XtraEditors.TextEdit fdlj1;
        public DevExpress.XtraEditors.LabelControl lbldlj1;
        public DevExpress.XtraEditors.TextEdit fzyj;
        public DevExpress.XtraEditors.LabelControl lblzyj;
        public TreeListLookUpEdit fgroupid;
        private DevExpress.XtraTreeList.TreeList treeList1;
        public LabelControl labelControl32;
        private SimpleButton btnprintbiaoqian;
        /// <summary>
        /// Multi-select editors filled from t_fzzl rows in the constructor, where the row fid is
        /// the stored value and a name column is what the user sees.
        /// </summary>
        public CheckedComboBoxEdit SizeCheckedCombo;
        public LabelControl lblsx1;
        public CheckedComboBoxEdit ColorCheckedCombo;
        public LabelControl lblsx2;
        public SearchLookUpEdit fmlcf;
        private GridView gridView6;

        public LabelControl labelControl15;
        public SearchLookUpEdit fks;
        private GridView gridView5;

        public LabelControl labelControl36;
        public SearchLookUpEdit fsyxb;
        private GridView gridView4;

        public LabelControl labelControl35;
        public SearchLookUpEdit fsyjj;
        private GridView gridView3;

        public LabelControl labelControl34;

        public DevExpress.XtraEditors.TextEdit YearEdit;

        public DevExpress.XtraEditors.LabelControl labelControl38;

        public DevExpress.XtraEditors.LabelControl labelControl37;
        private Button button2;
        private Button button1;
        public PictureBox fpic;
        private SimpleButton btnAddWYM;

        public DevExpress.XtraEditors.LabelControl labelControl3;

        public DevExpress.XtraEditors.TextEdit fgg;

        public DevExpress.XtraEditors.LabelControl labelControl4;


        /// <summary>
        /// Designer container for components that need disposal; it stays null unless the designer
        /// adds such components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public base_wl() {
            // Must run first, because every statement after it reads or wires controls that
            // InitializeComponent creates.
            InitializeComponent();
            //---下面的代码用来实始化这个窗口

            //1  配置 billclass : 指定 allBill/sjzname/
            this.billcls.allBill = AppCommon.allBills.base_wl;
            // Zero is stored as the reference-list ID for this window, alongside the fixed names
            // for the group tree and the right that the remaining settings supply.
            this.billcls.allFZZLID = 0;
            this.billcls.sjzName = "商品分组";
            this.billcls.sjzGroupName = "机构树";
            this.billcls.rightNameStr = "商品资料";

            //2 初始化窗口
            billcls.infoBill(this, this.billcls.allBill);

            //band 相关的查找框，
            md.AppCommon.bandSearchLookUpEdit(fgys,"供应商资料", AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));
            md.AppCommon.bandSearchLookUpEdit(fjbdw, AppCommon.allFZZLIDS.基本单位1023, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));
            // Once a lookup is bound, its editor buttons are routed to the shared base_ButtonClick
            // handler; the same subscription pattern repeats for the other lookups.
            this.fjbdw.ButtonClick += new ButtonPressedEventHandler(this.base_ButtonClick);
            md.AppCommon.bandSearchLookUpEdit(fpp, AppCommon.allFZZLIDS.商品品牌1159, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));
            this.fpp.ButtonClick += new ButtonPressedEventHandler(this.base_ButtonClick);
            md.AppCommon.bandSearchLookUpEdit(fgys, "供应商资料", AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));

            md.AppCommon.bandSearchLookUpEdit(fcd, AppCommon.allFZZLIDS.产地, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));
            this.fcd.ButtonClick += new ButtonPressedEventHandler(this.base_ButtonClick);
            md.AppCommon.bandSearchLookUpEdit(fjbdw, AppCommon.allFZZLIDS.基本单位1023, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));
            // fks, fsyxb, fsyjj and fmlcf are bound here, but their button handlers are attached
            // only further down, after the checked combos.
            md.AppCommon.bandSearchLookUpEdit(fks, AppCommon.allFZZLIDS.科室1279, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));
            md.AppCommon.bandSearchLookUpEdit(fsyxb, AppCommon.allFZZLIDS.适用性别, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));
            md.AppCommon.bandSearchLookUpEdit(fsyjj, AppCommon.allFZZLIDS.适用间距, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));

            md.AppCommon.bandSearchLookUpEdit(fmlcf, AppCommon.allFZZLIDS.材质, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));

             // Convert.ToInt32 turns the enum member into its underlying integer, so the filter
             // reads fsjz = <that integer> and is followed by the group condition. The columns are
             // aliased so "fid" becomes the stored value and the alias 颜色名称 becomes the shown
             // text. The size query on the next line follows the same pattern with its own enum
             // member and aliases.
             md.AppCommon.bandCheckedComboBoxEdit(this.ColorCheckedCombo, "select fid,fname 颜色名称,fstr1 颜色编号 from t_fzzl where fsjz="+Convert.ToInt32(AppCommon.allFZZLIDS.颜色1157) +" and "+ AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID), "fid" , "颜色名称");
             md.AppCommon.bandCheckedComboBoxEdit(this.SizeCheckedCombo, "select fid,fname 唯一码名称,fstr1 唯一码编号 from t_fzzl where fsjz="+Convert.ToInt32(AppCommon.allFZZLIDS.唯一码属性1158) + " and " + AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID), "fid", "唯一码名称");

             // Name, number and group are the three controls billcls receives in checkSameFileds.
             // Changing this array changes which fields are compared, so keep it in step with the
             // editors the form actually saves.
             this.billcls.checkSameFileds = new object[] {this.fname, this.fnumber, this.fgroupid };

            // The two checked combos and the remaining lookups share base_ButtonClick. fgroupid
            // and CategoryLookUp get no handler from this constructor.
            this.ColorCheckedCombo.ButtonClick += new ButtonPressedEventHandler(this.base_ButtonClick);
            this.SizeCheckedCombo.ButtonClick += new ButtonPressedEventHandler(this.base_ButtonClick);
            this.fks.ButtonClick  += new ButtonPressedEventHandler(this.base_ButtonClick);
            this.fsyjj.ButtonClick += new ButtonPressedEventHandler(this.base_ButtonClick);
            this.fsyxb.ButtonClick += new ButtonPressedEventHandler(this.base_ButtonClick);
            this.fmlcf.ButtonClick += new ButtonPressedEventHandler(this.base_ButtonClick);
            
            // fgys gets its handler last, after being bound twice above with identical arguments.
            this.fgys.ButtonClick += new ButtonPressedEventHandler(this.base_ButtonClick);
        }

        /// <summary>
        /// 加载权限
        /// </summary>
        public void loadData()
        {
            // When getUserRight returns true for the purchase-price right, the purchase price and
            // all twelve numbered price editors are hidden together with their labels, which makes
            // 26 controls in total. flsj and fzyj with their labels are left visible. Nothing here
            // sets Visible back to true, so a false result leaves the designer visibility
            // unchanged. Calling the method again only re-hides the same controls.
            if (md.AppCommon.getUserRight("采购单价", false))
            { 
                this.lbljhj.Visible = false;
                this.fjhj.Visible = false;
           
                this.lblpfj1.Visible = false;
                this.lblpfj2.Visible = false;
                this.lblpfj3.Visible = false;
                this.fpfj1.Visible = false;
                this.fpfj2.Visible = false;
                this.fpfj3.Visible = false;
                this.lbldlj1.Visible = false;
                this.lbldlj2.Visible = false;
                this.lbldlj3.Visible = false;
                this.fdlj1.Visible = false;
                this.fdlj2.Visible = false;
                this.fdlj3.Visible = false;
                this.lbljmj1.Visible = false;
                this.lbljmj2.Visible = false;
                this.lbljmj3.Visible = false;
                this.fjmj1.Visible = false;
                this.fjmj2.Visible = false;
                this.fjmj3.Visible = false;
                this.lbldxj1.Visible = false;
                this.lbldxj2.Visible = false;
                this.lbldxj3.Visible = false;
                this.fdxj1.Visible = false;
                this.fdxj2.Visible = false;
                this.fdxj3.Visible = false;
            }
        }

        /// <summary>
        /// The handler body is empty, so raising Load through it changes nothing on the form.
        /// </summary>
        private void base_gsjg_Load(object sender, EventArgs e) {

        }
    }
}
