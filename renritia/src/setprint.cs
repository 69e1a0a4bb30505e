/*
 * Keeps FastReport print templates for one bill. Each template is a row of t_iprint keyed by fid,
 * tied to the bill through fitemid and to a category through fbz, and is worked on as a .frx file
 * named after the template in the application's startup folder. readOneFile and saveOneFile move
 * the file content between that folder and the row. getlist fills the grid from the table and is
 * rerun after every add, delete, publish, unpublish, rename and import, so the grid matches the
 * database. Grid column 0 holds the template name and hidden column 1 its fid, and every action
 * reads the selected row through ActiveRowIndex. Designing and previewing both register the bill's
 * data from up to six views before loading the selected .frx.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using System.IO;
using md;
using System.Data;
using System.Threading;

namespace renritia
{
    public class setprint : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Template category: matched against fbz with LIKE when listing and written to fbz for new
        /// rows; the caller sets it before the form loads.
        /// </summary>
        public string ptype = "";
        private FpSpread s1;
        /// <summary>
        /// Holds the grid's data source after getlist, but the duplicate-name checks also reassign
        /// it to their one-column result, so it matches the grid only until the next such check.
        /// </summary>
        private DataTable dt=new DataTable();

        private SheetView s1_Sheet1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private Button button6;
        private Label label1;
        private Button button7;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit fmbmc;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 复制套打模版ToolStripMenuItem;

        /// <summary>
        /// Bill whose templates are shown: id links rows through fitemid, ftitle names the form and
        /// the default template, and fvw..fvw5 together with fid pick the data handed to the
        /// report.
        /// </summary>
        md.all.bill it = null;

        public string pbilltext = "";

        public setprint(md.all.bill _it)
        {
             // InitializeComponent must run first, since it creates fmbmc and sets the base title
             // that the bill title is then prefixed to, e.g. 【X】单据打印模版设置.
             InitializeComponent();

             StartPosition = FormStartPosition.CenterScreen;
             it = _it;
             this.Text = "【" + it.ftitle + "】" + this.Text;
             fmbmc.Text = it.ftitle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED: the window and its children are painted double-buffered,
                // bottom to top, which cuts flicker when the grid and buttons redraw.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(setprint));
            this.s1 = new FpSpread();
            this.s1_Sheet1 = new SheetView();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.button5 = new Button();
            this.button6 = new Button();
            this.label1 = new Label();
            this.button7 = new Button();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fmbmc = new DevExpress.XtraEditors.TextEdit();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.复制套打模版ToolStripMenuItem = new ToolStripMenuItem();
            ((ISupportInitialize)(this.s1)).BeginInit();
            ((ISupportInitialize)(this.s1_Sheet1)).BeginInit();
            ((ISupportInitialize)(this.fmbmc.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // s1
            // 
            this.s1.AccessibleDescription = "";
            this.s1.EditModePermanent = true;
            this.s1.Location = new Point(12, 13);
            this.s1.Name = "s1";
            this.s1.Sheets.AddRange(new SheetView[] {
            this.s1_Sheet1});
            this.s1.Size = new Size(370, 251);
            this.s1.TabIndex = 0;
            this.s1.SetActiveViewport(0, -1, -1);
            // 
            // s1_Sheet1
            // 
            this.s1_Sheet1.Reset();
            this.s1_Sheet1.SheetName = "Sheet1";
            this.s1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.s1_Sheet1.ColumnCount = 0;
            this.s1_Sheet1.RowCount = 0;
            this.s1_Sheet1.ActiveColumnIndex = -1;
            this.s1_Sheet1.ActiveRowIndex = -1;
            this.s1_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.s1_Sheet1.RowHeader.Columns.Get(0).Width = 0F;
            this.s1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // button1
            // 
            this.button1.Location = new Point(388, 89);
            this.button1.Name = "button1";
            this.button1.Size = new Size(248, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "设计  模版";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(388, 56);
            this.button2.Name = "button2";
            this.button2.Size = new Size(248, 27);
            this.button2.TabIndex = 2;
            this.button2.Text = "添加  模版";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(388, 237);
            this.button3.Name = "button3";
            this.button3.Size = new Size(248, 27);
            this.button3.TabIndex = 4;
            this.button3.Text = "删除  模版";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new Point(388, 138);
            this.button4.Name = "button4";
            this.button4.Size = new Size(95, 27);
            this.button4.TabIndex = 5;
            this.button4.Text = "发布模版";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click_1);
            // 
            // button5
            // 
            this.button5.Location = new Point(541, 138);
            this.button5.Name = "button5";
            this.button5.Size = new Size(95, 27);
            this.button5.TabIndex = 6;
            this.button5.Text = "取消发布";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new Point(388, 187);
            this.button6.Name = "button6";
            this.button6.Size = new Size(248, 27);
            this.button6.TabIndex = 7;
            this.button6.Text = "预览  模版";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(390, 169);
            this.label1.Name = "label1";
            this.label1.Size = new Size(131, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "*发布之后才可打印预览";
            // 
            // button7
            // 
            this.button7.Location = new Point(645, 105);
            this.button7.Name = "button7";
            this.button7.Size = new Size(116, 27);
            this.button7.TabIndex = 10;
            this.button7.Text = "重命名  模版";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new Point(388, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 18);
            this.labelControl1.TabIndex = 349;
            this.labelControl1.Text = "模版名称";
            // 
            // fmbmc
            // 
            this.fmbmc.EditValue = "";
            this.fmbmc.EnterMoveNextControl = true;
            this.fmbmc.Location = new Point(454, 19);
            this.fmbmc.Name = "fmbmc";
            this.fmbmc.Properties.AccessibleDescription = "";
            this.fmbmc.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.fmbmc.Properties.Appearance.Options.UseFont = true;
            this.fmbmc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fmbmc.Size = new Size(182, 24);
            this.fmbmc.TabIndex = 348;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.复制套打模版ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(149, 26);
            // 
            // 复制套打模版ToolStripMenuItem
            // 
            this.复制套打模版ToolStripMenuItem.Name = "复制套打模版ToolStripMenuItem";
            this.复制套打模版ToolStripMenuItem.Size = new Size(148, 22);
            this.复制套打模版ToolStripMenuItem.Text = "复制套打模版";
            this.复制套打模版ToolStripMenuItem.Click += new EventHandler(this.复制套打模版ToolStripMenuItem_Click);
            // 
            // setprint
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(651, 280);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.fmbmc);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.s1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setprint";
            this.Text = "单据打印模版设置";
            this.Load += new EventHandler(this.setdjdy_Load);
            ((ISupportInitialize)(this.s1)).EndInit();
            ((ISupportInitialize)(this.s1_Sheet1)).EndInit();
            ((ISupportInitialize)(this.fmbmc.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void getlist()
        {
            // Only rows with an empty fprintType are listed. ptype goes through LIKE, so % or _ in
            // it act as wildcards, and quotes are doubled to keep the literal intact. Ordering by
            // ffabu descending keeps templates with the same publish status together.
            dt = md.all.sql.getProcDt("select fname 模版名称,fid,ffabu 发布状态 from t_iprint where fitemid=" + it.id + " and fbz like '" + ptype.Replace("'", "''") + "' and fprintType='' order by ffabu desc");
            s1.Sheets[0].DataSource = dt;
            // Column 1 is fid; it is hidden by zero width rather than removed because the buttons
            // read it from the selected row.
            s1.Sheets[0].Columns[1].Width = 0;
            md.sp.setstyle2(s1);

            // Widths are set after setstyle2 so that call cannot override them.
            s1.Sheets[0].Columns[0].Width = 240;
            s1.Sheets[0].Columns[2].Width = 90;

            try
            {
                // Passes each listed template's name and fid to readOneFile; grid rows and dt rows
                // line up because dt is the data source. Any exception ends the loop silently,
                // leaving later rows unprocessed but the list still shown.
                for (int i = 0; i < s1.Sheets[0].Rows.Count; i++)
                {
                    all.sql.readOneFile(dt.Rows[i][0].ToString(), "t_iprint", "ffile", "fid", dt.Rows[i][1].ToString(), false);
                }
            }
            catch
            {
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (fmbmc.Text.Trim() == "") return;

            // The duplicate check covers only this bill and an empty fprintType, not fbz, so a
            // name used under another category also blocks this one.
            dt = md.all.sql.getProcDt("select fid from t_iprint where fitemid=" + it.id + " and fprintType='' and fname='" + fmbmc.Text.Trim().Replace("'", "''") + "'");
            if (dt.Rows.Count > 0)
            {
                md.all.alert("模版名称已经存在！", 1);
                fmbmc.Focus();
                return;
            }

            button2.Enabled = false;

            // With templates listed, the user picks the source: Yes copies 空模版.frx and No copies
            // the selected template's local .frx. An empty list always starts from 空模版.frx. Copies
            // overwrite any file of the new name.
            if (s1.Sheets[0].Rows.Count > 0)
            {
                DialogResult dr = MessageBox.Show("创建空模版还是复制当前选择模版？空模版点击【是】按钮", all.sys.msg, MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                    File.Copy(Application.StartupPath + "\\空模版.frx", Application.StartupPath + "\\" + fmbmc.Text + ".frx", true);
                else
                    File.Copy(Application.StartupPath + "\\" + s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text + ".frx", Application.StartupPath + "\\" + fmbmc.Text + ".frx", true);
            }
            else
            {
                File.Copy(Application.StartupPath + "\\空模版.frx", Application.StartupPath + "\\" + fmbmc.Text + ".frx", true);
            }


            // getMaxID supplies the new fid; the row starts as 未发布 (unpublished) and takes ptype
            // as fbz.
            int id = md.all.bill.getMaxID(1, "t_iprint");
            md.all.sql.procUpdate("insert into t_iprint(fid,fname,fitemid,ffabu,fbz) values(" + id + ",'" + fmbmc.Text.Trim().Replace("'", "''") + "'," + it.id + ",'未发布','" + ptype.Replace("'", "''") + "')");

            try
            {
                // Stores the copied file's content into the new row; a failure is ignored and the
                // row is still listed.
                all.sql.saveOneFile(fmbmc.Text.Trim() + ".frx", fmbmc.Text.Trim(), "t_iprint", "ffile", "fid", id.ToString(), false, false);
            }
            catch
            {
            }

            getlist();


            button2.Enabled = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (s1.Sheets[0].Rows.Count > 0)
            {
                button1.Enabled = false;

                    try
                    {
                        // Fetches the selected template before designing. Unlike in getlist,
                        // failures are reported, but the design still goes ahead with whatever
                        // .frx is on disk.
                        all.sql.readOneFile(s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text, "t_iprint", "ffile", "fid", s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 1].Text, false);
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                    DataSet ds = new DataSet();
                    // Main data: every column of the view it.fvw for the record whose 内码 equals
                    // it.fid, registered under the DataSet's own table names.
                    ds = md.all.sql.getProcDs("select * from " + it.fvw + " where 内码=" + it.fid);
                    FastReport.Report frpt = new FastReport.Report();
                    FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");

                    frpt.RegisterData(ds);

           

                    // Extra views fvw1..fvw5 are optional; each non-empty one is registered as
                    // Table1..Table5, so a template can refer to those names. An empty view name
                    // skips that slot without shifting the others.
                    if(it.fvw1!="")
                    {
                        ds = md.all.sql.getProcDs("select * from " + it.fvw1 + " where 内码=" + it.fid);
                        frpt.RegisterData(ds,"Table1");
                    }

                    if (it.fvw2 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + it.fvw2 + " where 内码=" + it.fid);
                        frpt.RegisterData(ds, "Table2");
                    }
                    if (it.fvw3 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + it.fvw3 + " where 内码=" + it.fid);
                        frpt.RegisterData(ds, "Table3");
                    }
                    if (it.fvw4 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + it.fvw4 + " where 内码=" + it.fid);
                        frpt.RegisterData(ds, "Table4");
                    }
                    if (it.fvw5 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + it.fvw5 + " where 内码=" + it.fid);
                        frpt.RegisterData(ds, "Table5");
                    }


                    // The .frx named after the selected template in the startup folder is what the
                    // designer edits and what is saved back afterwards.
                    frpt.Load(Application.StartupPath + "\\" + s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text + ".frx");
                    frpt.Design();

                    System.Threading.Thread.Sleep(2000);

                    try
                    {
                        // Writes the startup-folder .frx back into the row with the selected fid,
                        // so edits made in the designer reach the database.
                        all.sql.saveOneFile(s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text + ".frx", s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text, "t_iprint", "ffile", "fid", s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 1].Text, false, false);
                    }catch(Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }


             
                button1.Enabled = true;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (s1.Sheets[0].Rows.Count > 0)
            {
                DialogResult dr = MessageBox.Show("确定要删除模版【" + s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text + "】吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    button3.Enabled = false;

                    // Deletes by name within this bill and an empty fprintType rather than by fid,
                    // so every such row with that name goes, whatever its fbz.
                    md.all.sql.procUpdate("delete from t_iprint where fname='" + s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text.Replace("'", "''") + "' and fprintType='' and fitemid=" + it.id);

                    getlist();

                    button3.Enabled = true;
                }
            }
        }

        private void setdjdy_Load(object sender, EventArgs e)
        {
            // getlist and the inserts call Replace on ptype, so a null from the caller is made
            // empty before the first listing.
            if (ptype == null) ptype = "";
            getlist(); 
        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            if (s1.Sheets[0].Rows.Count == 0) return;
            button4.Enabled = false;
            // Publishing sets ffabu of the selected fid to 已发布; the refreshed list then regroups
            // by status.
            md.all.sql.procUpdate("update t_iprint set ffabu='已发布' where fid=" + s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 1].Text);
            getlist();
            button4.Enabled = true;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            if (s1.Sheets[0].Rows.Count == 0) return;
            button5.Enabled = false;
            // Reverts the selected template to 未发布.
            md.all.sql.procUpdate("update t_iprint set ffabu='未发布' where fid=" + s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 1].Text);
            getlist();
            button5.Enabled = true;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Preview follows the design path: fetch the selected template, register the same bill
            // data, load the .frx, then show the prepared report instead of the designer. Nothing
            // is saved back.
            if (s1.Sheets[0].Rows.Count > 0)
            {
                button6.Enabled = false;

                try
                {
                    // Fetch failures are ignored here, so the preview uses whatever .frx is
                    // already in the startup folder.
                    all.sql.readOneFile(s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text, "t_iprint", "ffile", "fid", s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 1].Text, false);
                }
                catch
                {
                }

                DataSet ds = new DataSet();
                ds = md.all.sql.getProcDs("select * from " + it.fvw + " where 内码=" + it.fid);
                FastReport.Report frpt = new FastReport.Report();
                FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");
                frpt.RegisterData(ds);

                if (it.fvw1 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + it.fvw1 + " where 内码=" + it.fid);
                    frpt.RegisterData(ds, "Table1");
                }

                if (it.fvw2 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + it.fvw2 + " where 内码=" + it.fid);
                    frpt.RegisterData(ds, "Table2");
                }
                if (it.fvw3 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + it.fvw3 + " where 内码=" + it.fid);
                    frpt.RegisterData(ds, "Table3");
                }
                if (it.fvw4 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + it.fvw4 + " where 内码=" + it.fid);
                    frpt.RegisterData(ds, "Table4");
                }
                if (it.fvw5 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + it.fvw5 + " where 内码=" + it.fid);
                    frpt.RegisterData(ds, "Table5");
                }


                frpt.Load(Application.StartupPath + "\\" + s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text + ".frx");
                frpt.Show();


                button6.Enabled = true;
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Rename, reached through the hidden button7: asks newprintname for a name and acts
            // only when it reports pok == 1.
            if (s1.Sheets[0].Rows.Count > 0)
            {
                newprintname np = new newprintname();
                np.ShowDialog();

                if (np.pok == 1)
                {
                    // The duplicate check on the new name is scoped like the one used when adding.
                    dt = md.all.sql.getProcDt("select fid from t_iprint where fitemid=" + it.id + " and fprintType='' and fname='" + np.pnewname.Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        md.all.alert("模版名称已经存在！", 1);
                        fmbmc.Focus();
                        return;
                    }

                    button7.Enabled = false;

                    try
                    {
                        // Fetches the current content, passing true as the last argument, unlike
                        // the other calls.
                        all.sql.readOneFile(s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text, "t_iprint", "ffile", "fid", s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 1].Text, true);
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Saves the local file under the old name back to the same fid with the
                        // new name as the second argument, then renames the row itself.
                        all.sql.saveOneFile(s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 0].Text + ".frx", np.pnewname, "t_iprint", "ffile", "fid", s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 1].Text, false, false);
                    }
                    catch
                    {
                    }
                     md.all.sql.procUpdate("update t_iprint set fname='" + (np.pnewname ?? "").Replace("'", "''") + "' where fid=" + s1.Sheets[0].Cells[s1.Sheets[0].ActiveRowIndex, 1].Text);
                    getlist();

                    button7.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Imports an outside .frx as a new template: the same name check and insert as the add
        /// button, but the file comes from an open dialog.
        /// </summary>
        private void 复制套打模版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(fmbmc.Text.Trim()=="" )return;

             dt = md.all.sql.getProcDt("select fid from t_iprint where fitemid=" + it.id + " and fprintType='' and fname='" + fmbmc.Text.Trim().Replace("'", "''") + "'");
            if (dt.Rows.Count > 0)
            {
                md.all.alert("模版名称已经存在！", 1);
                fmbmc.Focus();
            }
            else
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "FRX文件(*.frx)|*.frx";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string jsjs = "";
                    jsjs = openFileDialog1.FileName;
                    // Copies into the startup folder under the untrimmed fmbmc text, overwriting
                    // any file there, before the row is created.
                    File.Copy(jsjs, Application.StartupPath + "\\" + fmbmc.Text + ".frx", true);

                    // The new row gets a fresh fid from getMaxID, starts unpublished and uses
                    // ptype as fbz; its content comes from the copied file.
                    int id = md.all.bill.getMaxID(1, "t_iprint");
                    md.all.sql.procUpdate("insert into t_iprint(fid,fname,fitemid,ffabu,fbz) values(" + id + ",'" + fmbmc.Text.Trim().Replace("'", "''") + "'," + it.id + ",'未发布','" + ptype.Replace("'", "''") + "')");

                    try
                    {
                        all.sql.saveOneFile(fmbmc.Text.Trim() + ".frx", fmbmc.Text.Trim(), "t_iprint", "ffile", "fid", id.ToString(), false, false);
                    }
                    catch
                    {
                    }

                    getlist();
                }
            }
        }
    }
}
