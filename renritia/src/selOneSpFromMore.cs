/*
 * The POS picker for a barcode that several goods share. It lists the goods of v_wl whose barcode
 * is the txm of the checkout screen that opened it, one per row with the goods id in the hidden
 * column 0. Enter (the button), or a double-click, writes the active row's goods id into the
 * screen's wl and closes; the screen adds a line when wl is above 0. Escape closes with wl left
 * at 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;

namespace renritia
{
    public class selOneSpFromMore : Form
    {
        private FpSpread s1;
        private SheetView s1_Sheet1;
        private Panel panel1;
        private Label label1;
        private Button button2;
        private DataTable dt;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The checkout screen; txm is read from it and wl written back.
        /// </summary>
        private b_possy f;

        public selOneSpFromMore(b_possy _f)
        {
            InitializeComponent();
            f = _f;
            dt = SqlServer.SqlDb.GetTable("select 内码,条形码,品名,品牌,商品编号,零售价 from v_wl where 条形码=@p0 order by 内码", f.txm);
            s1.Sheets[0].DataSource = dt;
            s1.Sheets[0].OperationMode = OperationMode.SingleSelect;
            // A zero width hides the goods id while its cell text stays readable for the choice.
            s1.Sheets[0].Columns[0].Width = 0;
            s1.Sheets[0].Columns[1].Width = 150;
            s1.Sheets[0].Columns[2].Width = 220;
            s1.Sheets[0].Columns[3].Width = 100;
            s1.Sheets[0].Columns[4].Width = 100;
            s1.Sheets[0].Columns[5].Width = 80;
            s1.Sheets[0].SetRowHeight(-1, 0x20);
            s1.Sheets[0].SetActiveCell(0, 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (s1.Sheets[0].RowCount > 0 && s1.Sheets[0].ActiveRowIndex >= 0)
            {
                f.wl = Convert.ToInt32(s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text);
            }
            Close();
        }

        private void s1_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            button2_Click(null, null);
        }

        private void selOneSpFromMore_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys from the grid; Enter goes to the button through
            // AcceptButton.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void InitializeComponent()
        {
            this.s1 = new FpSpread();
            this.s1_Sheet1 = new SheetView();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.button2 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.s1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s1_Sheet1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // s1
            // 
            this.s1.Dock = DockStyle.Fill;
            this.s1.Font = new Font("宋体", 14F);
            this.s1.Location = new Point(0, 41);
            this.s1.Name = "s1";
            this.s1.Sheets.AddRange(new SheetView[] {
            this.s1_Sheet1});
            this.s1.Size = new Size(690, 270);
            this.s1.TabIndex = 0;
            this.s1.CellDoubleClick += new CellClickEventHandler(this.s1_CellDoubleClick);
            // 
            // s1_Sheet1
            // 
            this.s1_Sheet1.Reset();
            this.s1_Sheet1.SheetName = "Sheet1";
            this.s1_Sheet1.ColumnCount = 0;
            this.s1_Sheet1.RowCount = 0;
            this.s1_Sheet1.RowHeader.Columns.Get(0).Width = 0F;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Black;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(690, 41);
            this.panel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Black;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("宋体", 18F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(690, 41);
            this.label1.TabIndex = 0;
            this.label1.Text = "一个条形码多个产品，请选择";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.Dock = DockStyle.Bottom;
            this.button2.Font = new Font("宋体", 14F);
            this.button2.Location = new Point(0, 311);
            this.button2.Name = "button2";
            this.button2.Size = new Size(690, 40);
            this.button2.TabIndex = 1;
            this.button2.Text = "↑、↓选择行，Enter（回车键）或双击行确认  Esc关闭";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // selOneSpFromMore
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(690, 351);
            this.Controls.Add(this.s1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "selOneSpFromMore";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择商品";
            this.KeyUp += new KeyEventHandler(this.selOneSpFromMore_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.s1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s1_Sheet1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
