/*
 * The colour picker of the goods form (选择商品颜色), the colour twin of selcm. It lists every
 * colour (t_fzzl fsjz 1157) grouped by its colour group, each with a tick column. The constructor
 * takes the colours already chosen as comma-separated ids, Load ticks them, and 完成 rebuilds objsz
 * from the ticked rows; the caller reads objsz once the form closes. Closing the form any other way
 * leaves objsz as it was passed in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace renritia
{
    public class selcolor : Form
    {
        private PanelControl panelControl1;
        private SimpleButton btnselok;
        private GridControl grid1;
        private GridView view1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private DataTable dt;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the colour IDs both in and out as text such as "12,15"; an empty string means none.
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
            this.panelControl1 = new PanelControl();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.btnselok = new SimpleButton();
            this.grid1 = new GridControl();
            this.view1 = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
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
            this.panelControl1.Size = new Size(251, 39);
            this.panelControl1.TabIndex = 10;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton2.Appearance.Font = new Font("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new Point(46, 5);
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
            this.simpleButton1.Location = new Point(109, 5);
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
            this.btnselok.Location = new Point(182, 5);
            this.btnselok.Name = "btnselok";
            this.btnselok.Size = new Size(57, 29);
            this.btnselok.TabIndex = 353;
            this.btnselok.Text = "完成";
            this.btnselok.Click += new EventHandler(this.btnselok_Click);
            // 
            // grid1
            // 
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Font = new Font("宋体", 9F);
            this.grid1.Location = new Point(0, 0);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new Size(251, 342);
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
            // selcolor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(251, 381);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "selcolor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择商品颜色";
            this.Load += new EventHandler(this.selcolor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.ResumeLayout(false);
        }

        public selcolor(string _vals)
        {
            InitializeComponent();
            objsz = _vals;
            // Every row starts unticked; Load ticks the IDs passed in. The inner join keeps only
            // colours that sit in a colour group, as the colour list shows them.
            dt = md.all.sql.getProcDt("select t1.fid 颜色内码,convert(bit,0) 选择,t2.fname 颜色组,t1.fname 颜色名称 from t_fzzl t1 inner join t_fzzl t2 on t1.fint1=t2.fid where t1.fsjz=1157 order by t1.fzorder asc,t1.forder asc");
            grid1.DataSource = dt;
            // Column 0 is the ID column; it is hidden but still read by confirm and Load.
            view1.Columns[0].Visible = false;
            view1.Columns["颜色组"].OptionsColumn.ReadOnly = true;
            view1.Columns["颜色组"].OptionsColumn.AllowEdit = false;
            view1.Columns["颜色名称"].OptionsColumn.ReadOnly = true;
            view1.Columns["颜色名称"].OptionsColumn.AllowEdit = false;
            // With GroupCount 1 the first sorted column, 颜色组, groups the rows.
            view1.GroupCount = 1;
            view1.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(view1.Columns["颜色组"], ColumnSortOrder.Ascending) });
            view1.ColumnPanelRowHeight = 26;
            view1.Appearance.HeaderPanel.Font = new Font("宋体", 11);
            view1.Appearance.Row.Font = new Font("宋体", 11);
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = true;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsMenu.EnableColumnMenu = false;
            view1.OptionsCustomization.AllowQuickHideColumns = false;
            view1.OptionsCustomization.AllowColumnMoving = false;
            view1.OptionsFilter.AllowFilterEditor = false;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                view1.SetRowCellValue(i, "选择", false);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                view1.SetRowCellValue(i, "选择", true);
            }
        }

        private void btnselok_Click(object sender, EventArgs e)
        {
            objsz = "";
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (Convert.ToBoolean(view1.GetRowCellValue(i, "选择")))
                {
                    objsz += view1.GetRowCellValue(i, "颜色内码") + ",";
                }
            }
            // Drops the trailing comma, so "3,7," becomes "3,7"; when nothing is ticked, objsz
            // stays "".
            if (objsz != "") objsz = objsz.Substring(0, objsz.Length - 1);
            this.Close();
        }

        private void selcolor_Load(object sender, EventArgs e)
        {
            if (objsz != "")
            {
                // Ticks the first row whose ID matches each passed ID; IDs not listed are ignored.
                foreach (string vals in objsz.Split(',').Select(v => v.Trim()))
                {
                    for (int i = 0; i < view1.DataRowCount; i++)
                    {
                        if (Convert.ToString(view1.GetRowCellValue(i, "颜色内码")) == vals)
                        {
                            view1.SetRowCellValue(i, "选择", true);
                            break;
                        }
                    }
                }
            }
            view1.ExpandAllGroups();
        }
    }
}
