/*
 * A barcode-scanning dialog that feeds new lines into the grid of another form held in dyform.
 * Each Enter in the text box either looks the typed barcode up and appends a grid line for it, or,
 * when the text starts with "/", sets the quantity of the line the code treats as last. When a
 * barcode matches several products, a picker dialog chooses one first. The box is cleared and
 * refocused after every outcome so the next scan lands in it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using md;

namespace renritia
{
    public class insert_saoma : Form
    {
        public insert_saoma()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Late-bound owner form; the code needs it to expose a view1 object with FocusedRowHandle,
        /// RowCount, DataRowCount, Columns, AddNewRow and SetRowCellValue, and a missing member
        /// fails only at run time.
        /// </summary>
        public dynamic dyform;
        string keystr;
        string str;
        DataTable dt;
        int vwlid = 0;
        int vwlcmid = 0;
        int vwlysid = 0;
        int vdwid = 0;
        string vwlname;
        string vdwname;
        string vwlcmname;
        string vwlysname;
        double vsl = 0;
        double vdj = 0;
        double vje = 0;
        int vatvrowindex = 0;
        bool hasrows = false;

        private TextBox ftxm;
        private Label label1;
        public Label label2;
        private System.ComponentModel.IContainer components = null;

        private void insert_saoma_Load(object sender, EventArgs e)
        {
            ftxm.Focus();
        }

        /// <summary>
        /// Pulling focus back whenever the box validates keeps the scanner's input landing in it.
        /// </summary>
        private void ftxm_Validated(object sender, EventArgs e)
        {
            ftxm.Focus();
        }

        private void ftxm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // On an empty box every key except Escape returns here; Escape goes on to ask about closing.
            if (ftxm.Text.Trim() == "" && e.KeyCode != Keys.Escape)
            {
                ftxm.Text = "";
                ftxm.Focus();
                return;
            }
            keystr = e.KeyCode.ToString();
            if (e.KeyValue == 13)//监听回车
            {
                if (ftxm.Text.Substring(0, 1).ToString() == "/")//如果录入"/",则只录入数量
                {
                    try
                    {
                        vsl = Convert.ToDouble(ftxm.Text.Trim().Substring(1, ftxm.Text.Trim().Length - 1));
                    }
                    catch
                    {
                        all.alert("数量录入无效！", 1);
                        ftxm.Text = "";
                        return;
                    }
                    try
                    {
                        // A grid error in this block is reported and the box is cleared.
                        dyform.view1.FocusedRowHandle = dyform.view1.DataRowCount - 1;
                        dyform.view1.FocusedRowHandle = dyform.view1.RowCount - 2;
                        dyform.view1.SetRowCellValue(dyform.view1.RowCount - 2, "数量", vsl);
                    }
                    catch (Exception ex)
                    {
                        all.alert(ex.Message, 1);
                    }
                    ftxm.Text = "";
                }
                else
                {
                    getsp();
                    return;
                }
            }
            else
            {
                if (e.KeyCode.ToString() == "Escape")
                {
                    DialogResult d = MessageBox.Show("是否关闭自动扫码录入方式？", all.sys.msg, MessageBoxButtons.YesNo);
                    if (d == DialogResult.Yes)
                        Close();
                }

            }

        }

        private void getsp()
        {
            if (ftxm.Text.Trim() == "")
            {
                ftxm.Text = "";
                ftxm.Focus();
                return;
            }
            // Single quotes in the scanned text are doubled so the barcode stays one SQL string
            // literal.
            str = "select distinct 内码,条形码,品名,零售价,单位内码 from v_wl where 条形码='" + ftxm.Text.Trim().Replace("'", "''") + "'";
            dt = all.sql.getProcDt(str);
            if (dt.Rows.Count == 0)
            {
                all.alert("未发现具有此条形码的产品！", 1);
                ftxm.Text = "";
                ftxm.Focus();
                return;
            }
            // Here and in the picker branch the code treats RowCount - 2 as the just-added line:
            // with RowCount 6 after AddNewRow, the goods id goes into row 4.
            if (dt.Rows.Count == 1)
            {
                dyform.view1.AddNewRow();
                dyform.view1.FocusedColumn = dyform.view1.Columns["品名/条形码"];
                dyform.view1.FocusedRowHandle = dyform.view1.RowCount - 2;
                dyform.view1.FocusedRowHandle = dyform.view1.RowCount - 2;
                dyform.view1.SetRowCellValue(dyform.view1.RowCount - 2, "品名/条形码", dt.Rows[0]["内码"]);
            }
            else //具有一个以上的条形码，需要进入容器处理
            {
                getOneFromMore mr = new getOneFromMore(dt);
                // The picker runs modally; a vwlid other than the string "0" afterwards is taken
                // as a choice, anything else discards the scan.
                mr.ShowDialog();
                mr.Dispose();
                if (mr.vwlid != "0")
                {
                    dyform.view1.AddNewRow();
                    dyform.view1.FocusedColumn = dyform.view1.Columns["品名/条形码"];
                    dyform.view1.FocusedRowHandle = dyform.view1.RowCount - 2;
                    dyform.view1.FocusedRowHandle = dyform.view1.RowCount - 2;
                    dyform.view1.SetRowCellValue(dyform.view1.RowCount - 2, "品名/条形码", mr.vwlid);
                    dyform.view1.SetRowCellValue(dyform.view1.RowCount - 2, "颜色", mr.vwlysid);
                    dyform.view1.SetRowCellValue(dyform.view1.RowCount - 2, "尺码", mr.vwlcmid);
                }
                else
                {
                    ftxm.Text = "";
                    ftxm.Focus();
                    return;
                }
            }
            ftxm.Text = "";
            ftxm.Focus();
        }

        /// <summary>
        /// Releases the designer components container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the black, fixed-size layout and wires the key, validation and load handlers that
        /// drive scanning.
        /// </summary>
        private void InitializeComponent()
        {
            this.ftxm = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ftxm
            // 
            this.ftxm.BackColor = System.Drawing.Color.Black;
            this.ftxm.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ftxm.ForeColor = System.Drawing.Color.White;
            this.ftxm.Location = new System.Drawing.Point(198, 12);
            this.ftxm.Name = "ftxm";
            this.ftxm.Size = new System.Drawing.Size(335, 44);
            this.ftxm.TabIndex = 0;
            this.ftxm.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ftxm_PreviewKeyDown);
            this.ftxm.Validated += new System.EventHandler(this.ftxm_Validated);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(187, 44);
            this.label1.TabIndex = 1;
            this.label1.Text = "商品条形码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(8, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(533, 36);
            this.label2.TabIndex = 3;
            this.label2.Text = "默认数量为1，需改扫码后键入\"/+数量\"敲回车确认即可，如键入：\"/8\"即改数量为8 ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // insert_saoma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(545, 107);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ftxm);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "insert_saoma";
            this.Text = "自动扫码录入模式";
            this.Load += new System.EventHandler(this.insert_saoma_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
