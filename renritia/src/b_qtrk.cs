/*
 * Declares the fields of one part of a partial Windows Forms class and overrides its Dispose
 * method. The fields are toolbar buttons and separators, DevExpress date, search-lookup and text
 * editors, caption labels, a grid with its view, and a picture box, followed by plain state
 * fields: two integer arrays, two DataTables, a string and eight object slots. Nothing here reads
 * or writes those fields. Dispose is the one method, and it releases the designer-held components
 * before handing off to the Form base class.
 */
using System.Data;
using System.Windows.Forms;
using FastReport;

namespace renritia
{
    public partial class b_qtrk : Form
    {
        /// <summary>
        /// These toolbar buttons are public, so code outside the class can read or change their
        /// state directly. The exit button declared below is private and can only be reached from
        /// inside the class.
        /// </summary>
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
        /// <summary>
        /// toolSet is a ToolStripSplitButton, which combines a clickable button with a drop-down
        /// part. toolsetprint, declared further down, is a ToolStripMenuItem, the item type used in
        /// such drop-downs.
        /// </summary>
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
        /// <summary>
        /// Each SearchLookUpEdit field is declared next to a GridView field. A SearchLookUpEdit
        /// shows its choices as a grid in a popup, and GridView is the view type used for that
        /// grid.
        /// </summary>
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
        /// <summary>
        /// The separators are public like most of the toolbar buttons, so outside code can also
        /// reach these dividers directly.
        /// </summary>
        public System.Windows.Forms.ToolStripSeparator toolSql;
        public System.Windows.Forms.ToolStripSeparator toolPrintI;
        public System.Windows.Forms.ToolStripSeparator toolCheckI;
        public System.Windows.Forms.ToolStripSeparator toolABCDI;
        public System.Windows.Forms.ToolStripSeparator toolSetI;
        /// <summary>
        /// These two lookups and two date editors are public, while every other editor here is
        /// private. Code outside the class can therefore set or read them directly.
        /// </summary>
        public DevExpress.XtraEditors.SearchLookUpEdit fshr;
        public DevExpress.XtraEditors.SearchLookUpEdit fzdr;
        public DevExpress.XtraEditors.DateEdit fshrq;
        public DevExpress.XtraEditors.DateEdit fzdrq;
        public System.Windows.Forms.ToolStripButton toolAddZL;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        /// <summary>
        /// The text editors and their LabelControl captions are private, so only members of this
        /// class can reach them.
        /// </summary>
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

        public md.all.bill b;
        /// <summary>
        /// fids starts as a zero-length array rather than null. Length is 0 and a foreach over it
        /// runs zero times before anything is assigned.
        /// </summary>
        public int[] fids = new int[0] { };
        /// <summary>
        /// dt has no initializer, so it stays null until assigned. Reading its Rows or Columns
        /// before then throws a NullReferenceException.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// dtjg behaves the same way: it is null until assigned, and reading its Rows or Columns
        /// first throws a NullReferenceException.
        /// </summary>
        DataTable dtjg;
        /// <summary>
        /// new int[0] and new int[0] { } build the same empty array. hassamefids therefore also
        /// starts with Length 0 instead of null.
        /// </summary>
        int[] hassamefids = new int[0];
        /// <summary>
        /// qxtitle1 is null until assigned. Concatenating null into a string adds nothing, but
        /// calling a method on it throws.
        /// </summary>
        string qxtitle1;

        /// <summary>
        /// These eight fields are typed object, so they start as null and can hold a value of any
        /// type, with value types boxed. Reading one back as a number needs a cast or a Convert
        /// call, and an unboxing cast on null throws.
        /// </summary>
        object vwl;
        object vdw;
        object vsl;
        object vdj;
        object vje;
        object vckc;
        object vrkc;
        object vms;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on the disposing path, because it is a
            // managed object. If it was never created, the null check skips it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs whether or not disposing is true, so the Form still releases its
            // own resources after the components are handled.
            base.Dispose(disposing);
        }
    }
}
