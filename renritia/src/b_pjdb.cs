/*
 * Runs a stock transfer bill window. The constructor builds an in-memory table of line columns,
 * binds it to grid view1, sets up the columns and lookups, and then either starts a blank bill
 * through toolAdd_Click (when b.fid is 0) or reads a saved one through loadbill. loadbill fills
 * the header controls and grid rows while b.showdataing is 1, then locks or unlocks editing from
 * the approver and the user's rights. get_fids gathers the bill ids the user may view, for paging.
 * getjskc_ckc and getjskc_rkc read the live stock of one item into a row. The field dt is reused
 * for the grid table, the loaded bill rows and the paging ids.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using FastReport;
using FastReport.Utils;

namespace renritia
{
    /// 业务窗口
    public partial class b_pjdb : Form
    {
    
    /// <summary>
    /// Adds one extended style bit to the parameters the form's window is created with; every other
    /// style from the base class is passed through unchanged.
    /// </summary>
    protected override System.Windows.Forms.CreateParams CreateParams
    {  
        get
        {  
            System.Windows.Forms.CreateParams cp = base.CreateParams;  
            cp.ExStyle |= 0x02000000;   // 双缓冲  
            return cp;  
        }
    }    
        #region 初始化
        /// <summary>
        /// Bill descriptor handed in by the caller. It supplies the title, the view name fvw, the
        /// table name ftbl, the type id, the current fid and the showdataing flag, and the
        /// constructor points its billform back at this form.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Filled by get_fids; loadbill looks up the position of b.fid in it.
        /// </summary>
        public int[] fids; //所有单据内码
        /// <summary>
        /// Position within fids. get_fids sets it to fids.Count(), one past the last saved bill, so
        /// a new bill counts as coming after all of them.
        /// </summary>
        int fid_index = 0;
        /// <summary>
        /// grid1 keeps the table object assigned in the constructor; later assignments to this
        /// field in loadbill and get_fids do not rebind the grid.
        /// </summary>
        System.Data.DataTable dt; //单据内容
        System.Data.DataTable dtjg;
        /// <summary>
        /// Raw id list read in get_fids before it is passed through md.all.getFids.
        /// </summary>
        int[] hassamefids;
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
        string action = "";
        /// <summary>
        /// Replaced by b.ftitle in the constructor; every rights check looks up its right id by
        /// this title.
        /// </summary>
        string qxtitle = "采购入库";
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
        /// <summary>
        /// The steps must run in this order: the table columns must exist and be bound before
        /// view1.Columns is indexed by name, and b.billform is set before the bill is loaded or
        /// b.addbillset runs.
        /// </summary>
        public b_pjdb(md.all.bill _b)
        {
            InitializeComponent();
            this.Text = "";
            b = _b;
            qxtitle = b.ftitle;
            view1.CellValueChanged += this.view1_CellValueChanged;
            view1.CustomDrawRowIndicator += this.view1_CustomDrawRowIndicator;
            view1.CustomRowCellEdit += this.view1_CustomRowCellEdit;
            this.FormClosed += b_FormClosed;
            // These column names are the keys used by view1.Columns and by every SetRowCellValue
            // call in loadbill and the stock lookups, so renaming one needs matching changes
            // there.
            dt = new System.Data.DataTable();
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
            dt.Columns.Add("出库仓即时库存", typeof(decimal));
            dt.Columns.Add("入库仓即时库存", typeof(decimal));
            // This column never holds data; the hyperlink editor's NullText shows 删行 in every row,
            // and clicking it goes to vdelLink_Click.
            dt.Columns.Add("fdel", typeof(System.Windows.Forms.Button));
            grid1.DataSource = dt;
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            view1.Columns["fdel"].Caption = "删行";
            DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit idelLink;
            idelLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            idelLink.AutoHeight = true;
            idelLink.NullText = "删行";
            idelLink.Name = "idelLink";
            view1.Columns["fdel"].ColumnEdit = idelLink;
            idelLink.Click += new System.EventHandler(vdelLink_Click);//执行删行操作
            view1.Columns["fdel"].MaxWidth = 40;
            view1.Columns["fdel"].MinWidth = 40;
            // Brand, name, code, unit and both stock columns are shown but not typed into, and
            // TabStop false makes keyboard navigation skip them.
            view1.Columns["品牌"].OptionsColumn.AllowEdit = false;
            view1.Columns["品牌"].OptionsColumn.TabStop = false;
            view1.Columns["品名"].OptionsColumn.AllowEdit = false;
            view1.Columns["品名"].OptionsColumn.TabStop = false;
            view1.Columns["商品编号"].OptionsColumn.AllowEdit = false;
            view1.Columns["商品编号"].OptionsColumn.TabStop = false;
            view1.Columns["单位"].OptionsColumn.AllowEdit = false;
            view1.Columns["单位"].OptionsColumn.TabStop = false;
            view1.Columns["出库仓即时库存"].OptionsColumn.AllowEdit = false;
            view1.Columns["出库仓即时库存"].OptionsColumn.TabStop = false;
            view1.Columns["入库仓即时库存"].OptionsColumn.AllowEdit = false;
            view1.Columns["入库仓即时库存"].OptionsColumn.TabStop = false;
            view1.Columns["fdel"].OptionsColumn.TabStop = false;
            //自定义单元格
            view1.Columns["品名/条形码"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品_颜色尺码明细", true);
            view1.Columns["单位"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品单位", false);
            // Hidden columns still carry data: loadbill always writes 商品内码, but skips 出库仓 and 入库仓
            // because its writes check Visible.
            view1.Columns["商品内码"].Visible = false;
            view1.Columns["出库仓"].Visible = false;
            view1.Columns["入库仓"].Visible = false;
            // Summaries are set after the columns exist; quantity, amount and both stock columns
            // are totalled.
            setColSummary();
            md.all.view.setViewStyle(view1, true, false, false, true, false, false, false, false, true, true);
            view1.Appearance.FooterPanel.Font = new System.Drawing.Font("宋体", 11F);
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 11F);
            view1.Appearance.Row.Font = new System.Drawing.Font("宋体", 11F);
            view1.IndicatorWidth = 50;
            view1.ColumnPanelRowHeight = 50;//标题栏自动换行
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;//列标题自动换行
            // With auto width off, the widths applied by setViewWidth stay as set, and
            // b_FormClosed saves them again through saveViewWidth.
            view1.OptionsView.ColumnAutoWidth = false;
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            md.all.dev.bandSearchLookUpEdit("用户", fzdr);
            md.all.dev.bandSearchLookUpEdit("用户", fshr);
            md.all.dev.bandSearchLookUpEdit("仓库", fckc);
            md.all.dev.bandSearchLookUpEdit("仓库", frkc);
            md.all.dev.bandSearchLookUpEdit("职员", fjbr);
            md.all.dev.bandSearchLookUpEdit("供应商", fwldw);
            this.Text = b.ftitle;
            lbltitle.Text = b.ftitle;
            // Set before loading, so the calls on b below can reach this form.
            b.billform = this;
            //加载单据内容
            if (b.fid == 0)
            {
                //新增单据
                toolAdd_Click(null, null);
            }
            else
            {
                // A nonzero b.fid means a saved bill, so its header and lines are read from the
                // database.
                loadbill();
            }
            b.addbillset(this, true, false, false, false);
        }
        #endregion

        /// <summary>
        /// Reads the fsl quantity from t_kcmxb for one warehouse, item and the two further ids, and
        /// writes it into the 出库仓即时库存 cell of row _row. A null item clears the cell. Any failure
        /// gives 0: no matching row (Rows[0] throws), a DBNull quantity, or an id that cannot be
        /// converted.
        /// </summary>
        private void getjskc_ckc(object _ckid,object _wlid,object _ysid,object _cmid,object _row)
        {
            if (_wlid == null)
            {
                view1.SetRowCellValue(Convert.ToInt32(_row), "出库仓即时库存", null);
                return;
            }
            double kcc;
            try
            {
                // Each id goes through toSqlId, so a null warehouse id becomes fck=0, and a value
                // that cannot be read as a number throws inside the try and yields 0.
                kcc = Convert.ToDouble(md.all.sql.getProcDt("select fsl from t_kcmxb where fck=" + toSqlId(_ckid) + " and fwl=" + toSqlId(_wlid) + " and fys=" + toSqlId(_ysid) + " and fcm=" + toSqlId(_cmid) + "").Rows[0][0]);
            }
            catch
            {
                kcc = 0;
            }
            view1.SetRowCellValue(Convert.ToInt32(_row), "出库仓即时库存", kcc);
        }
        /// <summary>
        /// Converts an id to a 64-bit integer and formats it with the invariant culture, so only
        /// digits and an optional minus sign reach the SQL text. Null becomes "0", the string "12"
        /// becomes "12", the decimal 3.6 becomes "4", and text such as "ab" throws FormatException.
        /// </summary>
        private static string toSqlId(object _v)
        {
            return Convert.ToInt64(_v).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Same lookup as getjskc_ckc, written into the 入库仓即时库存 cell.
        /// </summary>
        private void getjskc_rkc(object _ckid, object _wlid, object _ysid, object _cmid, object _row)
        {
            if (_wlid == null)
            {
                view1.SetRowCellValue(Convert.ToInt32(_row), "入库仓即时库存", null);
                return;
            }
            double kcc;
            try
            {
                kcc = Convert.ToDouble(md.all.sql.getProcDt("select fsl from t_kcmxb where fck=" + toSqlId(_ckid) + " and fwl=" + toSqlId(_wlid) + " and fys=" + toSqlId(_ysid) + " and fcm=" + toSqlId(_cmid) + "").Rows[0][0]);
            }
            catch
            {
                kcc = 0;
            }
            view1.SetRowCellValue(Convert.ToInt32(_row), "入库仓即时库存", kcc);
        }

        #region 单据事件
        /// <summary>
        /// Locks the form when an approver is shown. Otherwise it asks for the edit right, passing
        /// the creator's id, and locks the form when the answer is 0.
        /// </summary>
        public void b_Load(object sender, EventArgs e)
        {
            //加载时单据已经审核，则设置为只读
            if (fshr.Text != "") md.all.bill.seteditreadonly(this, true);
            else
            {
                //单据制单人不是自己，并且权限为自己单据可修改，则设置为只读
                if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.单据可修改, Convert.ToInt32(fzdr.EditValue)) == 0)
                    md.all.bill.seteditreadonly(this, true);
            }
        }
        /// <summary>
        /// 设置列合计
        /// </summary>
        public void setColSummary()
        {
            // The same four column names are passed as both arrays.
            b.setColSummary(this.Name, view1, new string[] { "数量", "金额", "出库仓即时库存", "入库仓即时库存" }, new string[] { "数量", "金额", "出库仓即时库存", "入库仓即时库存" }, md.all.sys.userid);
        }
        void b_FormClosed(object sender, FormClosedEventArgs e)
        {
            md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
        }
        #endregion

        #region 菜单事件
        //加载单据内容
        public void loadbill()
        {
            //先清除界面上的原有内容
            md.all.bill.clearbill(this);
            // Unlocked first so the controls can be written while the bill is filled in.
            md.all.bill.seteditreadonly(this, false);
            // Only rows with 显示=1 are read, ordered by 分录索引 so grid rows keep their saved order.
            // The header is taken from the first row, so an empty result throws on the next line.
            dt = md.all.sql.getProcDt("select * from " + b.fvw + " where 内码=" + b.fid + " and 显示=1 order by 分录索引 asc");
            //加载单据内容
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
            // Raised for the whole fill and lowered after it, so code on b can tell loaded values
            // from user edits.
            b.showdataing = 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Adds one empty grid row per loaded row, so handles 0 to n-1 exist before any
                // values are written.
                view1.AddNewRow();
            }
            view1.FocusedRowHandle = view1.RowCount - 2;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Writes only to visible columns. The barcode column receives 条形码, and 单位 receives
                // the unit id that the lookup editor then displays.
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
                // The stock columns show the figures saved with the bill, not a fresh query of
                // t_kcmxb.
                view1.SetRowCellValue(i, "出库仓即时库存", dt.Rows[i]["出库仓即时库存"]);
                view1.SetRowCellValue(i, "入库仓即时库存", dt.Rows[i]["入库仓即时库存"]);
            }
            view1.FocusedRowHandle = 0;
            b.showdataing = 0;
            //已审核单据的设置
            if (fshr.Text != "")
            {
                // An approved bill gets the approved toolbar state, shows the approval picture and
                // is locked, whatever the user's rights.
                b.settoolenable("审核");
                picsh.Visible = true;
                md.all.bill.seteditreadonly(this, true);
            }
            else
            {
                b.settoolenable("修改");
                picsh.Visible = false;
                // The edit right is checked against the creator's id; a result of 0 switches to
                // view-only buttons and locks the form.
                if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.单据可修改, Convert.ToInt32(fzdr.EditValue)) == 0)
                {
                    b.settoolenable("查看");
                    md.all.bill.seteditreadonly(this, true);
                }
            }
            // fids is null when the bill was opened directly and never paged, so the index is left
            // as it is.
            if (fids != null) fid_index = md.all.getPosOfVar(fids, b.fid);
            this.Activate();
        }
        /// <summary>
        /// 根据权限取某张表上的所有内码，用于单据翻页
        /// </summary>
        void get_fids()
        {
            // The view right sets the scope: 0 gives an empty id list, 1 lists only bills this
            // user created (fzdr = userid), and 2 lists every bill of type b.id. The ids are in
            // ascending fid order.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.单据可查看, 0) == 0)
            {
                fids = new int[] { };
                // dt is cleared so the block below skips, leaving fids as the empty array.
                dt = null;
            }
            else if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.单据可查看, 0) == 1)
            {
                dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where fzdr=" + md.all.sys.userid + " and ftype=" + b.id + " order by fid asc ");
            }
            else if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.单据可查看, 0) == 2)
            {
                dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where ftype=" + b.id + " order by fid asc");
            }
            // When the query returns no rows, fids keeps whatever value it had before.
            if (dt != null && dt.Rows.Count > 0)
            {
                hassamefids = new int[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    hassamefids[i] = Convert.ToInt32(dt.Rows[i][0]);
                }
                fids = md.all.getFids(hassamefids);
            }
            // For example, 5 viewable ids give fid_index 5, just after the last bill. With nothing
            // after it, Next and End are disabled.
            if (fids == null) fid_index = 0;
            else fid_index = fids.Count();
            toolNext.Enabled = false;
            toolEnd.Enabled = false;
        }
        //单据，新增
        public void toolAdd_Click(object sender, EventArgs e)
        {
            //先查询并取单据内码
            get_fids();
            //清理单据
            md.all.bill.seteditreadonly(this, false);
            md.all.bill.clearbill(this);
            //单据上加载数据
            fbillno.Text = md.all.bill.getno(0, b.id);
            b.fid = 0;
            // The bill date gets the short date form and the creation time the long form.
            frq.Text = md.all.sql.getSqlShortDate();
            fzdr.EditValue = md.all.sys.userid;
            fzdrq.Text = md.all.sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text = null;
            b.settoolenable("新增");
            picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }
        //单据，复制
        public void toolCopy_Click(object sender, EventArgs e)
        {
            md.all.bill.seteditreadonly(this, false);
            fbillno.Text = md.all.bill.getno(0, b.id);
            b.fid = 0;
            fzdr.EditValue = md.all.sys.userid;
            fzdrq.Text = md.all.sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text = null;
            b.settoolenable("复制");
            picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }
        #endregion
    }
}
