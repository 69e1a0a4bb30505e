/*
 * Shows a category tree loaded from the table named by the bill, keeping only rows with fdetails=0
 * and, when a record type is given, only that type. Adding and renaming are handed to a modal
 * baseGroup dialog that receives this form and the shared group object. Each button fills the
 * group fields the dialog or delete needs before acting. dataBindingsToTreeList reloads the tree
 * and is called after a delete.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using md;
using sys = md.all.sys;

namespace renritia
{
    /// <summary>
    /// Lets the user browse and maintain a tree of categories stored in the table b.ftbl, where a
    /// row's fsjz holds the FID of the category it belongs to. The constructor stores the
    /// record-type filter in the shared group object before the first load, because the load reads
    /// that filter. Add and edit copy the FIDs of the focused node or its parent into group and
    /// pass group to a modal baseGroup dialog. Delete runs its own checks and calls group.Delete
    /// itself. Every reload tries to put the focus back on the node that had it before.
    /// </summary>
    public class list_group : System.Windows.Forms.Form
    {
        private Panel panel1;
        public TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tree1Col1;
        private Panel panel2;
        private System.Windows.Forms.GroupBox groupbox;
        private DevExpress.XtraEditors.SimpleButton btndelgroup;
        private DevExpress.XtraEditors.SimpleButton btneditgroup;
        private DevExpress.XtraEditors.SimpleButton btnaddgroup;
        /// <summary>
        /// Supplies ftitle for the window and group box captions, and ftbl, the table that every
        /// query and the delete run against.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// One instance is reused by every button, and each handler overwrites only the fields it
        /// needs. Add sets groupID and showType, so id and name keep whatever an earlier edit left
        /// in them.
        /// </summary>
        public md.all.Group group = new md.all.Group();
        /// <summary>
        /// Every reload in dataBindingsToTreeList sets this back to true.
        /// </summary>
        public bool canRefreshList = true;
        /// <summary>
        /// Holds the detail-row lookup made by the delete handler, and is overwritten on each
        /// delete attempt.
        /// </summary>
        DataTable dt;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panels, tree and buttons and wires the three Click handlers; the constructor
        /// binds the tree to table data right after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_group));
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
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel1.Size = new System.Drawing.Size(241, 367);
            this.panel1.TabIndex = 371;
            // 
            // treeList1
            // 
            this.treeList1.ActiveFilterEnabled = false;
            this.treeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightYellow;
            this.treeList1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.LightYellow;
            this.treeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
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
            this.treeList1.Size = new System.Drawing.Size(238, 307);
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
            this.panel2.Location = new System.Drawing.Point(0, 307);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(238, 60);
            this.panel2.TabIndex = 11;
            // 
            // groupbox
            // 
            this.groupbox.Controls.Add(this.btndelgroup);
            this.groupbox.Controls.Add(this.btneditgroup);
            this.groupbox.Controls.Add(this.btnaddgroup);
            this.groupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupbox.Font = new System.Drawing.Font("Tahoma", 11F);
            this.groupbox.Location = new System.Drawing.Point(0, 0);
            this.groupbox.Name = "groupbox";
            this.groupbox.Size = new System.Drawing.Size(236, 58);
            this.groupbox.TabIndex = 0;
            this.groupbox.TabStop = false;
            this.groupbox.Text = "XXX分组";
            // 
            // btndelgroup
            // 
            this.btndelgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btndelgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btndelgroup.Appearance.Options.UseFont = true;
            this.btndelgroup.Location = new System.Drawing.Point(176, 24);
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
            this.btneditgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btneditgroup.Appearance.Options.UseFont = true;
            this.btneditgroup.Location = new System.Drawing.Point(111, 24);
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
            this.btnaddgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnaddgroup.Appearance.Options.UseFont = true;
            this.btnaddgroup.Location = new System.Drawing.Point(46, 24);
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
            this.ClientSize = new System.Drawing.Size(241, 367);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_group";
            this.Text = "资料分组";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupbox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            // 0x02000000 is WS_EX_COMPOSITED, which makes Windows paint the form and all its child
            // controls double-buffered, cutting flicker when the tree redraws or the form resizes.
            get { System.Windows.Forms.CreateParams cp = base.CreateParams; cp.ExStyle |= 0x02000000; return cp; }
        }

        /// <summary>
        /// _group_zllx picks the record type. An empty string loads every category in b.ftbl.
        /// </summary>
        public list_group(md.all.bill _b, string _group_zllx)       //资料分组
        {
            InitializeComponent();
            b = _b;
            this.Text = b.ftitle + "分组列表";
            // The filter must be stored before the first load, because dataBindingsToTreeList
            // reads it to pick its query.
            group.fzllx = _group_zllx;
            groupbox.Text = b.ftitle + "分组";
            dataBindingsToTreeList();
            all.dev.setTreeListStyle(treeList1);
            sys.setFormResize(this);
            this.Resize += new EventHandler(sys.b_Resize);   
        }

        /// <summary>
        /// Rebinds treeList1 to the non-detail rows of b.ftbl ordered by fzorder, passing FID,
        /// FName and fsjz as the field names, then restores the earlier focus.
        /// </summary>
        public void dataBindingsToTreeList()
        {
            // Remembers the focused node so the selection can survive a reload. Any failure while
            // restoring it is ignored by the empty catch below.
            TreeListNode fn = this.treeList1.FocusedNode;
            // A null fzllx still takes this branch, and the ?? turns it into the filter fzllx=''.
            // Single quotes are doubled, so O'Brien is sent as O''Brien.
            if (group.fzllx != "")
                all.dev.bandTreeListEdit(treeList1, "select FID,FName,fsjz from " + b.ftbl + 
                    " where fdetails=0 and fzllx='" + (group.fzllx ?? "").Replace("'", "''") + "' order by fzorder asc", "FID", "FName", "fsjz", "", true);
            else
                all.dev.bandTreeListEdit(treeList1, "select FID,FName,fsjz from " + b.ftbl + " where fdetails=0 order by fzorder asc", "FID", "FName", "fsjz", "", true);
            try
            {
                // The flag is set before the focus change, so it is true even if restoring the
                // focus throws.
                this.canRefreshList = true;
                this.treeList1.FocusedNode = fn;
            }
            catch
            {
            }
        }

        private void btnaddgroup_Click(object sender, EventArgs e)
        {
            // The new category goes under the focused node: that node's FID (column 0) becomes
            // groupID, and showType 0 means add.
            DataRowView html = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as DataRowView;
            // With no focused node, html is null and indexing it throws; unlike edit, this handler
            // has no catch.
            group.groupID = Convert.ToInt32(html[0]);
            group.showType = 0;
            baseGroup fGroup = new baseGroup(this,b,group);     //资料分组
            // ShowDialog blocks input to this form until baseGroup closes, so no other button can
            // change group while the dialog is open.
            fGroup.ShowDialog();
        }

        private void btneditgroup_Click(object sender, EventArgs e)
        {
            try
            {
                // groupID takes the parent's FID and id takes the focused node's FID, with
                // showType 1 meaning edit. On a root node ParentNode is null, the catch reports
                // the error, and no dialog opens.
                DataRowView html = (DataRowView)this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode.ParentNode);
                group.groupID = Convert.ToInt32(html[0]);
                DataRowView hrml = (DataRowView)this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode);
                group.id = Convert.ToInt32(hrml[0]);
                // GetDisplayText(0) reads the FName column, the tree's only column.
                group.name = this.treeList1.FocusedNode.GetDisplayText(0);
                group.showType = 1;
                baseGroup fGroup = new baseGroup(this,b,group);     //资料分组
                fGroup.ShowDialog();
            }
            catch (Exception ex)
            {
                all.alert(ex.Message, 1);
            }
        }

        private void btndelgroup_Click(object sender, EventArgs e)
        {
            // Checks run cheapest first: root, then children in the tree, then detail rows in the
            // database, and only then the confirmation.
            if (this.treeList1.FocusedNode.ParentNode == null)
            {
                all.alert("根节点不能删除！", 1);
            }
            else
            {
                // Children are checked here in the tree because the database query below only
                // looks for fdetails=1 rows, so it would not find child categories.
                if (this.treeList1.FocusedNode.HasChildren)
                {
                    all.alert("当前分组包含子分组，不能删除。\r\n    请先移除子分组！", 1);
                    return;
                }

                DataRowView html = (DataRowView)this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode);
                // Finds detail rows (fdetails=1) whose fsjz is this category's FID. A single match
                // blocks the delete.
                this.dt = all.sql.getProcDt("select fid from " + b.ftbl + " where fsjz=" + Convert.ToInt32(html[0]) + " and fdetails=1");
                // For example, if the category has FID 12 and two detail rows carry fsjz=12, Count
                // is 2 and the delete stops here.
                if (dt.Rows.Count > 0)
                {
                    all.alert("当前分组包含子分组或已经被使用过了，不能删除。\r\n    请先删除明细资料吧！", 1);
                    return;
                }

                // Only a Yes answer deletes; No returns with group unchanged.
                if (MessageBox.Show("    确定要删除此资料分组吗？\r\n    分组名称：" +
                    this.treeList1.FocusedNode.GetDisplayText(0), all.sys.msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Delete works from id and tableName, and the tree is then reloaded.
                    group.id = Convert.ToInt32(html[0]);
                    // tableName is set on each delete because group is shared and neither add nor
                    // edit sets it.
                    group.tableName = b.ftbl;
                    group.Delete();

                    // The focus saved at the start of this reload is the node just deleted, so
                    // restoring it may fail, and that failure is silently skipped.
                    dataBindingsToTreeList();

                }
            }
        }
    }
}
