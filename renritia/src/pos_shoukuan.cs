/*
 * The POS payment dialog (收款). It shows the amount to collect of the checkout screen that opened
 * it (ssje of b_possy), lets the cashier choose the payment method, type the amount tendered and
 * see the change, and for WeChat scan the customer's payment code into fwxzf. 确定 (Enter) sets zffs
 * to the chosen method and isok to true and closes; the caller then charges WeChat when needed and
 * saves the bill with zffs as its payment method. 取消 (Esc) closes with isok false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace renritia
{
    public class pos_shoukuan : Form
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private TextEdit fysje;
        private ComboBoxEdit fzffs;
        private TextEdit fssje;
        private TextEdit fzl;
        private SimpleButton btnok;
        private SimpleButton btncancel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// true only after 确定; the caller saves nothing otherwise.
        /// </summary>
        public bool isok = false;
        /// <summary>
        /// The payment method chosen (现金, 银联, 储值卡, 微信, 支付宝), set by 确定; it is stored as the
        /// bill's fzffs and picks the receipt template.
        /// </summary>
        public string zffs = "";
        /// <summary>
        /// The customer's WeChat payment code; the caller charges it when zffs is 微信.
        /// </summary>
        public TextEdit fwxzf;

        /// <summary>
        /// The amount to collect, taken from the checkout screen's ssje.
        /// </summary>
        private double ysje = 0;

        /// <summary>
        /// ssje is read once here, so a later change on the checkout screen does not reach a dialog
        /// that is already open.
        /// </summary>
        public pos_shoukuan(b_possy _f)
        {
            InitializeComponent();
            ysje = _f.ssje;
            fysje.Text = ysje.ToString("0.00");
            // The tendered box starts at the amount due, so pressing Enter at once with cash
            // passes the shortfall check.
            fssje.Text = ysje.ToString("0.00");
            fzffs.EditValue = "现金";
            // Focus starts on the tendered amount, so the cashier can type the cash received right
            // away.
            this.ActiveControl = fssje;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void fzffs_EditValueChanged(object sender, EventArgs e)
        {
            // Only cash takes an amount tendered and gives change; the other methods collect the
            // amount due exactly. The payment code box is open for WeChat only.
            if (Convert.ToString(fzffs.EditValue) == "现金")
            {
                fssje.Properties.ReadOnly = false;
            }
            else
            {
                // The tendered amount is reset to the amount due before it is locked, so any cash
                // figure typed earlier is dropped.
                fssje.Text = ysje.ToString("0.00");
                fssje.Properties.ReadOnly = true;
            }
            fwxzf.Enabled = Convert.ToString(fzffs.EditValue) == "微信";
            // Moves the cursor to the box the cashier fills next: the payment code for 微信, and the
            // tendered amount for every other method.
            if (fwxzf.Enabled) fwxzf.Focus(); else fssje.Focus();
        }

        private void fssje_EditValueChanged(object sender, EventArgs e)
        {
            // Change = tendered − due, e.g. 100 tendered on 88.50 gives 11.50.
            double ss;
            // Text that is not a number, such as an empty box, clears the change box.
            if (double.TryParse(fssje.Text.Trim(), out ss))
                fzl.Text = Math.Round(ss - ysje, 2).ToString("0.00");
            else
                fzl.Text = "";
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // The combo's text cannot be typed, so only one of its list items or its empty
            // starting value can reach this check.
            if (Convert.ToString(fzffs.EditValue) == "")
            {
                md.all.alert("请选择支付方式！", 4);
                fzffs.Focus();
                return;
            }
            double ss;
            // An amount that cannot be parsed counts as 0, so with cash it fails the check below
            // whenever anything is due.
            if (!double.TryParse(fssje.Text.Trim(), out ss)) ss = 0;
            // The amount is rounded to cents before the comparison, so with 88.50 due, 88.5
            // tendered passes and 88.49 fails. Other methods skip this check because their amount
            // is locked to the amount due.
            if (Convert.ToString(fzffs.EditValue) == "现金" && Math.Round(ss, 2) < ysje)
            {
                md.all.alert("实收金额不足！", 4);
                fssje.Focus();
                return;
            }
            // zffs is set before isok, and neither is touched on the error paths above, so a
            // rejected attempt leaves both as they were.
            zffs = Convert.ToString(fzffs.EditValue);
            isok = true;
            this.Close();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            // Leaves isok false, so the caller saves nothing. Esc reaches this handler through
            // CancelButton.
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.fysje = new TextEdit();
            this.fzffs = new ComboBoxEdit();
            this.fssje = new TextEdit();
            this.fzl = new TextEdit();
            this.fwxzf = new TextEdit();
            this.btnok = new SimpleButton();
            this.btncancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.fysje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzffs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fssje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwxzf.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 16F);
            this.labelControl1.Location = new Point(24, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(96, 27);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "应收金额";
            // 
            // fysje
            // 
            this.fysje.Location = new Point(130, 16);
            this.fysje.Name = "fysje";
            this.fysje.Properties.Appearance.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.fysje.Properties.Appearance.Options.UseFont = true;
            this.fysje.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fysje.Properties.Appearance.Options.UseTextOptions = true;
            this.fysje.Properties.ReadOnly = true;
            this.fysje.Size = new Size(240, 40);
            this.fysje.TabIndex = 5;
            this.fysje.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 16F);
            this.labelControl2.Location = new Point(24, 72);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(96, 27);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "支付方式";
            // 
            // fzffs
            // 
            this.fzffs.EditValue = "";
            this.fzffs.Location = new Point(130, 68);
            this.fzffs.Name = "fzffs";
            this.fzffs.Properties.Appearance.Font = new Font("Tahoma", 16F);
            this.fzffs.Properties.Appearance.Options.UseFont = true;
            this.fzffs.Properties.BorderStyle = BorderStyles.Office2003;
            this.fzffs.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.fzffs.Properties.Items.AddRange(new object[] {
            "现金",
            "银联",
            "储值卡",
            "微信",
            "支付宝"});
            this.fzffs.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.fzffs.Size = new Size(240, 34);
            this.fzffs.TabIndex = 1;
            this.fzffs.EditValueChanged += new EventHandler(this.fzffs_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new Font("Tahoma", 16F);
            this.labelControl3.Location = new Point(24, 122);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(96, 27);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "实收金额";
            // 
            // fssje
            // 
            this.fssje.Location = new Point(130, 116);
            this.fssje.Name = "fssje";
            this.fssje.Properties.Appearance.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.fssje.Properties.Appearance.Options.UseFont = true;
            this.fssje.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fssje.Properties.Appearance.Options.UseTextOptions = true;
            this.fssje.Size = new Size(240, 40);
            this.fssje.TabIndex = 0;
            this.fssje.EditValueChanged += new EventHandler(this.fssje_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new Font("Tahoma", 16F);
            this.labelControl4.Location = new Point(24, 172);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(96, 27);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "找零";
            // 
            // fzl
            // 
            this.fzl.Location = new Point(130, 166);
            this.fzl.Name = "fzl";
            this.fzl.Properties.Appearance.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.fzl.Properties.Appearance.Options.UseFont = true;
            this.fzl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fzl.Properties.Appearance.Options.UseTextOptions = true;
            this.fzl.Properties.ReadOnly = true;
            this.fzl.Size = new Size(240, 40);
            this.fzl.TabIndex = 6;
            this.fzl.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new Font("Tahoma", 16F);
            this.labelControl5.Location = new Point(24, 222);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(96, 27);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "微信付款码";
            // 
            // fwxzf
            // 
            this.fwxzf.Enabled = false;
            this.fwxzf.Location = new Point(130, 218);
            this.fwxzf.Name = "fwxzf";
            this.fwxzf.Properties.Appearance.Font = new Font("Tahoma", 16F);
            this.fwxzf.Properties.Appearance.Options.UseFont = true;
            this.fwxzf.Size = new Size(240, 34);
            this.fwxzf.TabIndex = 2;
            // 
            // btnok
            // 
            this.btnok.Appearance.Font = new Font("Tahoma", 14F);
            this.btnok.Appearance.Options.UseFont = true;
            this.btnok.Location = new Point(130, 272);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(115, 40);
            this.btnok.TabIndex = 3;
            this.btnok.Text = "确定(Enter)";
            this.btnok.Click += new EventHandler(this.btnok_Click);
            // 
            // btncancel
            // 
            this.btncancel.Appearance.Font = new Font("Tahoma", 14F);
            this.btncancel.Appearance.Options.UseFont = true;
            this.btncancel.Location = new Point(255, 272);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new Size(115, 40);
            this.btncancel.TabIndex = 4;
            this.btncancel.Text = "取消(Esc)";
            this.btncancel.Click += new EventHandler(this.btncancel_Click);
            // 
            // pos_shoukuan
            // 
            this.AcceptButton = this.btnok;
            this.CancelButton = this.btncancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 330);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.fysje);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.fzffs);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.fssje);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.fzl);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.fwxzf);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btncancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pos_shoukuan";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "收款";
            ((System.ComponentModel.ISupportInitialize)(this.fysje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzffs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fssje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwxzf.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
