/*
 * Shows one checkbox seeded from the first entry of the shared settings array. On confirm it
 * writes the checkbox state as 0 or 1 into a t_fzzl row, updating the existing row or inserting
 * one, then reloads the shared settings and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace renritia
{
    /// <summary>
    /// 系统参数设置
    /// </summary>
    public class sysSet : System.Windows.Forms.Form
    {
        private DevExpress.XtraEditors.CheckEdit fnotOut;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.CheckEdit fsjhgetvip;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fnotOut = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.fsjhgetvip = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fnotOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsjhgetvip.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // fnotOut
            // 
            this.fnotOut.EditValue = true;
            this.fnotOut.Location = new System.Drawing.Point(12, 12);
            this.fnotOut.Name = "fnotOut";
            this.fnotOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fnotOut.Properties.Appearance.Options.UseFont = true;
            this.fnotOut.Properties.Caption = "负库存不允许出库（即不让审核出库类单据）";
            this.fnotOut.Size = new System.Drawing.Size(324, 22);
            this.fnotOut.TabIndex = 362;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Location = new System.Drawing.Point(639, 332);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.TabIndex = 363;
            this.btnOk.Text = "确认";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // fsjhgetvip
            // 
            this.fsjhgetvip.Location = new System.Drawing.Point(12, 40);
            this.fsjhgetvip.Name = "fsjhgetvip";
            this.fsjhgetvip.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fsjhgetvip.Properties.Appearance.Options.UseFont = true;
            this.fsjhgetvip.Properties.Caption = "允许通过手机号获取VIP会员信息";
            this.fsjhgetvip.Size = new System.Drawing.Size(324, 22);
            this.fsjhgetvip.TabIndex = 364;
            this.fsjhgetvip.Visible = false;
            // 
            // sysSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 370);
            this.Controls.Add(this.fsjhgetvip);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.fnotOut);
            this.Name = "sysSet";
            this.Text = "系统参数设置";
            ((System.ComponentModel.ISupportInitialize)(this.fnotOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsjhgetvip.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public sysSet()
        {
            InitializeComponent();
            // The first settings entry is converted to a number, so any nonzero value such as 1
            // checks the box and 0 clears it.
            fnotOut.Checked = Convert.ToBoolean(Convert.ToInt16(((object[])md.all.sys.sysobj)[0]));
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            System.Data.DataTable dt = md.all.sql.getProcDt("select fid from t_fzzl where fsjz=99 and fdetails=1 and fint1=0");
            // No matching row exists yet, so a new one is created with the next id from getMaxID.
            if (dt.Rows.Count == 0)
            {
                md.all.sql.procUpdate("insert into t_fzzl (fid,fsjz,fname,fstr1,fint1,fzdr,fzdrq) values(" + md.all.bill.getMaxID(1, "t_fzzl") + ",99,'','" + Convert.ToInt16(fnotOut.Checked) + "',0," + md.all.sys.userid + ",getdate())");
            }
            else
            {
                // Only the first matching row is updated.
                md.all.sql.procUpdate("update t_fzzl set fstr1='" + Convert.ToInt16(fnotOut.Checked) + "' where fid=" + dt.Rows[0][0].ToString());
            }
            // Reloading keeps sysobj in step with the value just saved.
            md.all.sys.getsysObj();
            this.Close();
        }

    }
}
