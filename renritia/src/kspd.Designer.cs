namespace renritia
{
    partial class kspd
    {
        private System.ComponentModel.IContainer components = null;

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
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.fpddh = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fpdck = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ftxm = new DevExpress.XtraEditors.TextEdit();
            this.fdqpm = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.fdqys = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.fdqcm = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.fzmsl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.fypdl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.fbcsmsl = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnselsp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.fpddh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpdck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdqpm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdqys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdqcm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzmsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fypdl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbcsmsl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.labelControl20.LineVisible = true;
            this.labelControl20.Location = new System.Drawing.Point(71, 15);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(112, 34);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "盘点单号";
            // 
            // fpddh
            // 
            this.fpddh.EditValue = "";
            this.fpddh.Location = new System.Drawing.Point(189, 12);
            this.fpddh.Name = "fpddh";
            this.fpddh.Properties.AccessibleDescription = "";
            this.fpddh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.fpddh.Properties.Appearance.Options.UseFont = true;
            this.fpddh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fpddh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fpddh.Properties.NullText = "";
            this.fpddh.Properties.View = this.searchLookUpEdit1View;
            this.fpddh.Size = new System.Drawing.Size(369, 40);
            this.fpddh.TabIndex = 5;
            this.fpddh.TabStop = false;
            this.fpddh.Tag = "1,出库仓";
            this.fpddh.EditValueChanged += new System.EventHandler(this.fpddh_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(71, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(112, 34);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "盘点仓库";
            // 
            // fpdck
            // 
            this.fpdck.EditValue = "";
            this.fpdck.Location = new System.Drawing.Point(189, 58);
            this.fpdck.Name = "fpdck";
            this.fpdck.Properties.AccessibleDescription = "";
            this.fpdck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.fpdck.Properties.Appearance.Options.UseFont = true;
            this.fpdck.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fpdck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fpdck.Properties.NullText = "";
            this.fpdck.Properties.ReadOnly = true;
            this.fpdck.Properties.View = this.gridView1;
            this.fpdck.Size = new System.Drawing.Size(369, 40);
            this.fpdck.TabIndex = 1;
            this.fpdck.TabStop = false;
            this.fpdck.Tag = "1,出库仓";
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(71, 107);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(112, 34);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "商品条码";
            // 
            // ftxm
            // 
            this.ftxm.EditValue = "";
            this.ftxm.Location = new System.Drawing.Point(189, 104);
            this.ftxm.Name = "ftxm";
            this.ftxm.Properties.AccessibleDescription = "";
            this.ftxm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.ftxm.Properties.Appearance.Options.UseFont = true;
            this.ftxm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.ftxm.Size = new System.Drawing.Size(369, 40);
            this.ftxm.TabIndex = 0;
            this.ftxm.Tag = "1,出库仓";
            this.ftxm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ftxm_KeyPress);
            // 
            // fdqpm
            // 
            this.fdqpm.EditValue = "";
            this.fdqpm.Location = new System.Drawing.Point(189, 150);
            this.fdqpm.Name = "fdqpm";
            this.fdqpm.Properties.AccessibleDescription = "";
            this.fdqpm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.fdqpm.Properties.Appearance.Options.UseFont = true;
            this.fdqpm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fdqpm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fdqpm.Properties.NullText = "";
            this.fdqpm.Properties.ReadOnly = true;
            this.fdqpm.Properties.View = this.gridView2;
            this.fdqpm.Size = new System.Drawing.Size(369, 40);
            this.fdqpm.TabIndex = 440;
            this.fdqpm.TabStop = false;
            this.fdqpm.Tag = "1,出库仓";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(71, 153);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(112, 34);
            this.labelControl3.TabIndex = 441;
            this.labelControl3.Text = "当前品名";
            // 
            // fdqys
            // 
            this.fdqys.EditValue = "";
            this.fdqys.Location = new System.Drawing.Point(695, 153);
            this.fdqys.Name = "fdqys";
            this.fdqys.Properties.AccessibleDescription = "";
            this.fdqys.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.fdqys.Properties.Appearance.Options.UseFont = true;
            this.fdqys.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fdqys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fdqys.Properties.NullText = "";
            this.fdqys.Properties.ReadOnly = true;
            this.fdqys.Properties.View = this.gridView3;
            this.fdqys.Size = new System.Drawing.Size(369, 40);
            this.fdqys.TabIndex = 442;
            this.fdqys.TabStop = false;
            this.fdqys.Tag = "1,出库仓";
            this.fdqys.Visible = false;
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(577, 156);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(112, 34);
            this.labelControl4.TabIndex = 443;
            this.labelControl4.Text = "商品颜色";
            this.labelControl4.Visible = false;
            // 
            // fdqcm
            // 
            this.fdqcm.EditValue = "";
            this.fdqcm.Location = new System.Drawing.Point(695, 199);
            this.fdqcm.Name = "fdqcm";
            this.fdqcm.Properties.AccessibleDescription = "";
            this.fdqcm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.fdqcm.Properties.Appearance.Options.UseFont = true;
            this.fdqcm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fdqcm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fdqcm.Properties.NullText = "";
            this.fdqcm.Properties.ReadOnly = true;
            this.fdqcm.Properties.View = this.gridView4;
            this.fdqcm.Size = new System.Drawing.Size(369, 40);
            this.fdqcm.TabIndex = 444;
            this.fdqcm.TabStop = false;
            this.fdqcm.Tag = "1,出库仓";
            this.fdqcm.Visible = false;
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(577, 202);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(112, 34);
            this.labelControl5.TabIndex = 445;
            this.labelControl5.Text = "商品尺码";
            this.labelControl5.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(71, 202);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(112, 34);
            this.labelControl6.TabIndex = 447;
            this.labelControl6.Text = "账面数量";
            // 
            // fzmsl
            // 
            this.fzmsl.EditValue = "";
            this.fzmsl.Location = new System.Drawing.Point(189, 199);
            this.fzmsl.Name = "fzmsl";
            this.fzmsl.Properties.AccessibleDescription = "";
            this.fzmsl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.fzmsl.Properties.Appearance.Options.UseFont = true;
            this.fzmsl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzmsl.Properties.EditFormat.FormatString = "n2";
            this.fzmsl.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fzmsl.Properties.Mask.EditMask = "n2";
            this.fzmsl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fzmsl.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fzmsl.Properties.ReadOnly = true;
            this.fzmsl.Size = new System.Drawing.Size(369, 40);
            this.fzmsl.TabIndex = 446;
            this.fzmsl.TabStop = false;
            this.fzmsl.Tag = "1,出库仓";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(71, 248);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(112, 34);
            this.labelControl7.TabIndex = 449;
            this.labelControl7.Text = "已盘点量";
            // 
            // fypdl
            // 
            this.fypdl.EditValue = "";
            this.fypdl.Location = new System.Drawing.Point(189, 245);
            this.fypdl.Name = "fypdl";
            this.fypdl.Properties.AccessibleDescription = "";
            this.fypdl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.fypdl.Properties.Appearance.Options.UseFont = true;
            this.fypdl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fypdl.Properties.EditFormat.FormatString = "n2";
            this.fypdl.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fypdl.Properties.Mask.EditMask = "n2";
            this.fypdl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fypdl.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fypdl.Properties.ReadOnly = true;
            this.fypdl.Size = new System.Drawing.Size(369, 40);
            this.fypdl.TabIndex = 448;
            this.fypdl.TabStop = false;
            this.fypdl.Tag = "1,出库仓";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(15, 294);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(168, 34);
            this.labelControl8.TabIndex = 451;
            this.labelControl8.Text = "本次扫码数量";
            // 
            // fbcsmsl
            // 
            this.fbcsmsl.EditValue = "";
            this.fbcsmsl.Location = new System.Drawing.Point(189, 291);
            this.fbcsmsl.Name = "fbcsmsl";
            this.fbcsmsl.Properties.AccessibleDescription = "";
            this.fbcsmsl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21F);
            this.fbcsmsl.Properties.Appearance.Options.UseFont = true;
            this.fbcsmsl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fbcsmsl.Properties.Mask.EditMask = "n2";
            this.fbcsmsl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fbcsmsl.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fbcsmsl.Size = new System.Drawing.Size(196, 40);
            this.fbcsmsl.TabIndex = 450;
            this.fbcsmsl.TabStop = false;
            this.fbcsmsl.Tag = "1,出库仓";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(121, 340);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(406, 35);
            this.label1.TabIndex = 452;
            this.label1.Text = "选择盘点单号，用扫码枪在“商品条码”处扫码，即可开始盘点";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnselsp
            // 
            this.btnselsp.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnselsp.Appearance.Options.UseFont = true;
            this.btnselsp.Location = new System.Drawing.Point(391, 291);
            this.btnselsp.Name = "btnselsp";
            this.btnselsp.Size = new System.Drawing.Size(167, 40);
            this.btnselsp.TabIndex = 453;
            this.btnselsp.TabStop = false;
            this.btnselsp.Text = "重置扫码数量";
            this.btnselsp.Click += new System.EventHandler(this.btnselsp_Click);
            // 
            // kspd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 393);
            this.Controls.Add(this.btnselsp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.fbcsmsl);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.fypdl);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.fzmsl);
            this.Controls.Add(this.fdqcm);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.fdqys);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.fdqpm);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.fpddh);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.ftxm);
            this.Controls.Add(this.fpdck);
            this.Controls.Add(this.labelControl1);
            this.Name = "kspd";
            this.Text = "开始盘点";
            ((System.ComponentModel.ISupportInitialize)(this.fpddh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpdck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdqpm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdqys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdqcm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzmsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fypdl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbcsmsl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl20;
        public DevExpress.XtraEditors.SearchLookUpEdit fpddh;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.SearchLookUpEdit fpdck;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ftxm;
        public DevExpress.XtraEditors.SearchLookUpEdit fdqpm;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.SearchLookUpEdit fdqys;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.SearchLookUpEdit fdqcm;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit fzmsl;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit fypdl;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit fbcsmsl;
        public System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnselsp;
    }
}
