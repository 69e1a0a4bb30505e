/*
 * Edits the unique code and colour of the row focused in the parent form's grid view1. The
 * constructor fills the colour list from the parent's comma-separated vysstrs and fills both
 * editors from the focused row. The button handler checks the input and warns if another t_fzzl
 * record with fsjz=1158 and fdetails=1 already has the code. It then updates the record whose fid
 * is the row's 唯一码内码.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using md;

namespace renritia
{
    public class resetWYM: Form
    {
        public new UniqueCodeForm ParentForm;
        DataTable dt;
        /// <summary>
        /// Stays 0 until btnEditWYM_Click runs its update, then becomes 1.
        /// </summary>
        public int IsConfirmed = 0;

        public DevExpress.XtraEditors.ComboBoxEdit ColorEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.TextEdit CodeEdit;
        private DevExpress.XtraEditors.SimpleButton btnEditWYM;

        private IContainer components = null;

        public resetWYM(UniqueCodeForm parentForm)
        {
            InitializeComponent();

            ParentForm = parentForm;
            // The selected index later picks the matching entry from both vysstrs and vysidstrs,
            // so the two lists must be in the same order.
            ColorEdit.Properties.Items.AddRange(ParentForm.vysstrs.Split(','));

            ColorEdit.EditValue = ParentForm.view1.GetRowCellValue(ParentForm.view1.FocusedRowHandle, "颜色内码");
            CodeEdit.EditValue = ParentForm.view1.GetRowCellValue(ParentForm.view1.FocusedRowHandle, "唯一码");
            ColorEdit.EditValue = ParentForm.view1.GetRowCellValue(ParentForm.view1.FocusedRowHandle, "颜色内码");
            ColorEdit.Text = ParentForm.view1.GetRowCellDisplayText(ParentForm.view1.FocusedRowHandle, "颜色");
            ColorEdit.RefreshEditValue();
        }

        private void btnEditWYM_Click(object sender, EventArgs e)
        {
            if (ColorEdit.Text == "")
            {
                AppCommon.alert("请选择唯一码对应的颜色！", 1);
                ColorEdit.Focus();
                return;
            }
            if (CodeEdit.Text.Trim() == "")
            {
                AppCommon.alert("请填写唯一码后再点击回车键！", 1);
                CodeEdit.Focus();
                return;
            }

            // Single quotes are doubled because the code goes into SQL string literals, so O'1
            // becomes O''1.
            string code = CodeEdit.Text.Trim().Replace("'", "''");
            // fid<> leaves out the record being edited, so saving its own unchanged code gives no
            // warning.
            dt = AppCommon.sql.getProcDt("select fid from t_fzzl where fname='" + code 
                    + "' and fsjz=1158 and fdetails=1 and fid<>"
                    + ParentForm.view1.GetRowCellValue(ParentForm.view1.FocusedRowHandle, "唯一码内码"));
            if (dt.Rows.Count > 0)
            {
                DialogResult d = MessageBox.Show("已经存在此唯一码资料，是否继续修改？", AppCommon.msg, MessageBoxButtons.YesNo);
                if (d != DialogResult.Yes)
                    return;
            }

            // fname, fstr1 and fzjm all get the same code, while fint1 and fbz take the id and
            // name at ColorEdit.SelectedIndex.
            AppCommon.sql.procUpdate("update t_fzzl set fname='" + code + "',fstr1='"
                + code + "',fzjm='" + code + "',fint1='"
                + ParentForm.vysidstrs.Split(',')[ColorEdit.SelectedIndex].Replace("'", "''") + "',fbz='"
                + ParentForm.vysstrs.Split(',')[ColorEdit.SelectedIndex].Replace("'", "''") + "' where fid="
                + ParentForm.view1.GetRowCellValue(ParentForm.view1.FocusedRowHandle, "唯一码内码"));
            IsConfirmed = 1;
            this.Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(resetWYM));
            this.ColorEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.CodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.btnEditWYM = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ColorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ColorEdit
            // 
            this.ColorEdit.EditValue = "";
            this.ColorEdit.Location = new System.Drawing.Point(65, 12);
            this.ColorEdit.Name = "ColorEdit";
            this.ColorEdit.Properties.AccessibleDescription = "";
            this.ColorEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.ColorEdit.Properties.Appearance.Options.UseFont = true;
            this.ColorEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.ColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ColorEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ColorEdit.Size = new System.Drawing.Size(301, 24);
            this.ColorEdit.TabIndex = 434;
            this.ColorEdit.Tag = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(11, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 18);
            this.labelControl4.TabIndex = 433;
            this.labelControl4.Text = "颜    色";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(11, 46);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 18);
            this.labelControl8.TabIndex = 432;
            this.labelControl8.Text = "唯一码";
            // 
            // CodeEdit
            // 
            this.CodeEdit.EditValue = "";
            this.CodeEdit.Location = new System.Drawing.Point(65, 43);
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.Properties.AccessibleDescription = "";
            this.CodeEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.CodeEdit.Properties.Appearance.Options.UseFont = true;
            this.CodeEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.CodeEdit.Size = new System.Drawing.Size(301, 24);
            this.CodeEdit.TabIndex = 431;
            // 
            // btnEditWYM
            // 
            this.btnEditWYM.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnEditWYM.Appearance.Options.UseFont = true;
            this.btnEditWYM.Location = new System.Drawing.Point(12, 73);
            this.btnEditWYM.Name = "btnEditWYM";
            this.btnEditWYM.Size = new System.Drawing.Size(355, 24);
            this.btnEditWYM.TabIndex = 435;
            this.btnEditWYM.TabStop = false;
            this.btnEditWYM.Text = "修改 唯一码";
            this.btnEditWYM.Click += new System.EventHandler(this.btnEditWYM_Click);
            // 
            // resetWYM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(385, 115);
            this.Controls.Add(this.btnEditWYM);
            this.Controls.Add(this.ColorEdit);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.CodeEdit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "resetWYM";
            this.Text = "重置唯一码";
            ((System.ComponentModel.ISupportInitialize)(this.ColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
