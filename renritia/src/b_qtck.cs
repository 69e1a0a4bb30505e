/*
 * Shows one outbound stock document as a header of lookups and text boxes over a goods-line grid
 * bound to an in-memory DataTable. The constructor builds that table, sets up the columns and
 * lookups, then loads the saved document when b.fid is non-zero or starts a new one when it is 0.
 * loadbill reads every line of the document from the view b.fvw, fills the header from the first
 * row and writes each line into the grid while b.showdataing is 1. New and copy both take a fresh
 * number from all.bill.getno and reset b.fid to 0. The audit state and the user's edit right then
 * decide the read-only state and the toolbar state passed to b.settoolenable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using md;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;

namespace renritia
{
    public partial class b_qtck : Form
    {
        /// <summary>
        /// loadbill sets this with all.getPosOfVar. get_fids sets it to 0 when fids is null, or to
        /// fids.Count(), one past the last id, when starting a new document.
        /// </summary>
        int fid_index = 0; // 订单索引在fids中的位置
        /// <summary>
        /// The bill descriptor passed to the constructor; it supplies the title, the view and table
        /// names, the type id, the current fid and the toolbar helpers.
        /// </summary>
        public all.bill b;
        string action = "";
        /// <summary>
        /// Ids of the documents this user may browse, built by get_fids from the fid list run
        /// through all.getFids.
        /// </summary>
        public int[] fids;
        /// <summary>
        /// The constructor overwrites this with b.ftitle before any rights check, so getRightID
        /// always receives the document's own title.
        /// </summary>
        string qxtitle = "采购入库";
        /// <summary>
        /// Bound to grid1 in the constructor; loadbill and get_fids later reassign the field to
        /// query results, while grid1 keeps the table it was first given.
        /// </summary>
        DataTable dt;
        DataTable dtjg;
        /// <summary>
        /// Raw fid values from get_fids' query, before all.getFids turns them into fids.
        /// </summary>
        int[] hassamefids;
        string qxtitle1; // 权限用的全名
        object vwl; // 资料类的临时值
        object vdw;
        object vsl; //交易类的临时变量
        object vdj;
        object vje;
        object vys = 0;
        object vcm = 0;
        object vckc;
        object vrkc;
        object vms;
        object vzk = 1;
        public ToolStripButton toolAdd;
        public ToolStripButton toolCopy;
        public ToolStripButton toolSave;
        public ToolStripButton toolEdit;
        public ToolStripButton toolPrintView;
        public ToolStripButton toolPrint;
        public ToolStripButton toolCheck;
        public ToolStripButton toolUnCheck;
        public ToolStripButton toolFirst;
        public ToolStripButton toolPreview;
        public ToolStripButton toolNext;
        public ToolStripButton toolEnd;
        public ToolStripButton toolKC;
        public ToolStripSplitButton toolSet;
        private ToolStripButton toolexit;
        public ToolStrip toolMain;
        private PictureBox picsh;
        private DevExpress.XtraEditors.DateEdit frq;
        private DevExpress.XtraEditors.SimpleButton btnselsp;
        private Panel pnlbottom;
        public DevExpress.XtraEditors.LabelControl lblshr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        public DevExpress.XtraEditors.LabelControl lblzdr;
        public DevExpress.XtraEditors.LabelControl lblshrq;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        public DevExpress.XtraEditors.LabelControl lblzdrq;
        public Label lbltitle;
        public Label lbl1;
        public Label lbl2;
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
        public DevExpress.XtraEditors.SearchLookUpEdit fshr;
        public DevExpress.XtraEditors.SearchLookUpEdit fzdr;
        public DevExpress.XtraEditors.DateEdit fshrq;
        public DevExpress.XtraEditors.DateEdit fzdrq;
        public ToolStripSeparator toolSql;
        public ToolStripSeparator toolPrintI;
        public ToolStripSeparator toolCheckI;
        public ToolStripSeparator toolABCDI;
        public ToolStripSeparator toolSetI;
        public ToolStripButton toolAddZL;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit fzfbval;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit fwxval;
        private DevExpress.XtraEditors.TextEdit fzffs;
        private Panel pnltop;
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
        private System.ComponentModel.IContainer components = null;

        protected override CreateParams CreateParams
        {
            get
            {
                // Taking base.CreateParams and OR-ing the flag keeps the form's other extended
                // styles; WS_EX_COMPOSITED makes Windows paint the form and its child controls
                // together, which cuts flicker across the many editors.
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x02000000;	
                // 开启双缓冲
                return createParams;
            }
        }

        /// <summary>
        /// Order matters: the grid columns must exist before the column-setting helpers run, the
        /// lookups must be bound before loading puts ids into them, b.billform must be set before
        /// loading, and b.addbillset runs last, after the form holds a document.
        /// </summary>
        public b_qtck(all.bill _b)
        {
            InitializeComponent();
            Text = "";  //避免最上闪烁
            b = _b;
            qxtitle = b.ftitle;
            // These handlers are attached before any data is loaded, so they also fire for the
            // SetRowCellValue calls made in loadbill.
            this.view1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(view1_CellValueChanged);
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(view1_CustomRowCellEdit);
            this.FormClosed += new FormClosedEventHandler(b_FormClosed);
            // 表格整体部分
            dt = new DataTable();
            // These captions are the keys used by every Columns[...] and SetRowCellValue call in
            // this class, so renaming one means changing every string that uses it.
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
            // fdel never holds a value; the hyperlink editor below shows its NullText "删行" in
            // every row, and clicks go to vdelLink_Click.
            dt.Columns.Add("fdel", typeof(Button));
            grid1.DataSource = dt;
            // 表格列设置部分
            all.view.saveColNumBit_Init(this, dt, view1.Name, all.sys.userid);
            all.view.setColNumBit(this, view1, all.sys.userid);  //临时设置列宽
            view1.Columns["fdel"].Caption = "删行";
            DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit idel = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            idel.AutoHeight = true;
            idel.NullText = "删行";
            idel.Name = "idelLink";
            view1.Columns["fdel"].ColumnEdit = idel;
            idel.Click += new EventHandler(vdelLink_Click);
            view1.Columns["fdel"].MaxWidth = 40;
            view1.Columns["fdel"].MinWidth = 40;
            // These columns are filled from the selected goods record rather than typed in;
            // TabStop false makes Tab skip them during entry.
            view1.Columns["品牌"].OptionsColumn.AllowEdit = false;
            view1.Columns["品牌"].OptionsColumn.TabStop = false;
            view1.Columns["品名"].OptionsColumn.AllowEdit = false;
            view1.Columns["品名"].OptionsColumn.TabStop = false;
            view1.Columns["商品编号"].OptionsColumn.AllowEdit = false;
            view1.Columns["商品编号"].OptionsColumn.TabStop = false;
            view1.Columns["单位"].OptionsColumn.AllowEdit = false;
            view1.Columns["单位"].OptionsColumn.TabStop = false;
            view1.Columns["即时库存"].OptionsColumn.AllowEdit = false;
            view1.Columns["即时库存"].OptionsColumn.TabStop = false;
            view1.Columns["fdel"].OptionsColumn.TabStop = false;
            // 设置combobox的编辑器
            view1.Columns["品名/条形码"].ColumnEdit = all.view.getSearchLookUpCellEdit("商品_颜色尺码明细", true);
            view1.Columns["单位"].ColumnEdit = all.view.getSearchLookUpCellEdit("商品单位", false);
            // 隐藏的列
            view1.Columns["商品内码"].Visible = false;
            view1.Columns["出库仓"].Visible = false;
            view1.Columns["入库仓"].Visible = false;
            // 表格统计部分
            setColSummary();
            // 表格的风格，视需要设定
            all.view.setViewStyle(view1, true, false, false, true, false, false, false, false, true, true);
            view1.Appearance.FooterPanel.Font = new Font("宋体", 11f);
            view1.Appearance.HeaderPanel.Font = new Font("宋体", 11f);
            view1.Appearance.Row.Font = new Font("宋体", 11f);
            // A 50-pixel row indicator leaves room for whatever view1_CustomDrawRowIndicator draws
            // there.
            view1.IndicatorWidth = 50;

            // A 50-pixel header with word wrap and HTML headers lets long captions break over two
            // lines.
            view1.ColumnPanelRowHeight = 50;
            view1.OptionsView.AllowHtmlDrawHeaders = true;  // 表头支持html
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // With automatic widths off, the saved widths from setViewWidth apply, and the grid
            // scrolls sideways instead of squeezing its columns.
            view1.OptionsView.ColumnAutoWidth = false;  //不自动添充列宽
            //  让view1自动加宽
            all.view.setViewWidth(this, view1, all.sys.userid);

            // 销售人员，审核人员 编辑器，实际不会输入
            all.dev.bandSearchLookUpEdit("用户", fzdr);
            all.dev.bandSearchLookUpEdit("用户", fshr);
            all.dev.bandSearchLookUpEdit("仓库", fckc);
            all.dev.bandSearchLookUpEdit("职员", fjbr);
            all.dev.bandSearchLookUpEdit("客户", fwldw);
            Text = b.ftitle;
            lbltitle.Text = b.ftitle;
            // 单开窗体
            b.billform = this;
            // An fid of 0 means there is no saved document to show.
            if (b.fid == 0)
            {
                toolAdd_Click(null, null);
            }
            else
            {
                loadbill();
            }
            // 组成函数集合
            b.addbillset(this, true, false, false, false);
        }
        //读取商品即时库存
        void getjskc(object _ckid, object _wlid, object _ysid, object _cmid, object _row)
        {
            if (_wlid == null)
            {
                view1.SetRowCellValue(Convert.ToInt32(_row), "即时库存", null);
                return;
            }
            double _kc;
            // An empty result (Rows[0] throws), a DBNull quantity or any conversion error is
            // caught here, so a warehouse/goods/colour/size combination with no stock record shows
            // 0.
            try
            {
                _kc = Convert.ToDouble(all.sql.getProcDt("select fsl from t_kcmxb where fck=" + Convert.ToInt64(_ckid) + " and fwl=" + Convert.ToInt64(_wlid) + " and fys=" + Convert.ToInt64(_ysid) + " and fcm=" + Convert.ToInt64(_cmid)).Rows[0][0]);
            }
            catch
            {
                _kc = 0;
            }
            view1.SetRowCellValue(Convert.ToInt32(_row), "即时库存", _kc);
        }

        /// <summary>
        /// The checks run in order and the first one that applies returns. An audited document is
        /// locked whatever the user's rights. Otherwise the document maker's id from fzdr is passed
        /// to getRight along with the edit right, and a result of 0 locks the form.
        /// </summary>
        public void b_Load(object sender, EventArgs e)
        {
            // 审核后不能修改，也不能被修改
            if (fshr.Text != "")
            {
                all.bill.seteditreadonly(this, true); return;
            }
            // 无修改权限不能修改，只能查看。
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue), false) == 0)
            {
                all.bill.seteditreadonly(this, true); return;
            }
        }

        public void setColSummary()
        {
            // The same three columns are named in both arrays; the form name and the user id are
            // passed along with them.
            b.setColSummary(this.Name, view1, new string[] { "数量", "金额", "即时库存" }, new string[] { "数量", "金额", "即时库存" }, all.sys.userid);
        }
        // 关闭时保存列宽
        void b_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with setViewWidth in the constructor, so the widths the user leaves the grid
            // at are restored the next time.
            all.view.saveViewWidth(this, view1, all.sys.userid);
        }
        // ---------------------- toolstrip的按钮 begin -------------------------

        public void loadbill()
        {
            // The form is cleared and made editable first, so the editors can be filled even if
            // the previous document had been locked.
            all.bill.clearbill(this);
            all.bill.seteditreadonly(this, false);
            // The view returns one row per goods line with the header fields repeated on each, so
            // the header is read from row 0; a document with no rows would throw at Rows[0].
            dt = all.sql.getProcDt("select * from " + b.fvw + " where 内码=" + b.fid + " order by 分录索引 asc");
            fwldw.EditValue = dt.Rows[0]["往来单位内码"];
            fckc.EditValue = dt.Rows[0]["出库仓内码"];
            fjbr.EditValue = dt.Rows[0]["经办人内码"];
            fbillno.Text = dt.Rows[0]["单号"].ToString();
            frq.Text = dt.Rows[0]["日期"].ToString();
            fbz.Text = dt.Rows[0]["备注"].ToString();
            fzdr.EditValue = dt.Rows[0]["制单人内码"];
            fzdrq.Text = dt.Rows[0]["制单日期"].ToString();
            fshr.EditValue = dt.Rows[0]["审核人内码"];
            fshrq.Text = dt.Rows[0]["审核日期"].ToString();
            // Stays 1 while the grid is being filled and is reset to 0 once all rows are written,
            // so any code that checks b.showdataing can tell loading apart from user edits.
            b.showdataing = 1;
            // All empty rows are added first; the second loop then addresses them by index, so
            // grid row handle i matches result row i in 分录索引 order.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                view1.AddNewRow();
            }
            view1.FocusedRowHandle = view1.RowCount - 2;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Cells are written only when their column is visible. The first column gets the
                // barcode and 单位 gets the unit id, not the unit text.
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
                // Stock is taken from the saved 出库仓即时库存 value and written even when the column is
                // hidden; getjskc is not called during loading.
                view1.SetRowCellValue(i, "即时库存", dt.Rows[i]["出库仓即时库存"]);
            }
            view1.FocusedRowHandle = 0;
            b.showdataing = 0;
            // 已审核
            if (fshr.Text != "")
            {
                // An audited document gets the 审核 toolbar state, the audit picture and a locked
                // form. An unaudited one gets 修改, or 查看 with a locked form when getRight returns 0
                // for the edit right.
                b.settoolenable("审核");
                picsh.Visible = true;
                all.bill.seteditreadonly(this, true);
            }
            else
            {
                b.settoolenable("修改");
                picsh.Visible = false;
                if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue), false) == 0)
                {
                    b.settoolenable("查看");
                    all.bill.seteditreadonly(this, true); // 无修改权限，只能查看
                }
            }
            // Keeps the browse position in step with the document just shown, when a browse list
            // exists.
            if (fids != null)
                fid_index = all.getPosOfVar(fids, b.fid);
            Activate();
        }

        void get_fids()
        {
            // The query right selects the list: 0 gives no documents, 1 only this user's own
            // documents of this type, 2 every document of this type, and both queries sort by fid
            // ascending.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.查询, 0, false) == 0)
            {
                fids = new int[] { };
                dt = null;
            }
            else if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.查询, 0, false) == 1)
            {
                dt = all.sql.getProcDt("select fid from " + b.ftbl + " where fzdr=" + all.sys.userid + " and ftype=" + b.id + " order by fid asc ");
            }
            else if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.查询, 0, false) == 2)
            {
                dt = all.sql.getProcDt("select fid from " + b.ftbl + " where ftype=" + b.id + " order by fid asc");
            }
            // When the query returns nothing, fids keeps its previous value.
            if (dt != null && dt.Rows.Count != 0)
            {
                hassamefids = new int[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    hassamefids[i] = Convert.ToInt32(dt.Rows[i][0]);
                }
                fids = all.getFids(hassamefids);
            }
            // For a new document the index sits one past the last id, which is why Next and End
            // are disabled below; with rights 0, fids is empty and the index is 0.
            if (fids == null) fid_index = 0;
            else fid_index = fids.Count();
            toolNext.Enabled = false;
            toolEnd.Enabled = false;
        }

        /// <summary>
        /// The browse list is rebuilt before the form is cleared. getno(0, b.id) gives a fresh
        /// number, and b.fid = 0 marks the document as unsaved. The maker and dates come from
        /// all.sys and all.sql rather than from user input.
        /// </summary>
        public void toolAdd_Click(object sender, EventArgs e)
        {
            // 重新读取fids
            get_fids();
            // 单据
            all.bill.seteditreadonly(this, false);
            all.bill.clearbill(this);
            fbillno.Text = all.bill.getno(0, b.id);
            b.fid = 0;           
            // 由谁制单，什么时候,系统自动提供
            frq.Text = all.sql.getSqlShortDate();
            fzdr.EditValue = all.sys.userid;
            fzdrq.Text = all.sql.getSqlLongDate();
            // 审核信息
            fshr.EditValue = null;
            fshrq.Text = null;
            b.settoolenable("新增");
            picsh.Visible = false;
            // 焦点
            all.bill.resetbillfocuse(this);
        }
        /// <summary>
        /// Unlike new, this neither clears the form nor reloads fids, so the date, header and grid
        /// lines of the shown document stay. Only the number, the maker, the making date and the
        /// audit fields are reset, and b.fid becomes 0 so the next save creates a new document.
        /// </summary>
        public void toolCopy_Click(object sender, EventArgs e)
        {
            all.bill.seteditreadonly(this, false);
            fbillno.Text = all.bill.getno(0, b.id);
            b.fid = 0;
            // by who and when,auto provied
            fzdr.EditValue = all.sys.userid;
            fzdrq.Text = all.sql.getSqlLongDate();
            // check infomation
            fshr.EditValue = null;
            fshrq.Text = null;
            b.settoolenable("复制");
            picsh.Visible = false;
            // 焦点
            all.bill.resetbillfocuse(this);
        }
    }
}
