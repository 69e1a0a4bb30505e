/*
 * Declares the parts of a Windows Forms window as one half of a partial class: toolbar buttons,
 * DevExpress lookup and date editors, a DevExpress grid with its view, and a column of text
 * editors with their labels. It also holds the window's working state: a bill object built from
 * three fixed strings, integer id arrays, two DataTables, a title string and eight untyped value
 * slots. Every control field and most state fields start as null, so they must be assigned before
 * use. Dispose releases the designer container and then hands off to the base Form.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using md;
using static md.all;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using FastReport;
using FarPoint.Win.Spread;
using DevExpress.XtraEditors.Controls;

namespace renritia
{
    public partial class b_pkck : System.Windows.Forms.Form
    {
        /// <summary>
        /// Toolbar buttons are public, unlike most editors below, so code outside the form can
        /// reach them directly, for example to enable or hide them.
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
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        /// <summary>
        /// Unlike the other toolbar buttons, this one is private, so outside code cannot reach it
        /// through the form instance.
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
        /// The grid and its view are public, so callers can read or reshape the rows and columns
        /// from outside the form.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        public System.Windows.Forms.ToolStripMenuItem toolsetprint;
        private DevExpress.XtraEditors.SimpleButton btnsm;
        /// <summary>
        /// These two lookup editors and two date editors are public, while the other lookups on the
        /// form are private.
        /// </summary>
        public DevExpress.XtraEditors.SearchLookUpEdit fshr;
        public DevExpress.XtraEditors.SearchLookUpEdit fzdr;
        public DevExpress.XtraEditors.DateEdit fshrq;
        public DevExpress.XtraEditors.DateEdit fzdrq;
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
        /// Separators are public like the buttons, so outside code can hide a separator together
        /// with the buttons it divides.
        /// </summary>
        public System.Windows.Forms.ToolStripSeparator toolSql;
        public System.Windows.Forms.ToolStripSeparator toolPrintI;
        public System.Windows.Forms.ToolStripSeparator toolCheckI;
        public System.Windows.Forms.ToolStripSeparator toolABCDI;
        public System.Windows.Forms.ToolStripSeparator toolSetI;
        public System.Windows.Forms.ToolStripButton toolAddZL;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        /// <summary>
        /// Each TextEdit below is declared next to a LabelControl, but the declarations do not link
        /// them; any placement comes from where the controls are set up.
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
        #region 变量定义

        /// <summary>
        /// Created by a field initializer, so it exists before the constructor body and before the
        /// base Form constructor run. The three string arguments are fixed for every instance of
        /// this form.
        /// </summary>
        public bill b = new bill("pkck", "p_kck", "4");
        
        /// <summary>
        /// Public and null until assigned, so readers must check for null or wait until it has been
        /// filled.
        /// </summary>
        public int[] fids;

        /// <summary>
        /// Both tables are null until assigned; nothing in the field declarations creates them.
        /// </summary>
        DataTable dt;
        DataTable dtjg;

        /// <summary>
        /// Null until assigned, like fids above.
        /// </summary>
        int[] hassamefids;

        /// <summary>
        /// Starts as an empty string rather than null, so calling methods on it or reading its
        /// Length does not throw before it is first set.
        /// </summary>
        string qxtitle1 = "";

        /// <summary>
        /// Declared as object so each slot can hold any boxed value, including DBNull from a data
        /// row; all eight start as null.
        /// </summary>
        object vwl, vdw, vsl, vdj, vje, vckc, vrkc, vms;
        #endregion

        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true, meaning the call came
            // from Dispose() and not from a finalizer. The null check is needed because components
            // stays null unless it is given a container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base Form can release its window handle and child
            // controls, whether or not components was disposed above.
            base.Dispose(disposing);
        }
    }
}
