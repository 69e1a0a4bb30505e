/*
 * Adds a group to the table named by bill.ftbl, or edits one, depending on group.showType (0 adds,
 * 1 edits). The constructor loads the parent picker and, in edit mode, fills in the name and sort
 * order. The button handler copies the inputs into group through inti, checks them, then saves or
 * edits. After an add the dialog stays open for another entry, while an edit closes it. In both
 * cases the caller and the parent picker are then rebound.
 */
namespace renritia
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using md;
    using static md.all;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class baseGroup : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Caller, used late-bound: it must expose canRefreshList and dataBindingsToTreeList, which
        /// are called after a successful save.
        /// </summary>
        private object d;
        private SimpleButton btnEdit;
        public bill bill;
        public Group group;
        private TextEdit FName;
        private TreeListLookUpEdit FSJZ;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private SpinEdit forder;
        private TreeList treelook1TreeList;
        private DataTable dt;

        public baseGroup(object _d, bill _bill, Group _group)
        {
            this.InitializeComponent();
            this.d = _d;
            this.bill = _bill;
            this.group = _group;
            this.Text = "资料分组-" + this.bill.ftitle;
            // Picker rows are loaded first so that the parent id set next can match a row.
            this.DataBindingsToTreeListLookUpEdit();
            this.FSJZ.EditValue = this.group.groupID;
            if (this.group.showType == 1)
            {
                this.FName.Text = this.group.name;
                this.btnEdit.Text = "修改";
                // The sort order comes from the fzorder column of the row whose fid is group.id.
                this.dt = sql.getProcDt("select fzorder from " + _bill.ftbl + " where fid=" + this.group.id);
                if (this.dt.Rows.Count > 0)
                {
                    this.forder.Text = this.dt.Rows[0][0].ToString();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.group.showType == 0)
            {
                // A new id is taken before inti, because inti passes group.id back into group.
                this.group.id = bill.getMaxID(1, this.bill.ftbl);
                this.inti();
                if (this.group.CheckSave())
                {
                    this.group.Save();
                    this.clear();
                }
                else
                {
                    alert("名称为空或名称已存在！", msgType.Error);
                    return;
                }
            }
            else if (this.group.showType == 1)
            {
                this.inti();
                if (this.group.CheckEdit())
                {
                    // Choosing the group itself or one of its descendants as its parent would make
                    // it its own ancestor, so this is refused before Edit runs.
                    if (this.group.id == this.group.groupID || this.isOwnDescendant(this.group.groupID))
                    {
                        alert("上级分组不能为编辑对象自己哦！", msgType.Error);
                        return;
                    }
                    else
                    {
                        this.group.Edit();
                        this.Close();
                    }
                }
                else
                {
                    alert("名称为空或名称已存在！", msgType.Error);
                    return;
                }
            }
            ((dynamic)this.d).canRefreshList = false;
            ((dynamic)this.d).dataBindingsToTreeList();
            // Rebinding lets a newly added group appear as a parent choice.
            this.DataBindingsToTreeListLookUpEdit();
        }

        private bool isOwnDescendant(int parentID)
        {
            TreeListNode node = this.FSJZ.Properties.TreeList.FindNodeByKeyID(parentID);
            while (node != null)
            {
                if (Convert.ToInt32(node.GetValue("FID")) == this.group.id)
                {
                    return true;
                }
                node = node.ParentNode;
            }
            return false;
        }

        public void clear()
        {
            this.FName.Text = "";
            this.FName.Focus();
        }

        public void DataBindingsToTreeListLookUpEdit()
        {
            // The focused node is kept so the user's parent choice survives the rebind; if
            // restoring it throws, the error is ignored.
            TreeListNode focusedNode = this.FSJZ.Properties.TreeList.FocusedNode;
            // Only rows with FDetails=0 are offered as parents, and fsjz links each row to its
            // parent.
            dev.bandTreeListLookUpEdit(this.FSJZ, "select FID,FName,fsjz from " + this.bill.ftbl + " where FDetails=0", "FID", "FName", "fsjz", true);
            try
            {
                this.FSJZ.Properties.TreeList.FocusedNode = focusedNode;
            }
            catch
            {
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

        private void getnumbers()
        {
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(baseGroup));
            this.labelControl2 = new LabelControl();
            this.FName = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.btnEdit = new SimpleButton();
            this.FSJZ = new TreeListLookUpEdit();
            this.treelook1TreeList = new TreeList();
            this.labelControl3 = new LabelControl();
            this.forder = new SpinEdit();
            this.labelControl4 = new LabelControl();
            ((ISupportInitialize)(this.FName.Properties)).BeginInit();
            ((ISupportInitialize)(this.FSJZ.Properties)).BeginInit();
            ((ISupportInitialize)(this.treelook1TreeList)).BeginInit();
            ((ISupportInitialize)(this.forder.Properties)).BeginInit();
            base.SuspendLayout();
            this.labelControl2.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl2.Location = new Point(12, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 18);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "分组名称";
            this.FName.Location = new Point(78, 39);
            this.FName.Name = "FName";
            this.FName.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.FName.Properties.Appearance.Options.UseFont = true;
            this.FName.Properties.BorderStyle = BorderStyles.Office2003;
            this.FName.Size = new Size(0xbf, 0x18);
            this.FName.TabIndex = 0;
            this.labelControl1.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl1.Location = new Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 18);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "上级分组";
            this.btnEdit.Appearance.Font = new Font("Tahoma", 11f);
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Location = new Point(0xc2, 0x66);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(0x4b, 30);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "添加";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.FSJZ.EditValue = "";
            this.FSJZ.Location = new Point(78, 9);
            this.FSJZ.Name = "FSJZ";
            this.FSJZ.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.FSJZ.Properties.Appearance.Options.UseFont = true;
            this.FSJZ.Properties.BorderStyle = BorderStyles.Office2003;
            EditorButtonCollection buttons = this.FSJZ.Properties.Buttons;
            EditorButton[] buttonArray = new EditorButton[] { new EditorButton(ButtonPredefines.Combo) };
            buttons.AddRange(buttonArray);
            this.FSJZ.Properties.TreeList = this.treelook1TreeList;
            this.FSJZ.Size = new Size(0xbf, 0x18);
            this.FSJZ.TabIndex = 2;
            this.treelook1TreeList.Location = new Point(-58, 0x1f);
            this.treelook1TreeList.Name = "treelook1TreeList";
            this.treelook1TreeList.OptionsBehavior.EnableFiltering = true;
            this.treelook1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treelook1TreeList.Size = new Size(400, 200);
            this.treelook1TreeList.TabIndex = 0;
            this.labelControl3.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl3.Location = new Point(0x2a, 0x4b);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(30, 0x12);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "排序";
            this.forder.EditValue = 0M;
            this.forder.Location = new Point(0x4e, 0x48);
            this.forder.Name = "forder";
            this.forder.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.forder.Properties.Appearance.Options.UseFont = true;
            this.forder.Properties.BorderStyle = BorderStyles.Office2003;
            EditorButtonCollection buttons2 = this.forder.Properties.Buttons;
            buttonArray = new EditorButton[] { new EditorButton(ButtonPredefines.Combo) };
            buttons2.AddRange(buttonArray);
            this.forder.Properties.Mask.EditMask = "n0";
            this.forder.Properties.MaxValue = 999M;
            this.forder.Size = new Size(0x34, 0x18);
            this.forder.TabIndex = 6;
            this.labelControl4.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl4.Location = new Point(0x95, 0x4b);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x78, 0x12);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "排序值越小越靠前";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x11e, 0x91);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.forder);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.FName);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.btnEdit);
            base.Controls.Add(this.FSJZ);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "baseGroup";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "baseGroup";
            ((ISupportInitialize)(this.FName.Properties)).EndInit();
            ((ISupportInitialize)(this.FSJZ.Properties)).EndInit();
            ((ISupportInitialize)(this.treelook1TreeList)).EndInit();
            ((ISupportInitialize)(this.forder.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void inti()
        {
            // forder holds a whole number up to 999, limited by its n0 mask and MaxValue.
            this.group.Inti(this.group.id, this.FName.Text.Trim(), Convert.ToInt32(this.FSJZ.EditValue), this.FSJZ.Text, this.bill.ftbl, this.group.idFeildName, this.group.nameFeildName, this.group.groupIDFeildName, Convert.ToInt32(this.forder.Value));
            this.getnumbers();
        }
    }
}
