/*
 * Drives a goods-receipt bill form. The constructor builds the line table and grid, then either
 * starts a blank bill through toolAdd_Click or reads a saved one through loadbill, depending on
 * whether b.fid is 0. loadbill and the Add and Copy handlers write the header controls and grid
 * rows, then pick a toolbar state through b.settoolenable and lock or unlock editing through
 * bill.seteditreadonly. Locking follows one rule in both loadbill and b_Load: a bill with an
 * approver is read-only, and an unapproved bill is read-only when the modify right check returns
 * 0. get_fids builds the ids the user may step through, and fid_index marks the current position
 * among them; column widths are restored when the form is built and saved when it closes.
 */
using System;
using System.Windows.Forms;
using static md.all;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlTypes;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;


namespace renritia
{
    public partial class b_pyrk : Form
    {
        #region 窗体定义

        /// <summary>
        /// Descriptor of the bill on screen; b.fid is 0 for an unsaved bill. Calls written as
        /// bill.xxx resolve through the using static directive to static members of this same
        /// md.all.bill type.
        /// </summary>
        public md.all.bill b;

        /// <summary>
        /// Position of the current bill within fids; get_fids sets it to fids.Count(), so a new
        /// bill sits one past the last saved id.
        /// </summary>
        private int fid_index = 0;
        /// <summary>
        /// Rebuilt by get_fids from the save right; loadbill checks it for null before looking up
        /// the position of the loaded id.
        /// </summary>
        public int[] fids;//全部fid

        private string action = "";

        /// <summary>
        /// Rights title passed to sys.getRightID; the constructor replaces this default with
        /// b.ftitle before any rights check runs.
        /// </summary>
        private string qxtitle = "采购入库";

        //数据表
        DataTable dt;
        DataTable dtjg;
        /// <summary>
        /// Filled in get_fids from the first column of the id query, in ascending fid order, then
        /// passed to md.all.getFids to produce fids.
        /// </summary>
        int[] hassamefids;//有保存权限的fid 
        string qxtitle1;


        object vwl;
        object vdw;
        object vsl;
        object vdj;
        object vje;
        object vckc;
        object vrkc;
        object vms;

       


        object vys = 0;
        object vcm = 0;
        object vzk = 1;

        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.ToolStripButton toolAdd;
        public System.Windows.Forms.ToolStripButton toolCopy;
        public System.Windows.Forms.ToolStripButton toolSave;
        public System.Windows.Forms.ToolStripButton toolEdit;
        public System.Windows.Forms.ToolStripButton toolPrintView;
        public System.Windows.Forms.ToolStripButton toolPrint;
        public System.Windows.Forms.ToolStripButton toolCheck;
        public System.Windows.Forms.ToolStripButton toolUnCheck;
        public System.Windows.Forms.ToolStripButton toolFirst;
        public System.Windows.Forms.ToolStripButton toolPreview;
        public System.Windows.Forms.ToolStripButton toolNext;
        public System.Windows.Forms.ToolStripButton toolEnd;
        public System.Windows.Forms.ToolStripButton toolKC;
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        private System.Windows.Forms.ToolStripButton toolexit;
        public System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.PictureBox picsh;
        private DevExpress.XtraEditors.DateEdit frq;
        private DevExpress.XtraEditors.SimpleButton btnselsp;
        private System.Windows.Forms.Panel pnlbottom;
        public DevExpress.XtraEditors.LabelControl lblshr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        public DevExpress.XtraEditors.LabelControl lblzdr;
        public DevExpress.XtraEditors.LabelControl lblshrq;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        public DevExpress.XtraEditors.LabelControl lblzdrq;
        public System.Windows.Forms.Label lbltitle;
        public System.Windows.Forms.Label lbl1;
        public System.Windows.Forms.Label lbl2;
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        public System.Windows.Forms.ToolStripMenuItem toolsetprint;
        private DevExpress.XtraEditors.SimpleButton btnsm;
        private DevExpress.XtraEditors.SearchLookUpEdit fjbr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.SearchLookUpEdit fwldw;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SearchLookUpEdit fsfzy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.SearchLookUpEdit fckc;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SearchLookUpEdit frkc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public System.Windows.Forms.ToolStripSeparator toolSql;
        public System.Windows.Forms.ToolStripSeparator toolPrintI;
        public System.Windows.Forms.ToolStripSeparator toolCheckI;
        public System.Windows.Forms.ToolStripSeparator toolABCDI;
        public System.Windows.Forms.ToolStripSeparator toolSetI;
        public DevExpress.XtraEditors.SearchLookUpEdit fshr;
        public DevExpress.XtraEditors.SearchLookUpEdit fzdr;
        public DevExpress.XtraEditors.DateEdit fshrq;
        public DevExpress.XtraEditors.DateEdit fzdrq;
        public System.Windows.Forms.ToolStripButton toolAddZL;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit fzfbval;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit fwxval;
        private DevExpress.XtraEditors.TextEdit fzffs;
        private System.Windows.Forms.Panel pnltop;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit fbillno;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit fbz;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit fyouhuiquan;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit fssje;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit fmanjianjine;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit fzkjehj;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit fysje;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit fvipsjh;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit fbdjf;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit fkyue;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit fkqyue;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit fkhtext;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit fvipname;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit fyhval;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit fxjval;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit fusercardno;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit fczval;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit fmlje;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit fjehj;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extended-style bit into the flags the base form already set, so it takes
                // effect when the window handle is created.
                cp.ExStyle |= 0x2000000;
                return cp;
            }
        }
        /// <summary>
        /// Sets b.billform to this form before the new-or-load branch, so that branch and
        /// everything after it run with b pointing back at this form.
        /// </summary>
        public b_pyrk(md.all.bill _b)
        {


           



            InitializeComponent();
            this.Text = "";
            b = _b;

            // Must come before toolAdd_Click and loadbill below, since both run rights checks
            // keyed on qxtitle.
            qxtitle = b.ftitle;

            view1.CellValueChanged += view1_CellValueChanged;


            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);

            view1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(view1_CustomRowCellEdit);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(b_FormClosed);
            // The column names here are the keys used by view1.Columns lookups, setColSummary and
            // loadbill, so renaming one means renaming it everywhere. loadbill and get_fids later
            // assign query results to dt, which does not change the table grid1 stays bound to.
            dt = new DataTable();
            dt.Columns.Add("品名/条形码", typeof(string));
            dt.Columns.Add("商品内码", typeof(string));
            dt.Columns.Add("品牌", typeof(string));
            dt.Columns.Add("商品编号", typeof(string));
            dt.Columns.Add("品名", typeof(string));
            dt.Columns.Add("单位", typeof(string));
            dt.Columns.Add("数量", typeof(decimal));
            dt.Columns.Add("单价", typeof(decimal));
            dt.Columns.Add("金额", typeof(decimal));
            dt.Columns.Add("出库仓", typeof(string));
            dt.Columns.Add("入库仓", typeof(string));
            dt.Columns.Add("描述", typeof(string));
            dt.Columns.Add("即时库存", typeof(decimal));           
            // Placeholder column for the delete link; its cells hold no value, so every row shows
            // the editor's NullText as the link text.
            dt.Columns.Add("fdel", typeof(Button));
            grid1.DataSource = dt;
            // Saved column settings are applied before the read-only and visibility lines below,
            // so those later lines win for the columns they touch.
            view.saveColNumBit_Init(this, dt, view1.Name, sys.userid);
            view.setColNumBit(this, view1, sys.userid);
            view1.Columns["fdel"].Caption = "删行";                                   
            RepositoryItemHyperLinkEdit idelLink = new RepositoryItemHyperLinkEdit();
            idelLink.AutoHeight = true;
            idelLink.NullText = "删行";
            idelLink.Name = "idelLink";
            view1.Columns["fdel"].ColumnEdit = idelLink;
            idelLink.Click += new System.EventHandler(vdelLink_Click);
            view1.Columns["fdel"].MaxWidth = 40;
            view1.Columns["fdel"].MinWidth = 40;
            //设置只读

            view1.Columns["品牌"].OptionsColumn.AllowEdit = false;
            view1.Columns["品牌"].OptionsColumn.TabStop = false;
            view1.Columns["品名"].OptionsColumn.AllowEdit = false;
            view1.Columns["品名"].OptionsColumn.TabStop = false;
            view1.Columns["商品编号"].OptionsColumn.AllowEdit = false;
            view1.Columns["商品编号"].OptionsColumn.TabStop = false;
            view1.Columns["单位"].OptionsColumn.AllowEdit = false;
            view1.Columns["单位"].OptionsColumn.TabStop = false;
            // 即时库存 can't be typed into; its value comes only from loadbill or getjskc.
            view1.Columns["即时库存"].OptionsColumn.AllowEdit = false;
            view1.Columns["即时库存"].OptionsColumn.TabStop = false;
            view1.Columns["fdel"].OptionsColumn.TabStop = false;
            // 单位 gets a lookup over 商品单位, and loadbill writes the stored 单位内码 into it to match
            // that lookup.
            view1.Columns["品名/条形码"].ColumnEdit = view.getSearchLookUpCellEdit("商品_颜色尺码明细", true);
            view1.Columns["单位"].ColumnEdit = view.getSearchLookUpCellEdit("商品单位", false);
            // These three stay in dt but are hidden. Because loadbill copies 出库仓 and 入库仓 only into
            // visible columns, their saved values are not written back into the grid, while 商品内码
            // is written regardless.
            view1.Columns["商品内码"].Visible = false;
            view1.Columns["出库仓"].Visible = false;
            view1.Columns["入库仓"].Visible = false;
            setColSummary();
            view.setViewStyle(view1, true, false, false, true, false, false, false, false, true, true );


            view1.Appearance.FooterPanel.Font = new System.Drawing.Font("宋体", 11F);
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 11F);
            view1.Appearance.Row.Font = new System.Drawing.Font("宋体", 11F);
            // Leaves room for whatever view1_CustomDrawRowIndicator draws; the 50-pixel header
            // height together with word wrap lets long captions span several lines.
            view1.IndicatorWidth = 50;         
            view1.ColumnPanelRowHeight = 50;//多行显示标题
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // Auto width is turned off before the saved widths are applied; otherwise the grid
            // would fit the columns to the panel instead of using them.
            view1.OptionsView.ColumnAutoWidth = false;
            view.setViewWidth(this, view1, sys.userid);


            // Binds the header lookups to their lists ("用户" for fzdr and fshr, "仓库" for fckc and
            // frkc) before toolAdd_Click or loadbill writes their EditValue.
            dev.bandSearchLookUpEdit("用户", fzdr);
            dev.bandSearchLookUpEdit("用户", fshr);
            dev.bandSearchLookUpEdit("仓库", fckc);
            dev.bandSearchLookUpEdit("仓库", frkc);
            dev.bandSearchLookUpEdit("职员", fjbr);
            dev.bandSearchLookUpEdit("供应商", fwldw);
            this.Text = b.ftitle;
            lbltitle.Text = b.ftitle;

        //set billform
        b.billform = this;

        // Any id other than 0 is read through loadbill, which needs the view to return at least
        // one row for that id.
        if (b.fid == 0)
        {
            //new record
            this.toolAdd_Click(null, null);
        }
        else
        {
            //exist record
            this.loadbill();
        }

        b.addbillset(this, true, false, false, false);

    }

        /// <summary>
        /// Reads fsl from t_kcmxb for the given fck, fwl, fys and fcm values and writes it into
        /// 即时库存 on row _row.
        /// </summary>
        void getjskc(Object _ckid, Object _wlid, Object _ysid, Object _cmid, Object _row)
        {
            if (_wlid == null  )
            {
                view1.SetRowCellValue(Convert.ToInt32(_row), "即时库存",null);
                return;
            }

            double jskc;
            try
            {
                // Any failure lands in the catch and shows 0 instead of an error, including an
                // empty result where Rows[0] throws.
                jskc = Convert.ToDouble(sql.getProcDt
                 (
                 "select fsl from t_kcmxb where fck=" + _ckid + " and fwl=" + _wlid + " and fys=" + _ysid + " and fcm=" + _cmid
                 ).Rows[0][0]
                 );
            }
            catch
            {
                jskc = 0;
            }

            view1.SetRowCellValue(Convert.ToInt32(_row), "即时库存", jskc);

        }
        /// <summary>
        /// Applies the same lock rule as the end of loadbill, but only toggles read-only and leaves
        /// the toolbar state alone.
        /// </summary>
        public void b_Load(object sender, EventArgs e)
    {
        //single record
        if (fshr.Text != "")
        {
          bill.seteditreadonly(this, true);

        }
        else
        {
                //网络用户
                if (sys.getRight(sys.getRightID (qxtitle), sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue), false) == 0)
                {
                    // Convert.ToInt32 turns a null creator into 0, so such a bill is checked
                    // against user 0; a result of 0 locks the form.
                    bill.seteditreadonly(this, true);
                }




            }



    }

        public void setColSummary()
        {
            // Registers footer totals for 数量, 金额 and 即时库存 under this form's name and the current
            // user.
            this.b.setColSummary(this.Name, view1, new string[] { "数量", "金额","即时库存"}, new string[] { "数量" ,"金额", "即时库存" }, sys.userid);
        }

        private void b_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Saves the widths from this session so setViewWidth can restore them the next time the
        // form is built.
        view.saveViewWidth(this, view1, sys.userid);
    }
        #endregion
        #region 用户操作


        /// <summary>
        /// Reads bill b.fid from view b.fvw as one row per line with 显示=1, ordered by 分录索引. The
        /// header fields repeat on every row, so header values are taken from the first row.
        /// </summary>
        public void loadbill()
        {
            // Clearing and unlocking come first so a bill loaded after a locked one starts
            // editable; the lock is applied again at the end only if the rules call for it.
            bill.clearbill(this);
            bill.seteditreadonly(this, false);
           
                dt = sql.getProcDt
                   (
                   "select * from " + b.fvw + " where 内码=" + b.fid + " and 显示=1 order by 分录索引 asc"
                   );

            // Rows[0] requires at least one line with 显示=1; a bill with none throws here.
            fwldw.EditValue = dt.Rows[0]["往来单位内码"];
            fckc.EditValue = dt.Rows[0]["出库仓内码"];
            frkc.EditValue = dt.Rows[0]["入库仓内码"];
            fjbr.EditValue = dt.Rows[0]["经办人内码"];
            fbillno.Text = dt.Rows[0]["单号"].ToString();
            frq.Text = dt.Rows[0]["日期"].ToString();
            fbz.Text = dt.Rows[0]["备注"].ToString();
            fzdr.EditValue = dt.Rows[0]["制单人内码"];
            fzdrq.Text = dt.Rows[0]["制单日期"].ToString();
            fshr.EditValue = dt.Rows[0]["审核人内码"];
            fshrq.Text = dt.Rows[0]["审核日期"].ToString();

            // b.showdataing stays 1 until the fill below and the refocus on row 0 are done.
            b.showdataing = 1;
            // All rows are added before any value is written, so row handle i matches dt row i in
            // the second loop. With 3 lines, handles 0, 1 and 2 receive dt rows 0, 1 and 2.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                view1.AddNewRow();
            }

            view1.FocusedRowHandle = view1.RowCount - 2;
            
            for (int i = 0; i < dt.Rows.Count; i++)
            {


                // Each column is copied only when it is visible, so columns hidden through saved
                // settings stay empty; 商品内码 and 即时库存 are always written.
                if (view1.Columns["品名/条形码"].Visible) view1.SetRowCellValue(i, "品名/条形码", dt.Rows[i]["条形码"]);
                view1.SetRowCellValue(i, "商品内码", dt.Rows[i]["商品内码"]);
                if (view1.Columns["品牌"].Visible) view1.SetRowCellValue(i, "品牌", dt.Rows[i]["品牌"]);
                if (view1.Columns["品名"].Visible) view1.SetRowCellValue(i, "品名", dt.Rows[i]["品名"]);
                if (view1.Columns["商品编号"].Visible) view1.SetRowCellValue(i, "商品编号", dt.Rows[i]["商品编号"]);
                if (view1.Columns["单位"].Visible) view1.SetRowCellValue(i, "单位", dt.Rows[i]["单位内码"]);
                if (view1.Columns["数量"].Visible) view1.SetRowCellValue(i, "数量", dt.Rows[i]["数量"]);
                if (view1.Columns["单价"].Visible) view1.SetRowCellValue(i, "单价", dt.Rows[i]["单价"]);
                if (view1.Columns["金额"].Visible) view1.SetRowCellValue(i, "金额", dt.Rows[i]["金额"]);
                if (view1.Columns["出库仓"].Visible) view1.SetRowCellValue(i, "出库仓", dt.Rows[i]["出库仓"]);
                if (view1.Columns["入库仓"].Visible) view1.SetRowCellValue(i, "入库仓", dt.Rows[i]["入库仓"]);
                if (view1.Columns["描述"].Visible) view1.SetRowCellValue(i, "描述", dt.Rows[i]["描述"]);

                // Shows the receiving warehouse's stock from 入库仓即时库存 rather than a fresh getjskc
                // lookup.
                view1.SetRowCellValue(i, "即时库存", dt.Rows[i]["入库仓即时库存"]);

            }
            view1.FocusedRowHandle =  0;
            b.showdataing = 0;

            //不能修改
            if (fshr.Text != "")
            {
                // An approved bill gets the approved toolbar state, the approval picture and a
                // full lock.
                b.settoolenable("审核");
                picsh.Visible = true;
                bill.seteditreadonly(this, true);

            }
            else
            {
                b.settoolenable("修改");
                picsh.Visible = false;
                //网络用户
                if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue), false) == 0)
                {
                    // An unapproved bill that the user may not modify gets the view-only toolbar
                    // state and is locked.
                    b.settoolenable("查看");
                    bill.seteditreadonly(this, true);

                }

            }


            // Keeps fid_index in step with the loaded id so navigation continues from it.
            if (fids != null) fid_index = fids.getPosOfVar(b.fid);
            this.Activate();


        }

        /// <summary>
        /// Builds fids from the save right checked with user 0. Level 0 gives an empty list, level
        /// 1 only bills of type b.id created by the current user, and level 2 all bills of type
        /// b.id, each in ascending fid order.
        /// </summary>
        void get_fids()
        {

            
           if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.保存, 0, false) == 0)
            {
                fids = new int[0];
                dt = null;
            }
            else if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.保存, 0, false) == 1)
            {
                dt =
                   sql.getProcDt
                   (
                   "select fid from " + b.ftbl + " where fzdr=" + sys.userid + " and ftype=" + b.id + " order by fid asc "
                   );
            }
            else if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.保存, 0, false) == 2)
            {
                dt = sql.getProcDt
                   (
                   "select fid from " + b.ftbl + " where ftype=" + b.id + " order by fid asc"
                   );
            }


            // When the query returns no rows, fids keeps whatever it held before.
            if (dt != null && dt.Rows.Count > 0)
            {
                hassamefids = new int[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    hassamefids[i] = Convert.ToInt32(dt.Rows[i][0]);
                }
                fids = md.all.getFids(hassamefids);

            }

            // fid_index becomes the count, one past the last index. With 5 ids it is 5, so the
            // bill being added sits after the newest saved one, and Next and End start disabled.
            if (fids == null) fid_index = 0; else fid_index = fids.Count();
            toolNext.Enabled = false;
            toolEnd.Enabled = false;
        }
        /// <summary>
        /// Starts an empty bill; the constructor calls it with null arguments, which it never
        /// reads.
        /// </summary>
        public void toolAdd_Click(object sender, EventArgs e)
        {


            // Runs before the form is cleared so that fids and fid_index are ready for the new
            // bill.
            get_fids();
            bill.seteditreadonly(this, false);
            //set data clear
            bill.clearbill(this);
            // The defaults here are written after bill.clearbill(this), so that call can't
            // overwrite them; setting b.fid to 0 marks the bill as unsaved.
            fbillno.Text = md.all.bill.getno(0,b.id);
            b. fid = 0;
            frq.Text = sql.getSqlShortDate();
            fzdr.EditValue = sys.userid;
            fzdrq.Text = sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text = null;
            b.settoolenable("新增");
            picsh.Visible = false;
            bill.resetbillfocuse(this);
          

        }

        /// <summary>
        /// Turns the bill on screen into a new unsaved one. Unlike toolAdd_Click it neither clears
        /// the form nor calls get_fids, so the lines, partner, warehouses, date and remarks carry
        /// over. Only the number, id, creator and approval are reset.
        /// </summary>
        public void toolCopy_Click(object sender, EventArgs e)
        {

            bill.seteditreadonly(this, false);

            fbillno.Text = bill.getno(0,b.id);
            b.fid = 0;

            fzdr.EditValue = sys.userid;
            fzdrq.Text = sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text = null;
            // Clearing fshr and hiding picsh drops the approval, so a copy of an approved bill
            // starts unlocked.
            b.settoolenable("复制");
            picsh.Visible = false;
            bill.resetbillfocuse(this);

        }
        #endregion

    }
}
