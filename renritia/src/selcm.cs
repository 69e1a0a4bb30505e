/*
 * A size-picking dialog. Choosing a size group in the search lookup reloads the grid with that
 * group's sizes, each with an editable tick column, and the caller reads the result from objsz
 * once the form closes. The constructor takes a comma-separated list of IDs and sets the group
 * from those IDs, which raises EditValueChanged and fills the grid before Load re-ticks the IDs.
 * Confirm rebuilds objsz from the ticked rows; closing the form any other way leaves objsz as it
 * was passed in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Windows.Forms;
using md;
using System.Linq;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace renritia
{
    public class selcm : Form
    {
        private PanelControl panelControl1;
        private SimpleButton btnselok;
        private GridControl grid1;
        private GridView view1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private Panel panel1;
        private SearchLookUpEdit fcmz;
        private GridView gridView9;
        private LabelControl labelControl23;
        /// <summary>
        /// Holds the group lookup result in the constructor until getlist replaces it with the size
        /// table that grid1 is bound to, so later reads of dt see the size rows.
        /// </summary>
        private DataTable dt;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the size IDs both in and out as text such as "12,15"; an empty string means none.
        /// </summary>
        public string objsz = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(selcm));
            this.panelControl1 = new PanelControl();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.btnselok = new SimpleButton();
            this.grid1 = new GridControl();
            this.view1 = new GridView();
            this.panel1 = new Panel();
            this.fcmz = new SearchLookUpEdit();
            this.gridView9 = new GridView();
            this.labelControl23 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fcmz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnselok);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 342);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(221, 39);
            this.panelControl1.TabIndex = 10;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton2.Appearance.Font = new Font("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new Point(16, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(57, 29);
            this.simpleButton2.TabIndex = 355;
            this.simpleButton2.Text = "全选";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton1.Appearance.Font = new Font("Tahoma", 11F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new Point(79, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(57, 29);
            this.simpleButton1.TabIndex = 354;
            this.simpleButton1.Text = "取消";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // btnselok
            // 
            this.btnselok.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnselok.Appearance.Font = new Font("Tahoma", 11F);
            this.btnselok.Appearance.Options.UseFont = true;
            this.btnselok.Location = new Point(152, 5);
            this.btnselok.Name = "btnselok";
            this.btnselok.Size = new Size(57, 29);
            this.btnselok.TabIndex = 353;
            this.btnselok.Text = "完成";
            this.btnselok.Click += new EventHandler(this.btnselok_Click);
            // 
            // grid1
            // 
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.EmbeddedNavigator.Appearance.Font = new Font("Tahoma", 12F);
            this.grid1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.grid1.Font = new Font("宋体", 9F);
            this.grid1.Location = new Point(0, 39);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new Size(221, 303);
            this.grid1.TabIndex = 11;
            this.grid1.ViewCollection.AddRange(new BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.ShowGroupPanel = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.fcmz);
            this.panel1.Controls.Add(this.labelControl23);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(221, 39);
            this.panel1.TabIndex = 12;
            // 
            // fcmz
            // 
            this.fcmz.EditValue = "";
            this.fcmz.EnterMoveNextControl = true;
            this.fcmz.Location = new Point(60, 7);
            this.fcmz.Name = "fcmz";
            this.fcmz.Properties.AccessibleDescription = "";
            this.fcmz.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.fcmz.Properties.Appearance.Options.UseFont = true;
            this.fcmz.Properties.BorderStyle = BorderStyles.Office2003;
            this.fcmz.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.fcmz.Properties.NullText = "";
            this.fcmz.Properties.View = this.gridView9;
            this.fcmz.Size = new Size(158, 24);
            this.fcmz.TabIndex = 35;
            this.fcmz.Tag = "";
            this.fcmz.EditValueChanged += new EventHandler(this.fcmz_EditValueChanged);
            // 
            // gridView9
            // 
            this.gridView9.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new Font("Tahoma", 11F);
            this.labelControl23.LineVisible = true;
            this.labelControl23.Location = new Point(9, 10);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new Size(45, 18);
            this.labelControl23.TabIndex = 36;
            this.labelControl23.Text = "尺码组";
            // 
            // selcm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(221, 381);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "selcm";
            this.Text = "选择商品尺码";
            this.Load += new EventHandler(this.selcolor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fcmz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stores the passed IDs in objsz before Load reads them; when _vals is empty no group is
        /// set, so the grid stays empty until the user picks a group.
        /// </summary>
        public selcm(string _vals)
        {
            InitializeComponent();
            objsz = _vals;
            // The lookup is set up before EditValue is assigned below, so the group value is
            // assigned to an editor that already has its list.
            md.all.dev.bandSearchLookUpEdit("商品尺码组", fcmz);
            if (objsz != "")
            {
                // Only the first distinct group is used, so if the IDs span several groups, Load
                // can tick only those in the chosen group.
                dt = md.all.sql.getProcDt("select distinct fint1 from t_fzzl where fid in (" + safeIds(objsz) + ")");
                // For example, IDs "12,15" in one group give one row; its group value is assigned,
                // and EditValueChanged then calls getlist, which overwrites dt with that group's
                // sizes.
                if (dt.Rows.Count > 0) fcmz.EditValue = dt.Rows[0][0];
            }
            view1.ColumnPanelRowHeight = 26;
            view1.Appearance.FooterPanel.Font = new Font("宋体", 11);
            view1.Appearance.HeaderPanel.Font = new Font("宋体", 11);
            view1.Appearance.FilterPanel.Font = new Font("宋体", 11);
            view1.Appearance.Row.Font = new Font("宋体", 11);
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = true;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsMenu.EnableColumnMenu = false;
            view1.OptionsCustomization.AllowQuickHideColumns = false;
            view1.OptionsCustomization.AllowColumnMoving = false;
            view1.OptionsFilter.AllowFilterEditor = false;
            md.all.sys.setFormResize(this);
            this.Resize += new EventHandler(md.all.sys.b_Resize);
        }

        private static string safeIds(string vals)
        {
            // Keeps only items that parse as whole numbers after trimming, so " 5,ab, 9" becomes
            // "5,9" before it is put into the SQL text.
            return string.Join(",", vals.Split(',').Select(v => v.Trim()).Where(v => { long n; return long.TryParse(v, out n); }));
        }

        /// <summary>
        /// Runs on every group change and loads only the rows with fsjz equal to 1158 in the chosen
        /// group, sorted by fzorder and then forder.
        /// </summary>
        private void getlist()
        {
            // An empty selection becomes 0 so that Convert.ToInt64 below does not throw on "".
            if (fcmz.EditValue == null || fcmz.EditValue.ToString() == "") fcmz.EditValue = 0;
            // The tick column is a bit cast from 0, so every row starts unticked; each group
            // change rebuilds dt and drops earlier ticks.
            dt = md.all.sql.getProcDt("select fid 尺码内码,convert(bit,0) 选择,fname 尺码名称 from t_fzzl where fsjz=1158 and fint1=" + Convert.ToInt64(fcmz.EditValue) + " order by fzorder asc,forder asc");
            grid1.DataSource = dt;
            // Column 0 is the ID column; it is hidden but still read by confirm and Load.
            view1.Columns[0].Visible = false;
            // Locks the name column so the tick column is the only one the user can edit in the
            // editable view.
            view1.Columns["尺码名称"].OptionsColumn.ReadOnly = true;
            view1.Columns["尺码名称"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Unticks every loaded row but leaves objsz and the form as they are, so the user can keep
        /// choosing.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                view1.SetRowCellValue(i, "选择", 0);
            }
        }

        /// <summary>
        /// Ticks every row of the current group; rows from other groups are not in dt, so they are
        /// never ticked.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                view1.SetRowCellValue(i, "选择", 1);
            }
        }

        /// <summary>
        /// Clears objsz first, so the result holds only rows ticked in the current grid, and IDs
        /// from other groups passed in are dropped.
        /// </summary>
        private void btnselok_Click(object sender, EventArgs e)
        {
            objsz = "";
            view1.ExpandAllGroups();
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                // The tick cell holds a bit value, which Convert.ToBoolean turns into true or
                // false.
                if (Convert.ToBoolean(view1.GetRowCellValue(i, "选择")))
                {
                    // Appends the hidden ID column's value and a comma, so ticked IDs 3 and 7
                    // build up "3,7,".
                    objsz += view1.GetRowCellValue(i, "尺码内码") + ",";
                }
            }
            // Drops the trailing comma, so "3,7," becomes "3,7"; when nothing is ticked, objsz
            // stays "".
            if (objsz != "") objsz = objsz.Substring(0, objsz.Length - 1);
            // Closes without setting a DialogResult, so the caller tells confirm from other
            // closing only by reading objsz.
            this.Close();
        }

        /// <summary>
        /// Runs after the constructor, so the grid already holds the group's rows when these ticks
        /// are applied.
        /// </summary>
        private void selcolor_Load(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            if (objsz != "")
            {
                string valss = "";
                string valss1 = "";
                // For each passed ID, scans the rows for one whose ID display text matches after
                // trimming, ticks the first match, and ignores IDs not found in the loaded group.
                for (int j = 0; j < objsz.Split(',').Count(); j++)
                {
                    valss = objsz.Split(',')[j];
                    for (int i = 0; i < view1.DataRowCount; i++)
                    {
                        valss1 = view1.GetRowCellDisplayText(i, "尺码内码");
                        if (valss1.Trim() == valss.Trim())
                        {
                            view1.SetRowCellValue(i, "选择", 1);
                            break;
                        }
                    }
                }
            }
            // Collapses groups again after the ticking pass that ran with them expanded.
            view1.CollapseAllGroups();
        }

        /// <summary>
        /// Both a user's choice and the constructor's assignment come through here, and each
        /// rebuild drops ticks that Load set.
        /// </summary>
        private void fcmz_EditValueChanged(object sender, EventArgs e)
        {
            getlist();
        }
    }
}
