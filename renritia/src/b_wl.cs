/*
 * Declares the controls and shared working state of a Windows Forms data-entry window, plus the
 * disposal override that frees its designer-created components. The controls are DevExpress
 * lookups, text, date and spin editors, standard toolbar items, panels, picture boxes and a grid.
 * The last fields hold a bill object, id arrays and DataTables that the class's other methods read
 * and write between calls. Disposal frees managed components only on an explicit dispose, then
 * always hands over to the base Form.
 */
using System.Data;
using System.Windows.Forms;
using md;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FastReport;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

namespace renritia
{
    public partial class b_wl : Form
    {
        private PictureBox picsh;
        private Panel pnlbottom;
        private GridView gridView8;
        private GridView gridView7;
        public ToolStripMenuItem toolsetprint;
        /// <summary>
        /// Each SearchLookUpEdit here is followed by the GridView that DevExpress shows as its
        /// searchable popup list. The same pairing repeats for the later lookups.
        /// </summary>
        private SearchLookUpEdit fpp;
        private GridView searchLookUpEdit1View;
        private SearchLookUpEdit fcd;
        private GridView gridView1;
        private SearchLookUpEdit fjbdw;
        private GridView gridView2;
        private SearchLookUpEdit fsyjj;
        private GridView gridView3;
        private SearchLookUpEdit fsyxb;
        private GridView gridView4;
        private SearchLookUpEdit fmlcf;
        private GridView gridView5;
        /// <summary>
        /// The TreeList declared next is this editor's dropdown, so the value is picked from a
        /// hierarchy rather than a flat list.
        /// </summary>
        private TreeListLookUpEdit fsjz;
        private TreeList treeListLookUpEdit1TreeList;
        /// <summary>
        /// CheckedComboBoxEdit lets several items be ticked at once, so these two editors can hold
        /// more than one selection.
        /// </summary>
        private CheckedComboBoxEdit fcm;
        private CheckedComboBoxEdit fys;
        private SpinEdit fhpnf;
        private TextEdit flsh;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private TextEdit fjbtm;
        private LabelControl labelControl23;
        private SearchLookUpEdit fhpdl;
        private GridView gridView6;
        private SearchLookUpEdit fhpxl;
        private GridView gridView9;
        private SearchLookUpEdit fks;
        private GridView gridView10;
        private LabelControl labelControl24;
        private SearchLookUpEdit fgys;
        private GridView gridView11;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private ToolStrip toolMain;
        private Panel pnltop;
        private LabelControl labelControl19;
        private TextEdit fbz;
        private LabelControl labelControl9;
        private TextEdit fname;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl11;
        private TextEdit fzjm;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl20;
        public Label lbltitle;
        public Label lbl1;
        public Label lbl2;
        /// <summary>
        /// Unlike most controls, the toolbar buttons and separators are public, so code outside
        /// this class can show, hide, enable or click them.
        /// </summary>
        public ToolStripButton toolexit;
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
        public ToolStripSplitButton toolSet;
        public ToolStripSeparator toolSql;
        public ToolStripSeparator toolPrintI;
        public ToolStripSeparator toolCheckI;
        public ToolStripSeparator toolABCDI;
        public ToolStripSeparator toolSetI;
        /// <summary>
        /// The approver and creator labels, lookups and dates are public as well, so outside code
        /// can fill them or change their visibility.
        /// </summary>
        public LabelControl lblshr;
        public LabelControl lblzdr;
        public LabelControl lblshrq;
        public LabelControl lblzdrq;
        public SearchLookUpEdit fshr;
        public SearchLookUpEdit fzdr;
        public DateEdit fshrq;
        public DateEdit fzdrq;
        private TextEdit fpfj;
        private TextEdit flsj;
        private TextEdit fjhj;
        private PictureBox fpic;
        private SimpleButton btnselpic;
        private SimpleButton btnselpic_sxt;
        private Panel panel1;
        private Panel panel2;
        private GridControl grid1;
        private Panel panel3;
        private SimpleButton btnsetprintbiaoqian;
        private SimpleButton btnprintbiaoqian;
        private GroupBox groupBox2;
        private LabelControl labelControl5;
        private SimpleButton btnAutoSaveCGRK;
        private GroupBox groupBox1;
        private DateEdit frkrq;
        private LabelControl labelControl8;
        private TextEdit frkbz;
        private SearchLookUpEdit frkc;
        private GridView gridView12;
        private LabelControl labelControl7;
        private SearchLookUpEdit frkgys;
        private GridView gridView13;
        private LabelControl labelControl6;
        private SearchLookUpEdit frkjbr;
        private GridView gridView14;
        private LabelControl labelControl10;
        private SimpleButton btnSameSL;
        public GridView view1;
        private TextEdit frksl;
        private LabelControl labelControl28;
        /// <summary>
        /// These two fields are public, so other code can assign them directly.
        /// </summary>
        public md.all.bill b;
        public int[] fids;
        /// <summary>
        /// These fields have no initializers, so they stay null until a method of the class assigns
        /// them. Any code that reads them first must allow for that.
        /// </summary>
        private DataTable dt;
        private DataTable dtloadbill;
        private int[] hassamefids;
        private string qxtitle1;
        private DataTable dtZKC;

        /// <summary>
        /// The flag is true for an explicit Dispose call and false when the finalizer runs; only in
        /// the first case may other managed objects, such as the components container, be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose designer part created no components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs whether or not disposing is true, so the base Form always frees its window
            // handle and child controls.
            base.Dispose(disposing);
        }

    }
}
