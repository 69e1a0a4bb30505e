/*
 * Shows the rows of a DataTable in a single-select grid and records the chosen row in public
 * fields. The constructor copies the first five table columns into grid columns 0 to 4 and selects
 * row 0. Double-click and Enter read the active row through the same column mapping and then close
 * the form. The caller reads the fields after the form closes. If the form is closed with Escape,
 * the fields keep their initial values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;

namespace renritia
{
    public class getOneFromMore : Form
    {
        private FpSpread s1;
        private SheetView s1_Sheet1;
        private Panel panel2;
        private Label label2;
        private Panel panel1;
        private Label label1;
        /// <summary>
        /// These defaults stay in place when the form closes without a pick, so "0" here means
        /// nothing was chosen.
        /// </summary>
        public string vwlid = "0";
        public string vwlname = "";
        public string vdwid = "0";
        public string vdwname = "";
        public string vwlysname = "";
        public string vwlcmname = "";
        public double vdj = 0.0;
        public int vwlysid = 0;
        public int vwlcmid = 0;
        private IContainer components = null;

        /// <summary>
        /// Runs after InitializeComponent, so the table data overwrites the designer's sample
        /// cells. Only row count and columns 0 to 4 come from _dt. Columns 5 to 8 stay empty.
        /// </summary>
        public getOneFromMore(DataTable _dt)
        {
            this.InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            // _dt needs at least five columns, or the row loop below throws.
            this.s1.Sheets[0].Rows.Count = _dt.Rows.Count;
            this.s1.Sheets[0].Columns[0].Visible = false;
            this.s1.Sheets[0].Columns[4].Visible = false;
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                this.s1.Sheets[0].Cells[i, 0].Text = _dt.Rows[i][0].ToString();
                this.s1.Sheets[0].Cells[i, 1].Text = _dt.Rows[i][1].ToString();
                this.s1.Sheets[0].Cells[i, 2].Text = _dt.Rows[i][2].ToString();
                this.s1.Sheets[0].Cells[i, 3].Text = _dt.Rows[i][3].ToString();
                this.s1.Sheets[0].Cells[i, 4].Text = _dt.Rows[i][4].ToString();
            }
            this.s1.Sheets[0].OperationMode = OperationMode.SingleSelect;
            this.s1.Sheets[0].SetRowHeight(-1, 0x20);
            this.s1.Sheets[0].SetActiveCell(0, 0);
            this.s1_Sheet1.RowHeader.Visible = true;
            this.s1_Sheet1.RowHeader.Columns.Get(0).Width = 25f;
        }

        /// <summary>
        /// Grid column 0 goes to vwlid, column 2 to vwlname, column 3 to vdj and column 4 to vdwid.
        /// Column 1 is not read. The colour and size fields are always reset to empty or zero.
        /// </summary>
        private void s1_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            this.vwlid = this.s1.Sheets[0].Cells[this.s1.Sheets[0].ActiveRowIndex, 0].Text;
            this.vwlname = this.s1.Sheets[0].Cells[this.s1.Sheets[0].ActiveRowIndex, 2].Text;
            this.vwlysname = "";
            this.vwlcmname = "";
            this.vdj = Convert.ToDouble(this.s1.Sheets[0].Cells[this.s1.Sheets[0].ActiveRowIndex, 3].Text);
            this.vwlysid = 0;
            this.vwlcmid = 0;
            this.vdwid = this.s1.Sheets[0].Cells[this.s1.Sheets[0].ActiveRowIndex, 4].Text;
            base.Close();
        }

        private void s1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Key value 13 is Enter. The body repeats the double-click mapping, so any change must
            // be made in both places.
            if (e.KeyValue == 13)
            {
                this.vwlid = this.s1.Sheets[0].Cells[this.s1.Sheets[0].ActiveRowIndex, 0].Text;
                this.vwlname = this.s1.Sheets[0].Cells[this.s1.Sheets[0].ActiveRowIndex, 2].Text;
                this.vwlysname = "";
                this.vwlcmname = "";
                this.vdj = Convert.ToDouble(this.s1.Sheets[0].Cells[this.s1.Sheets[0].ActiveRowIndex, 3].Text);
                this.vwlysid = 0;
                this.vwlcmid = 0;
                this.vdwid = this.s1.Sheets[0].Cells[this.s1.Sheets[0].ActiveRowIndex, 4].Text;
                base.Close();
            }
            // Escape closes the form and leaves every result field unchanged.
            if (e.KeyCode.ToString() == "Escape")
            {
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.s1 = new FpSpread();
            this.s1_Sheet1 = new SheetView();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.s1.BeginInit();
            this.s1_Sheet1.BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.s1.AccessibleDescription = "s1, Sheet1, Row 0, Column 0, ";
            this.s1.BackColor = Color.Black;
            this.s1.BorderStyle = BorderStyle.FixedSingle;
            this.s1.Dock = DockStyle.Fill;
            this.s1.EditModePermanent = true;
            FarPoint.Win.Spread.DefaultFocusIndicatorRenderer renderer = new FarPoint.Win.Spread.DefaultFocusIndicatorRenderer();
            this.s1.FocusRenderer = renderer;
            this.s1.Font = new Font("宋体", 17f, FontStyle.Bold);
            this.s1.HorizontalScrollBar.Buttons = new FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.s1.HorizontalScrollBar.Name = "";
            FarPoint.Win.Spread.DefaultScrollBarRenderer renderer2 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            this.s1.HorizontalScrollBar.Renderer = renderer2;
            this.s1.HorizontalScrollBar.TabIndex = 0x24;
            this.s1.HorizontalScrollBarPolicy = ScrollBarPolicy.Never;
            this.s1.Location = new Point(0, 0x29);
            this.s1.Name = "s1";
            FarPoint.Win.Spread.NamedStyle style = new FarPoint.Win.Spread.NamedStyle("HeaderDefault");
            style.BackColor = SystemColors.Control;
            style.ForeColor = SystemColors.ControlText;
            style.HorizontalAlignment = CellHorizontalAlignment.Center;
            style.NoteIndicatorColor = Color.Red;
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer styleRenderer = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            styleRenderer.BackColor = SystemColors.Control;
            styleRenderer.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            styleRenderer.ForeColor = SystemColors.ControlText;
            styleRenderer.Name = "";
            styleRenderer.RightToLeft = RightToLeft.No;
            styleRenderer.TextRotationAngle = 0.0;
            style.Renderer = styleRenderer;
            style.VerticalAlignment = CellVerticalAlignment.Center;
            FarPoint.Win.Spread.NamedStyle style3 = new FarPoint.Win.Spread.NamedStyle("RowHeaderDefault");
            style3.BackColor = SystemColors.Control;
            style3.ForeColor = SystemColors.ControlText;
            style3.HorizontalAlignment = CellHorizontalAlignment.Center;
            style3.NoteIndicatorColor = Color.Red;
            FarPoint.Win.Spread.CellType.RowHeaderRenderer renderer4 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            renderer4.BackColor = SystemColors.Control;
            renderer4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            renderer4.ForeColor = SystemColors.ControlText;
            renderer4.Name = "";
            renderer4.RightToLeft = RightToLeft.No;
            renderer4.TextRotationAngle = 0.0;
            style3.Renderer = renderer4;
            style3.VerticalAlignment = CellVerticalAlignment.Center;
            FarPoint.Win.Spread.NamedStyle style5 = new FarPoint.Win.Spread.NamedStyle("CornerDefault");
            style5.BackColor = SystemColors.Control;
            style5.ForeColor = SystemColors.ControlText;
            style5.HorizontalAlignment = CellHorizontalAlignment.Center;
            style5.NoteIndicatorColor = Color.Red;
            FarPoint.Win.Spread.CellType.CornerRenderer renderer6 = new FarPoint.Win.Spread.CellType.CornerRenderer();
            style5.Renderer = renderer6;
            style5.VerticalAlignment = CellVerticalAlignment.Center;
            FarPoint.Win.Spread.NamedStyle style7 = new FarPoint.Win.Spread.NamedStyle("Style1");
            style7.BackColor = Color.Black;
            FarPoint.Win.Spread.CellType.GeneralCellType cellType = new FarPoint.Win.Spread.CellType.GeneralCellType();
            style7.CellType = cellType;
            style7.ForeColor = SystemColors.WindowText;
            style7.Locked = false;
            style7.NoteIndicatorColor = Color.Red;
            style7.Renderer = cellType;
            this.s1.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] { style, style3, style5, style7 });
            this.s1.Sheets.AddRange(new SheetView[] { this.s1_Sheet1 });
            this.s1.Size = new Size(0x315, 0x113);
            SpreadSkin skin = new SpreadSkin();
            FarPoint.Win.Spread.NamedStyle style9 = new FarPoint.Win.Spread.NamedStyle("HeaderDefault");
            style9.BackColor = SystemColors.Control;
            style9.ForeColor = SystemColors.ControlText;
            style9.HorizontalAlignment = CellHorizontalAlignment.Center;
            style9.NoteIndicatorColor = Color.Red;
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer renderer7 = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            renderer7.Name = "";
            renderer7.TextRotationAngle = 0.0;
            style9.Renderer = renderer7;
            style9.VerticalAlignment = CellVerticalAlignment.Center;
            skin.ColumnFooterDefaultStyle = style9;
            skin.ColumnHeaderDefaultStyle = style9;
            FarPoint.Win.Spread.NamedStyle style11 = new FarPoint.Win.Spread.NamedStyle("CornerDefault");
            style11.BackColor = SystemColors.Control;
            style11.ForeColor = SystemColors.ControlText;
            style11.HorizontalAlignment = CellHorizontalAlignment.Center;
            style11.NoteIndicatorColor = Color.Red;
            FarPoint.Win.Spread.CellType.CornerRenderer renderer8 = new FarPoint.Win.Spread.CellType.CornerRenderer();
            style11.Renderer = renderer8;
            style11.VerticalAlignment = CellVerticalAlignment.Center;
            skin.CornerDefaultStyle = style11;
            FarPoint.Win.Spread.NamedStyle style14 = new FarPoint.Win.Spread.NamedStyle("Style1");
            style14.BackColor = Color.Black;
            FarPoint.Win.Spread.CellType.GeneralCellType type2 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            style14.CellType = type2;
            style14.ForeColor = SystemColors.WindowText;
            style14.Locked = false;
            style14.NoteIndicatorColor = Color.Red;
            style14.Renderer = type2;
            skin.DefaultStyle = style14;
            skin.FocusRenderer = renderer;
            skin.Name = "CustomSkin1";
            FarPoint.Win.Spread.NamedStyle style16 = new FarPoint.Win.Spread.NamedStyle("RowHeaderDefault");
            style16.BackColor = SystemColors.Control;
            style16.ForeColor = SystemColors.ControlText;
            style16.HorizontalAlignment = CellHorizontalAlignment.Center;
            style16.NoteIndicatorColor = Color.Red;
            FarPoint.Win.Spread.CellType.RowHeaderRenderer renderer9 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            renderer9.Name = "";
            renderer9.TextRotationAngle = 0.0;
            style16.Renderer = renderer9;
            style16.VerticalAlignment = CellVerticalAlignment.Center;
            skin.RowHeaderDefaultStyle = style16;
            FarPoint.Win.Spread.DefaultScrollBarRenderer renderer10 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            skin.ScrollBarRenderer = renderer10;
            FarPoint.Win.Spread.DefaultSelectionRenderer renderer11 = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            skin.SelectionRenderer = renderer11;
            this.s1.Skin = skin;
            this.s1.TabIndex = 0;
            this.s1.VerticalScrollBar.Buttons = new FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.s1.VerticalScrollBar.Name = "";
            FarPoint.Win.Spread.DefaultScrollBarRenderer renderer12 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            this.s1.VerticalScrollBar.Renderer = renderer12;
            this.s1.VerticalScrollBar.TabIndex = 0x25;
            this.s1.VerticalScrollBarPolicy = ScrollBarPolicy.Never;
            this.s1.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.s1.CellDoubleClick += new CellClickEventHandler(this.s1_CellDoubleClick);
            this.s1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.s1_PreviewKeyDown);
            this.s1_Sheet1.Reset();
            this.s1_Sheet1.SheetName = "Sheet1";
            this.s1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.s1_Sheet1.Cells.Get(0, 1).Value = "123456789012";
            this.s1_Sheet1.Cells.Get(0, 2).Value = "阿斯顿发速度阿迪发";
            this.s1_Sheet1.ColumnFooter.Columns.Default.Visible = true;
            this.s1_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = Color.Red;
            this.s1_Sheet1.ColumnFooter.DefaultStyle.Parent = "HeaderDefault";
            this.s1_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = Color.Red;
            this.s1_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerDefault";
            this.s1_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "商品内码";
            this.s1_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "条形码";
            this.s1_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "商品名称";
            this.s1_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "颜色";
            this.s1_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "尺码";
            this.s1_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "零售价";
            this.s1_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "颜色内码";
            this.s1_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "尺码内码";
            this.s1_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "基本单位内码";
            this.s1_Sheet1.ColumnHeader.Columns.Default.NoteIndicatorPosition = FarPoint.Win.Spread.NoteIndicatorPosition.TopLeft;
            this.s1_Sheet1.ColumnHeader.Columns.Default.Visible = true;
            this.s1_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.s1_Sheet1.ColumnHeader.DefaultStyle.BackColor = Color.Black;
            this.s1_Sheet1.ColumnHeader.DefaultStyle.ForeColor = Color.White;
            this.s1_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = Color.Red;
            this.s1_Sheet1.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
            this.s1_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.s1_Sheet1.ColumnHeader.Rows.Default.NoteIndicatorPosition = FarPoint.Win.Spread.NoteIndicatorPosition.TopLeft;
            this.s1_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.s1_Sheet1.ColumnHeader.Rows.Get(0).Height = 30f;
            this.s1_Sheet1.Columns.Default.Visible = true;
            this.s1_Sheet1.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            FarPoint.Win.Spread.CellType.TextCellType type3 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.s1_Sheet1.Columns.Get(0).CellType = type3;
            this.s1_Sheet1.Columns.Get(0).HorizontalAlignment = CellHorizontalAlignment.Distributed;
            this.s1_Sheet1.Columns.Get(0).Label = "商品内码";
            this.s1_Sheet1.Columns.Get(0).VerticalAlignment = CellVerticalAlignment.Distributed;
            this.s1_Sheet1.Columns.Get(0).Width = 6f;
            FarPoint.Win.Spread.CellType.TextCellType type4 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.s1_Sheet1.Columns.Get(1).CellType = type4;
            this.s1_Sheet1.Columns.Get(1).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.s1_Sheet1.Columns.Get(1).Label = "条形码";
            this.s1_Sheet1.Columns.Get(1).VerticalAlignment = CellVerticalAlignment.Distributed;
            this.s1_Sheet1.Columns.Get(1).Width = 172f;
            FarPoint.Win.Spread.CellType.TextCellType type5 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.s1_Sheet1.Columns.Get(2).CellType = type5;
            this.s1_Sheet1.Columns.Get(2).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.s1_Sheet1.Columns.Get(2).Label = "商品名称";
            this.s1_Sheet1.Columns.Get(2).VerticalAlignment = CellVerticalAlignment.Distributed;
            this.s1_Sheet1.Columns.Get(2).Width = 263f;
            FarPoint.Win.Spread.CellType.TextCellType type6 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.s1_Sheet1.Columns.Get(3).CellType = type6;
            this.s1_Sheet1.Columns.Get(3).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.s1_Sheet1.Columns.Get(3).Label = "颜色";
            this.s1_Sheet1.Columns.Get(3).VerticalAlignment = CellVerticalAlignment.Distributed;
            this.s1_Sheet1.Columns.Get(3).Width = 115f;
            FarPoint.Win.Spread.CellType.TextCellType type7 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.s1_Sheet1.Columns.Get(4).CellType = type7;
            this.s1_Sheet1.Columns.Get(4).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.s1_Sheet1.Columns.Get(4).Label = "尺码";
            this.s1_Sheet1.Columns.Get(4).VerticalAlignment = CellVerticalAlignment.Distributed;
            this.s1_Sheet1.Columns.Get(4).Width = 80f;
            this.s1_Sheet1.Columns.Get(5).Label = "零售价";
            this.s1_Sheet1.Columns.Get(5).Width = 116f;
            FarPoint.Win.Spread.CellType.NumberCellType type8 = new FarPoint.Win.Spread.CellType.NumberCellType();
            type8.DecimalPlaces = 0;
            this.s1_Sheet1.Columns.Get(6).CellType = type8;
            this.s1_Sheet1.Columns.Get(6).Label = "颜色内码";
            FarPoint.Win.Spread.CellType.NumberCellType type9 = new FarPoint.Win.Spread.CellType.NumberCellType();
            type9.DecimalPlaces = 0;
            this.s1_Sheet1.Columns.Get(7).CellType = type9;
            this.s1_Sheet1.Columns.Get(7).Label = "尺码内码";
            FarPoint.Win.Spread.CellType.NumberCellType type10 = new FarPoint.Win.Spread.CellType.NumberCellType();
            type10.DecimalPlaces = 0;
            this.s1_Sheet1.Columns.Get(8).CellType = type10;
            this.s1_Sheet1.Columns.Get(8).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.s1_Sheet1.Columns.Get(8).Label = "基本单位内码";
            this.s1_Sheet1.Columns.Get(8).VerticalAlignment = CellVerticalAlignment.Distributed;
            this.s1_Sheet1.Columns.Get(8).Width = 124f;
            this.s1_Sheet1.DefaultStyle.ForeColor = Color.White;
            this.s1_Sheet1.DefaultStyle.NoteIndicatorColor = Color.Red;
            this.s1_Sheet1.DefaultStyle.Parent = "Style1";
            this.s1_Sheet1.GrayAreaBackColor = Color.Black;
            this.s1_Sheet1.PreviewRowInfo.ForeColor = Color.White;
            this.s1_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.s1_Sheet1.RowHeader.Columns.Get(0).Width = 6f;
            this.s1_Sheet1.RowHeader.DefaultStyle.BackColor = Color.Black;
            this.s1_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = Color.Red;
            this.s1_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderDefault";
            this.s1_Sheet1.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.s1_Sheet1.Rows.Get(0).BackColor = Color.Black;
            this.s1_Sheet1.Rows.Get(0).Height = 37f;
            this.s1_Sheet1.Rows.Get(1).Height = 37f;
            this.s1_Sheet1.Rows.Get(2).Height = 37f;
            this.s1_Sheet1.Rows.Get(3).Height = 37f;
            this.s1_Sheet1.Rows.Get(4).Height = 37f;
            this.s1_Sheet1.Rows.Get(5).Height = 37f;
            this.s1_Sheet1.Rows.Get(6).Height = 37f;
            this.s1_Sheet1.Rows.Get(7).Height = 37f;
            this.s1_Sheet1.SheetCornerStyle.BackColor = Color.Black;
            this.s1_Sheet1.SheetCornerStyle.NoteIndicatorColor = Color.Red;
            this.s1_Sheet1.SheetCornerStyle.Parent = "CornerDefault";
            this.s1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.panel2.BackColor = Color.Black;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.ForeColor = Color.White;
            this.panel2.Location = new Point(0, 0x13c);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x315, 0x2f);
            this.panel2.TabIndex = 1;
            this.label2.BackColor = Color.Black;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("宋体", 19f, FontStyle.Bold);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x315, 0x2f);
            this.label2.TabIndex = 0;
            this.label2.Text = "↑、↓选择行，Enter（回车键）或双击行确认  Esc关闭";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.panel1.BackColor = Color.Black;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.ForeColor = Color.White;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x315, 0x29);
            this.panel1.TabIndex = 2;
            this.label1.BackColor = Color.Black;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("宋体", 21f, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x315, 0x29);
            this.label1.TabIndex = 0;
            this.label1.Text = "一个条形码多个产品，请选择";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            base.ClientSize = new Size(0x315, 0x16b);
            base.Controls.Add(this.s1);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.panel2);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "getOneFromMore";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "getOneFromMore";
            base.TopMost = true;
            this.s1.EndInit();
            this.s1_Sheet1.EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
