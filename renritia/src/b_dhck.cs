/*
 * Declares the controls of a Windows Forms sales and outbound stock form, plus the state fields it
 * keeps and its Dispose override. The toolbar buttons carry the bill actions and record
 * navigation. SearchLookUpEdit pickers, date editors and text editors hold the header, member and
 * payment values, and grid1 with view1 shows the item lines. Many controls are public, so code
 * outside the class can read or change them directly. The remaining fields hold data tables, id
 * arrays and untyped values as private state.
 */
using System.Data;

namespace renritia
{
public partial class b_dhck: System.Windows.Forms.Form
{
    /// <summary>
    /// The toolbar buttons are public, so code outside this class can show, hide or enable
    /// individual actions without going through the form's methods.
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
    /// A DevExpress SearchLookUpEdit shows its choices in a popup GridView, which is why grid view
    /// fields are declared between the picker fields.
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
    public System.Windows.Forms.ToolStripSeparator toolSql;
    public System.Windows.Forms.ToolStripSeparator toolPrintI;
    public System.Windows.Forms.ToolStripSeparator toolCheckI;
    public System.Windows.Forms.ToolStripSeparator toolABCDI;
    public System.Windows.Forms.ToolStripSeparator toolSetI;
    /// <summary>
    /// The maker and approver pickers and their dates are public, like the matching labels above,
    /// so code outside this class can fill them or read them back.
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
    private DevExpress.XtraEditors.LabelControl labelControl28;
    private DevExpress.XtraEditors.TextEdit fdqjf;
    private System.Windows.Forms.Label label1;
    private DevExpress.XtraEditors.LabelControl labelControl29;
    private DevExpress.XtraEditors.TextEdit fvipid;
    public md.all.bill b;

    /// 清理所有正在使用的资源。
    ///
    /// true，那么托管资源应该被释放;否则错误,
    /// false。
    protected override void Dispose(bool disposing)
    {
        // The double negation is the same as disposing && components != null. On a finalizer call
        // (disposing false), managed components are left alone, because they may already be
        // finalized. When no designer components exist, the null check avoids a
        // NullReferenceException. For example, Dispose(false) skips this block and goes straight
        // to base.Dispose.
        if (!(!disposing || components == null))
        {
            components.Dispose();
        }
        // This runs on both the disposing and finalizing paths, so the underlying Form always
        // releases its own window resources whether or not components were disposed above.
        base.Dispose(disposing);
    }
    /// <summary>
    /// The field has no initializer, so it stays null until it is assigned. Reading its Length
    /// before then throws.
    /// </summary>
    public int[] fids;//接收上级窗口传送进来的fid值集合（从库存单据里可以有多个fid值，但是父窗体只用了一个，其他的将会丢失；因此进入此窗体后；可以在此处接住传来的fid，然后交给父窗体）
    private DataTable dt;
    private DataTable dtjg;
    /// <summary>
    /// This private id array also starts null. Any code that reads it must check for null before
    /// using it.
    /// </summary>
    private int[] hassamefids;
    private string qxtitle1 = "";
    /// <summary>
    /// These fields are typed object, so reading one as a number or as text needs a cast or a
    /// conversion. Each is null until it is assigned.
    /// </summary>
    private object vwl;
    private object vdw;
    private object vsl;
    private object vdj;
    private object vje;
    private object vckc;
    private object vrkc;
    private object vms;
    private object vsxjf;

}
}
