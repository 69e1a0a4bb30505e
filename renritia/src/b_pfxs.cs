/*
 * Declares the controls and working state of a sales document form, as one part of a partial Form
 * class, together with its Dispose override. The toolbar buttons and separators, the grid, the
 * lookups and dates for approver and document maker, and the labels next to them are public
 * fields, so code outside the form can reach them directly. The exit button and the header editors
 * are private, so only code inside the class can touch them.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using md;

namespace renritia {
    public partial class b_pfxs : Form {
        /// <summary>
        /// The toolbar buttons are public fields, so any code holding the form can change their
        /// state directly, while toolexit stays private to this class.
        /// </summary>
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
        /// <summary>
        /// toolSet is a split button, so besides being clicked it can carry a drop-down list of
        /// items.
        /// </summary>
        public ToolStripSplitButton toolSet;
        private ToolStripButton toolexit;
        public ToolStrip toolMain;
        private PictureBox picsh;
        private DateEdit frq;
        private SimpleButton btnselsp;
        private Panel pnlbottom;
        public LabelControl lblshr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        public LabelControl lblzdr;
        public LabelControl lblshrq;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        public LabelControl lblzdrq;
        public Label lbltitle;
        public Label lbl1;
        public Label lbl2;
        /// <summary>
        /// grid1 and view1 are public, unlike most header editors, so outside code can read or
        /// change them without going through the form.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        public ToolStripMenuItem toolsetprint;
        private SimpleButton btnsm;

        private SearchLookUpEdit fjbr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private SearchLookUpEdit fwldw;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private SearchLookUpEdit fsfzy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;

        private SearchLookUpEdit fckc;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private SearchLookUpEdit frkc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>
        /// These separators are public too, so callers can show or hide them together with the
        /// public toolbar buttons.
        /// </summary>
        public ToolStripSeparator toolSql;
        public ToolStripSeparator toolPrintI;
        public ToolStripSeparator toolCheckI;
        public ToolStripSeparator toolABCDI;
        public ToolStripSeparator toolSetI;

        /// <summary>
        /// These four editors are public, as are the matching lblshr, lblzdr, lblshrq and lblzdrq
        /// labels declared above, while every other header editor is private.
        /// </summary>
        public SearchLookUpEdit fshr;
        public SearchLookUpEdit fzdr;
        public DateEdit fshrq;
        public DateEdit fzdrq;
        public ToolStripButton toolAddZL;
        private LabelControl labelControl27;
        private TextEdit fzfbval;
        private LabelControl labelControl18;
        private TextEdit fwxval;
        private TextEdit fzffs;
        private Panel pnltop;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private TextEdit fbillno;
        private LabelControl labelControl19;
        private TextEdit fbz;
        private LabelControl labelControl3;
        private TextEdit fyouhuiquan;
        private LabelControl labelControl26;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl23;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl17;
        private TextEdit fssje;
        private LabelControl labelControl16;
        private TextEdit fmanjianjine;
        private LabelControl labelControl15;
        private TextEdit fzkjehj;
        private LabelControl labelControl14;
        private TextEdit fysje;
        private LabelControl labelControl13;
        private TextEdit fvipsjh;
        private LabelControl labelControl12;
        private TextEdit fbdjf;
        private LabelControl labelControl11;
        private TextEdit fkyue;
        private LabelControl labelControl10;
        private TextEdit fkqyue;
        private LabelControl labelControl9;
        private TextEdit fkhtext;
        private LabelControl labelControl8;
        private TextEdit fvipname;
        private LabelControl labelControl7;
        private TextEdit fyhval;
        private LabelControl labelControl6;
        private TextEdit fxjval;
        private LabelControl labelControl5;
        private TextEdit fusercardno;
        private LabelControl labelControl31;
        private TextEdit fczval;
        private LabelControl labelControl4;
        private TextEdit fmlje;
        private LabelControl labelControl22;
        private TextEdit fjehj;
        private LabelControl labelControl29;
        private TextEdit fkddh;
        private LabelControl labelControl28;
        private SearchLookUpEdit fkdid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        public md.all.bill b;
        /// <summary>
        /// fids is public and has no initializer, so it stays null until code inside or outside the
        /// form assigns it.
        /// </summary>
        public int[] fids;
        /// <summary>
        /// dt and dtjg are private and null until assigned, so any use before that would throw.
        /// </summary>
        private DataTable dt;
        private DataTable dtjg;
        /// <summary>
        /// hassamefids is private with no initializer and starts as null.
        /// </summary>
        private int[] hassamefids;
        private string qxtitle1 ; 
        /// <summary>
        /// These fields are typed object, so they can hold null or any boxed value, and code must
        /// cast or convert them before doing arithmetic with them.
        /// </summary>
        private object vwl, vdw, vsl, vdj, vje, vckc,vrkc, vms;

        /// <summary>
        /// Disposes components only when disposing is true and components is not null, so a
        /// finalizer call leaves managed objects alone. base.Dispose always runs, so the Form
        /// releases its own resources in either case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
