/*
 * Shows a DataTable of print templates in a spread grid, with column 0 as the visible name and
 * column 1 as the hidden identifier. The button, a double-click or Enter copies the active row's
 * two cells into the public fields and closes the form. Escape closes it with the fields left
 * unchanged, which is empty unless a choice was made.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
namespace renritia
{
    public class showrptlist : System.Windows.Forms.Form
    {
        private FarPoint.Win.Spread.FpSpread s1;
        private FarPoint.Win.Spread.SheetView s1_Sheet1;
        private System.Windows.Forms.Button button2;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds WS_EX_COMPOSITED so the window paints its children double-buffered, which
                // reduces flicker.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        public string pTempName = "";
        public string pTempID = "";

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public showrptlist(System.Data.DataTable _dt)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            s1.Sheets[0].DataSource = _dt;
            md.sp.setstyle2(s1);
            // Widths are set after binding because the columns only exist once the DataSource is
            // assigned; with the 320-wide grid, column 0 becomes 300.
            s1.Sheets[0].Columns[0].Width = s1.Width - 20;
            // A zero width hides the identifier while its cell text stays readable for the
            // selection handler.
            s1.Sheets[0].Columns[1].Width = 0;

		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.s1 = new FarPoint.Win.Spread.FpSpread();
            this.s1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.s1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s1_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // s1
            // 
            this.s1.AccessibleDescription = "s1, Sheet1";
            this.s1.EditModePermanent = true;
            this.s1.Location = new System.Drawing.Point(3, 4);
            this.s1.Name = "s1";
            this.s1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.s1_Sheet1});
            this.s1.Size = new System.Drawing.Size(320, 266);
            this.s1.TabIndex = 0;
            this.s1.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.s1_CellDoubleClick);
            this.s1.SetActiveViewport(0, -1, -1);
            // 
            // s1_Sheet1
            // 
            this.s1_Sheet1.Reset();
            this.s1_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.s1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.s1_Sheet1.ColumnCount = 0;
            this.s1_Sheet1.RowCount = 0;
            this.s1_Sheet1.ActiveColumnIndex = -1;
            this.s1_Sheet1.ActiveRowIndex = -1;
            this.s1_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.s1_Sheet1.RowHeader.Columns.Get(0).Width = 0F;
            this.s1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 273);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(301, 34);
            this.button2.TabIndex = 1;
            this.button2.Text = "选择 打印模版";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // showrptlist
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(325, 315);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.s1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "showrptlist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "套打模版列表";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.showrptlist_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.s1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s1_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private void button2_Click(object sender, EventArgs e)
        {
            this.pTempName = s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text;
            this.pTempID = s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 1].Text;
            Close();
        }

        private void s1_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // Passes nulls because the button handler ignores its arguments.
            button2_Click(null, null);
        }

        private void showrptlist_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys from the grid; Enter is not handled here because
            // AcceptButton routes it to the button.
            if (e.KeyCode.ToString() == "Escape")
            {
                Close();
            }
        }
    }
}
