/*
 * Declares the controls and state of the purchase-receipt entry form and releases its component
 * container when the form is disposed. Toolbar buttons, separators, the item grid and its view,
 * and the audit editors and labels are public, so other code holding the form can reach them. The
 * header and totals editors stay private. Each search lookup editor is declared next to a grid
 * view of its own. Beside the controls, the form keeps a bill object, an array of ids, two data
 * tables and a set of untyped values that outlive any single method call.
 */
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using md;
using FastReport;
using FarPoint.Win;

namespace renritia
{
	public partial class b_cgrk : System.Windows.Forms.Form
	{
        /// <summary>
        /// The toolbar buttons are public, so code outside the form, not only the form's own
        /// handlers, can show, hide or enable them.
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
        /// A split button carries a drop-down list of items as well as its own click action.
        /// </summary>
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        /// <summary>
        /// This is the only toolbar button kept private, so outside code cannot reach it through
        /// the form.
        /// </summary>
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
        /// <summary>
        /// The grid control and its main view are public, so the item lines can be read or changed
        /// through the form object.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        public System.Windows.Forms.ToolStripMenuItem toolsetprint;
        private DevExpress.XtraEditors.SimpleButton btnsm;
        /// <summary>
        /// Each SearchLookUpEdit is followed by a GridView field; a search lookup editor lists its
        /// choices in a grid view popup.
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
        /// The separators are public too, so their visibility can be set from outside along with
        /// the public buttons.
        /// </summary>
        public System.Windows.Forms.ToolStripSeparator toolSql;
        public System.Windows.Forms.ToolStripSeparator toolPrintI;
        public System.Windows.Forms.ToolStripSeparator toolCheckI;
        public System.Windows.Forms.ToolStripSeparator toolABCDI;
        public System.Windows.Forms.ToolStripSeparator toolSetI;
        /// <summary>
        /// Unlike the other header editors, these four are public, like the labels lblshr, lblzdr,
        /// lblshrq and lblzdrq above.
        /// </summary>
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
        /// This public field's type comes from the md namespace imported at the top.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// This public integer array is null until assigned, so any code that reads its length or
        /// elements must allow for that.
        /// </summary>
        public int[] fids;
        /// <summary>
        /// Both tables are private to the form and, like any reference field, start as null.
        /// </summary>
        private System.Data.DataTable dt;
        private System.Data.DataTable dtjg;
        /// <summary>
        /// This private integer array is null until assigned.
        /// </summary>
        private int[] hassamefids;
        /// <summary>
        /// This private string is null until assigned.
        /// </summary>
        private string qxtitle1;
        /// <summary>
        /// These eight fields are typed object, so a value type stored in them is boxed and must be
        /// cast back to its own type before use; each starts as null.
        /// </summary>
        private object vwl;
        private object vdw;
        private object vsl;
        private object vdj;
        private object vje;
        private object vckc;
        private object vrkc;
        private object vms;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not during finalization.
            // The null check covers a form whose container was never created.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component that was added to it.
                components.Dispose();
            }
            // The base Form call must run in both cases, so the window handle and child controls
            // are still released when the container is null or the call comes from finalization.
            base.Dispose(disposing);
        }
	}
}
