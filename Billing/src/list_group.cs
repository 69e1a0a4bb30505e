/*
 * A dialog that lists one bill's group records as a tree and lets the user add, edit or delete
 * them. The constructor sets up a shared Group object with the group type and the bill's table,
 * then fills the tree through dataBindingsToTreeList. The add and edit handlers copy FID values
 * from the focused node into that Group and open baseGroup modally, passing this form. The delete
 * handler checks the node and the table, calls Group.Delete, then refills the tree.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Billing;

namespace Billing
{
    public class list_group : Form
    {
        public BillingData.bills Bill;
        DataTable dt;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tree1Col1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupbox;
        private DevExpress.XtraEditors.SimpleButton btndelgroup;
        private DevExpress.XtraEditors.SimpleButton btneditgroup;
        private DevExpress.XtraEditors.SimpleButton btnaddgroup;
        /// <summary>
        /// Shared by all three handlers. Each one overwrites only the fields it needs, so other
        /// fields keep the values from earlier actions.
        /// </summary>
        public BillingData.Group group = new BillingData.Group();
        public Boolean canRefreshList = true;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Adds WS_EX_COMPOSITED to the window style, so Windows paints the form and its child
        /// controls double-buffered.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates groupbox and treeList1. fzllx and
        /// tableName are set before SetOne is called.
        /// </summary>
        public list_group(BillingData.bills _b, String _group_zllx)
        {
            InitializeComponent();

            Bill = _b;
            this.Text = Bill.billName + "分组列表";

            group.fzllx = _group_zllx;
            groupbox.Text = Bill.billName + "分组";
            group.tableName = Bill.billTable1;
            group.SetOne();

            dataBindingsToTreeList();

            BillingData.setTreeListStyle(treeList1);
        }

        /// <summary>
        /// Picks one of three queries. All three read rows with fdetails=0 ordered by fzorder. A
        /// non-empty fzllx also filters by type, and the value "机构" applies the getSjzStr scope to
        /// fsjz instead of fgroupid. An empty fzllx drops the type filter, and its scope condition
        /// starts with "fsjz=" rather than "fid=".
        /// </summary>
        public void dataBindingsToTreeList()
        {
            // Saved before rebinding so the same node can be focused again afterwards.
            TreeListNode FocusedNodex = treeList1.FocusedNode;
            if (group.fzllx != "")
            {
                if (group.fzllx == "机构")
                {
                    // Quotes in fzllx are doubled so the value stays inside its SQL string
                    // literal.
                    BillingData.bandTreeListEdit(treeList1, "select FID,FName,fsjz from " + Bill.billTable1 + " where fdetails=0 and fzllx='" + (group.fzllx ?? "").Replace("'", "''") + "' and " +
                   BillingData.getSjzStr("fsjz", "fid=" + BillingData.SystemContext.sjzGroupID.ToString() + " or ", BillingData.SystemContext.sjzGroupID) + " order by fzorder asc", "FID", "FName", "fsjz", "", true);
                }
                else
                {
                    BillingData.bandTreeListEdit(treeList1, "select FID,FName,fsjz from " + Bill.billTable1 + " where fdetails=0 and fzllx='" + (group.fzllx ?? "").Replace("'", "''") + "' and " +
                   BillingData.getSjzStr("fgroupid", "fid=" + BillingData.SystemContext.sjzGroupID.ToString() + " or ", BillingData.SystemContext.sjzGroupID) + " order by fzorder asc", "FID", "FName", "fsjz", "", true);
                }
            }
            else
            {
                BillingData.bandTreeListEdit(treeList1, "select FID,FName,fsjz from " + Bill.billTable1 + " where fdetails=0  and " +
                BillingData.getSjzStr("fgroupid", " fsjz=" + BillingData.SystemContext.sjzGroupID.ToString() + " or ", BillingData.SystemContext.sjzGroupID) + " order by fzorder asc", "FID", "FName", "fsjz", "", true);
            }
            // If restoring the saved focus throws, the exception is swallowed and the rebound tree
            // is kept.
            try
            {
                canRefreshList = true;
                treeList1.FocusedNode = FocusedNodex;
            }
            catch { }
        }

        /// <summary>
        /// The focused node becomes the parent of the new group: its FID goes into groupID, and
        /// showType 0 marks the add mode.
        /// </summary>
        private void btnaddgroup_Click(object sender, EventArgs e)
        {
            DataRowView dv = (DataRowView)(treeList1.GetDataRecordByNode(treeList1.FocusedNode));
            group.groupID = Convert.ToInt32(dv[0]);
            group.showType = 0;
            baseGroup g = new baseGroup(this, Bill, group);
            g.ShowDialog();
        }

        /// <summary>
        /// Edit mode (showType 1) needs the parent's FID in groupID, plus the focused node's FID
        /// and display text. Any exception while reading them ends the handler without opening the
        /// dialog.
        /// </summary>
        private void btneditgroup_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView dx = (DataRowView)(treeList1.GetDataRecordByNode(treeList1.FocusedNode.ParentNode));
                group.groupID = Convert.ToInt32(dx[0]);

                DataRowView dv = (DataRowView)(treeList1.GetDataRecordByNode(treeList1.FocusedNode));
                group.id = Convert.ToInt32(dv[0]);
                group.name = treeList1.FocusedNode.GetDisplayText(0);
                group.showType = 1;
                baseGroup g = new baseGroup(this, Bill, group);
                g.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Deletion is refused for the root, for a node with child nodes, or when detail rows point
        /// to it. Only after all three checks is the user asked to confirm.
        /// </summary>
        private void btndelgroup_Click(object sender, System.EventArgs e)
        {
            if (treeList1.FocusedNode.ParentNode == null)
            {
                BillingData.alert("根节点不能删除！", 1);
                return;
            }
            if (treeList1.FocusedNode.HasChildren)
            {
                BillingData.alert("当前分组包含子分组，不能删除。\r\n    请先移除子分组！", 1);
                return;
            }
            DataRowView dx = (DataRowView)(treeList1.GetDataRecordByNode(treeList1.FocusedNode));
            // For a focused FID of 12, this runs "select fid from <billTable1> where fsjz=12 and
            // fdetails=1".
            this.dt = BillingData.SqlHelper.getProcDt("select fid from " + Bill.billTable1 + " where fsjz=" + Convert.ToInt32(dx[0]) + " and fdetails=1");
            if (dt.Rows.Count > 0)
            {
                BillingData.alert("当前分组包含子分组或已经被使用过了，不能删除。\r\n    请先删除明细资料吧！", 1);
                return;
            }
            if (MessageBox.Show("    确定要删除此资料分组吗？\r\n    分组名称：" + treeList1.FocusedNode.GetDisplayText(0), BillingData.msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                group.id = Convert.ToInt32(dx[0]);
                group.tableName = Bill.billTable1;
                group.Delete();
                dataBindingsToTreeList();
            }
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
        /// Lays out the tree filling the form above a bottom-docked panel with three buttons
        /// anchored top-right, and wires their Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Billing.list_group));
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.tree1Col1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupbox = new System.Windows.Forms.GroupBox();
            this.btndelgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btneditgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnaddgroup = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeList1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.panel1.Size = new System.Drawing.Size(324, 542);
            this.panel1.TabIndex = 371;
            // 
            // treeList1
            // 
            this.treeList1.ActiveFilterEnabled = false;
            this.treeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightYellow;
            this.treeList1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.LightYellow;
            this.treeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tree1Col1});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.BeginUnboundLoad();
            this.treeList1.AppendNode(new object[] {
            "test1"}, -1);
            this.treeList1.AppendNode(new object[] {
            "test11"}, 0);
            this.treeList1.AppendNode(new object[] {
            "test111"}, 1);
            this.treeList1.AppendNode(new object[] {
            "test111"}, 1);
            this.treeList1.AppendNode(new object[] {
            "test22"}, 0);
            this.treeList1.AppendNode(new object[] {
            "test2"}, -1);
            this.treeList1.AppendNode(new object[] {
            "test22"}, 5);
            this.treeList1.AppendNode(new object[] {
            "test222"}, 6);
            this.treeList1.AppendNode(new object[] {
            "test22"}, 5);
            this.treeList1.EndUnboundLoad();
            this.treeList1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeList1.OptionsFilter.AllowFilterEditor = false;
            this.treeList1.OptionsFilter.AllowMRUFilterList = false;
            this.treeList1.OptionsLayout.AddNewColumns = false;
            this.treeList1.OptionsMenu.EnableColumnMenu = false;
            this.treeList1.OptionsMenu.EnableFooterMenu = false;
            this.treeList1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.Size = new System.Drawing.Size(321, 484);
            this.treeList1.TabIndex = 9;
            // 
            // tree1Col1
            // 
            this.tree1Col1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tree1Col1.AppearanceCell.Options.UseFont = true;
            this.tree1Col1.Caption = "资料分组";
            this.tree1Col1.FieldName = "FName";
            this.tree1Col1.MinWidth = 70;
            this.tree1Col1.Name = "tree1Col1";
            this.tree1Col1.OptionsColumn.AllowSort = false;
            this.tree1Col1.Visible = true;
            this.tree1Col1.VisibleIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupbox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 484);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panel2.Size = new System.Drawing.Size(321, 55);
            this.panel2.TabIndex = 11;
            // 
            // groupbox
            // 
            this.groupbox.Controls.Add(this.btndelgroup);
            this.groupbox.Controls.Add(this.btneditgroup);
            this.groupbox.Controls.Add(this.btnaddgroup);
            this.groupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupbox.Font = new System.Drawing.Font("Tahoma", 11F);
            this.groupbox.Location = new System.Drawing.Point(0, 5);
            this.groupbox.Name = "groupbox";
            this.groupbox.Size = new System.Drawing.Size(319, 48);
            this.groupbox.TabIndex = 0;
            this.groupbox.TabStop = false;
            this.groupbox.Text = "XXX分组";
            // 
            // btndelgroup
            // 
            this.btndelgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btndelgroup.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            this.btndelgroup.Appearance.BackColor2 = System.Drawing.Color.DarkGreen;
            this.btndelgroup.Appearance.BorderColor = System.Drawing.Color.DarkGreen;
            this.btndelgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btndelgroup.Appearance.ForeColor = System.Drawing.Color.White;
            this.btndelgroup.Appearance.Options.UseBackColor = true;
            this.btndelgroup.Appearance.Options.UseBorderColor = true;
            this.btndelgroup.Appearance.Options.UseFont = true;
            this.btndelgroup.Appearance.Options.UseForeColor = true;
            this.btndelgroup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btndelgroup.Location = new System.Drawing.Point(259, 17);
            this.btndelgroup.Name = "btndelgroup";
            this.btndelgroup.Size = new System.Drawing.Size(52, 24);
            this.btndelgroup.TabIndex = 11;
            this.btndelgroup.TabStop = false;
            this.btndelgroup.Text = "删除";
            this.btndelgroup.Click += new System.EventHandler(this.btndelgroup_Click);
            // 
            // btneditgroup
            // 
            this.btneditgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btneditgroup.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            this.btneditgroup.Appearance.BackColor2 = System.Drawing.Color.DarkGreen;
            this.btneditgroup.Appearance.BorderColor = System.Drawing.Color.DarkGreen;
            this.btneditgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btneditgroup.Appearance.ForeColor = System.Drawing.Color.White;
            this.btneditgroup.Appearance.Options.UseBackColor = true;
            this.btneditgroup.Appearance.Options.UseBorderColor = true;
            this.btneditgroup.Appearance.Options.UseFont = true;
            this.btneditgroup.Appearance.Options.UseForeColor = true;
            this.btneditgroup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btneditgroup.Location = new System.Drawing.Point(194, 17);
            this.btneditgroup.Name = "btneditgroup";
            this.btneditgroup.Size = new System.Drawing.Size(52, 24);
            this.btneditgroup.TabIndex = 10;
            this.btneditgroup.TabStop = false;
            this.btneditgroup.Text = "修改";
            this.btneditgroup.Click += new System.EventHandler(this.btneditgroup_Click);
            // 
            // btnaddgroup
            // 
            this.btnaddgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnaddgroup.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            this.btnaddgroup.Appearance.BackColor2 = System.Drawing.Color.DarkGreen;
            this.btnaddgroup.Appearance.BorderColor = System.Drawing.Color.DarkGreen;
            this.btnaddgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnaddgroup.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnaddgroup.Appearance.Options.UseBackColor = true;
            this.btnaddgroup.Appearance.Options.UseBorderColor = true;
            this.btnaddgroup.Appearance.Options.UseFont = true;
            this.btnaddgroup.Appearance.Options.UseForeColor = true;
            this.btnaddgroup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnaddgroup.Location = new System.Drawing.Point(129, 17);
            this.btnaddgroup.Name = "btnaddgroup";
            this.btnaddgroup.Size = new System.Drawing.Size(52, 24);
            this.btnaddgroup.TabIndex = 9;
            this.btnaddgroup.TabStop = false;
            this.btnaddgroup.Text = "添加";
            this.btnaddgroup.Click += new System.EventHandler(this.btnaddgroup_Click);
            // 
            // list_group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(330, 548);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "list_group";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资料分组";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupbox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
