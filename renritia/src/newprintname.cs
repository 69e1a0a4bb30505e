/*
 * Asks for the new name of a print template (重命名模版) for the template settings form. 确定 (Enter)
 * with a name sets pnewname to the trimmed name and pok to 1 and closes; 取消 (Esc) or closing the
 * form leaves pok 0, and the caller then changes nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace renritia
{
    public class newprintname : Form
    {
        private Label label1;
        private DevExpress.XtraEditors.TextEdit fname;
        private Button button1;
        private Button button2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 1 once a name was confirmed, otherwise 0.
        /// </summary>
        public int pok = 0;
        public string pnewname = "";

        public newprintname()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also runs on Enter, because button1 is the form's AcceptButton.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty, since Trim turns "  " into "", so the alert
            // shows and the form stays open with pok still 0.
            if (fname.Text.Trim() == "")
            {
                md.all.alert("请输入模版名称！", 4);
                fname.Focus();
                return;
            }
            // The name is trimmed again before it is stored, so " A " is kept as "A", and pok is
            // set only after the name.
            pnewname = fname.Text.Trim();
            pok = 1;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closing here leaves pok at 0 and pnewname unchanged, and Esc reaches this handler
            // through CancelButton.
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.fname = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new Button();
            this.button2 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.fname.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "新模版名称：";
            // 
            // fname
            // 
            this.fname.Location = new Point(95, 15);
            this.fname.Name = "fname";
            this.fname.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.fname.Properties.Appearance.Options.UseFont = true;
            this.fname.Size = new Size(218, 24);
            this.fname.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new Point(95, 52);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 30);
            this.button1.TabIndex = 1;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(213, 52);
            this.button2.Name = "button2";
            this.button2.Size = new Size(100, 30);
            this.button2.TabIndex = 2;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // newprintname
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(330, 96);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.fname);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "newprintname";
            this.Text = "重命名模版";
            ((System.ComponentModel.ISupportInitialize)(this.fname.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
