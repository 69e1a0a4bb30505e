/*
 * The batch goods picker (批量选择商品) of the stock bills. It lists the goods of v_wl with a tick
 * column; the search box filters the list as it is typed. 完成 adds one line per ticked goods to the
 * grid of the bill held in dyform, as the scan-entry dialog adds scanned goods: a new row whose
 * 品名/条形码 cell gets the goods id, after which the bill's own view1_CellValueChanged fills the rest
 * of the line. Closing the form any other way adds nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace renritia
{
    public class selsp : Form
    {
        private PanelControl panelControl1;
        private SimpleButton btnselok;
        private GridControl grid1;
        private GridView view1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private Panel panel1;
        private TextEdit FKeyWords;
        private LabelControl labelControl1;
        private DataTable dt;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Late-bound calling bill form; the code needs it to expose a view1 object with
        /// AddNewRow, FocusedColumn, Columns, FocusedRowHandle and SetRowCellValue.
        /// </summary>
        public dynamic dyform;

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
            this.panel1 = new Panel();
            this.FKeyWords = new TextEdit();
            this.labelControl1 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnselok);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 442);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(684, 39);
            this.panelControl1.TabIndex = 10;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton2.Appearance.Font = new Font("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new Point(479, 5);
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
            this.simpleButton1.Location = new Point(542, 5);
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
            this.btnselok.Location = new Point(615, 5);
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
            this.grid1.Location = new Point(0, 39);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new Size(684, 403);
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
            this.panel1.Controls.Add(this.FKeyWords);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(684, 39);
            this.panel1.TabIndex = 12;
            // 
            // FKeyWords
            // 
            this.FKeyWords.Location = new Point(60, 7);
            this.FKeyWords.Name = "FKeyWords";
            this.FKeyWords.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.FKeyWords.Properties.Appearance.Options.UseFont = true;
            this.FKeyWords.Size = new Size(260, 24);
            this.FKeyWords.TabIndex = 0;
            this.FKeyWords.EditValueChanged += new EventHandler(this.FKeyWords_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 11F);
            this.labelControl1.Location = new Point(9, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(45, 18);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "查找";
            // 
            // selsp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 481);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "selsp";
            this.Text = "批量选择商品";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public selsp()
        {
            InitializeComponent();
            // Every goods starts unticked. Ids 100 and 101 are the POS coupon and spend-and-save
            // rows, not goods, and stopped goods are left out.
            dt = md.all.sql.getProcDt("select 内码,convert(bit,0) 选择,条形码,品名,品牌,商品编号,单位 from v_wl where isnull(停用,0)=0 and 内码 not in (100,101) order by 内码 desc");
            grid1.DataSource = dt;
            // Column 0 is the goods id; it is hidden but still read by confirm.
            view1.Columns[0].Visible = false;
            for (int i = 2; i < view1.Columns.Count; i++)
            {
                view1.Columns[i].OptionsColumn.ReadOnly = true;
                view1.Columns[i].OptionsColumn.AllowEdit = false;
            }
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

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // The find filter keeps only the rows whose shown text contains the keyword; ticks
            // on rows it hides are kept.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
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
            // Ticks the rows the search shows.
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                view1.SetRowCellValue(i, "选择", true);
            }
        }

        private void btnselok_Click(object sender, EventArgs e)
        {
            // Reads the table rather than the view, so goods ticked before a later search hid
            // them are added too.
            foreach (DataRow r in dt.Rows)
            {
                if (!Convert.ToBoolean(r["选择"])) continue;
                // Setting the goods cell of the new, focused row fires the bill's
                // view1_CellValueChanged, which fills the line.
                dyform.view1.AddNewRow();
                dyform.view1.FocusedColumn = dyform.view1.Columns["品名/条形码"];
                dyform.view1.SetRowCellValue(dyform.view1.FocusedRowHandle, "品名/条形码", r["内码"]);
            }
            this.Close();
        }
    }
}
