/*
 * md.setListColVisible: the dialog in which a user ticks the columns of a list's grid he wants to
 * see. The choice is kept per user, form and grid view in t_gridset; the caller then applies it
 * with md.all.view.setColVisible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SqlServer;

namespace md
{
    public class setListColVisible : Form
    {
        private CheckedListBox lstcols;
        private Button btnok;
        private Button btncancel;
        private Panel pnlbottom;
        private string formName, viewName;
        private int userid;

        public setListColVisible(string _formName, string _viewName, int _userid)
        {
            InitializeComponent();
            formName = _formName ?? "";
            viewName = _viewName ?? "";
            userid = _userid;
            // Only columns whose fvisible is set are listed, in forder order; btnok_Click can
            // therefore only update rows that already exist.
            DataTable dt = SqlDb.GetTable("select fcol,fvisible from t_gridset where fuserid=@p0 and fform=@p1 and fview=@p2 and fvisible is not null order by forder",
                userid, formName, viewName);
            // An item starts ticked only when fvisible is 1; any other value leaves it unticked.
            foreach (DataRow r in dt.Rows)
                lstcols.Items.Add(r["fcol"].ToString(), Convert.ToInt32(r["fvisible"]) == 1);
        }

        private void InitializeComponent()
        {
            this.lstcols = new CheckedListBox();
            this.pnlbottom = new Panel();
            this.btnok = new Button();
            this.btncancel = new Button();
            this.pnlbottom.SuspendLayout();
            this.SuspendLayout();
            // lstcols
            this.lstcols.CheckOnClick = true;
            this.lstcols.Dock = DockStyle.Fill;
            this.lstcols.Font = new Font("宋体", 11F);
            this.lstcols.Name = "lstcols";
            // btnok
            this.btnok.Location = new Point(112, 8);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 28);
            this.btnok.Text = "确定";
            this.btnok.Click += new EventHandler(this.btnok_Click);
            // btncancel
            this.btncancel.DialogResult = DialogResult.Cancel;
            this.btncancel.Location = new Point(198, 8);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new Size(75, 28);
            this.btncancel.Text = "取消";
            // pnlbottom
            this.pnlbottom.Controls.Add(this.btnok);
            this.pnlbottom.Controls.Add(this.btncancel);
            this.pnlbottom.Dock = DockStyle.Bottom;
            this.pnlbottom.Height = 44;
            this.pnlbottom.Name = "pnlbottom";
            // setListColVisible
            this.AcceptButton = this.btnok;
            this.CancelButton = this.btncancel;
            this.ClientSize = new Size(290, 420);
            this.Controls.Add(this.lstcols);
            this.Controls.Add(this.pnlbottom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setListColVisible";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置列表列可见";
            this.pnlbottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>Keeps the ticks and closes.</summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            // Every item is written back, ticked as 1 and unticked as 0, matched on its text as
            // the column name, so unchanged items are rewritten too.
            for (int i = 0; i < lstcols.Items.Count; i++)
                SqlDb.Execute("update t_gridset set fvisible=@p0 where fuserid=@p1 and fform=@p2 and fview=@p3 and fcol=@p4",
                    lstcols.GetItemChecked(i) ? 1 : 0, userid, formName, viewName, lstcols.Items[i].ToString());
            // AcceptButton makes Enter do the same; 取消 or Esc close with Cancel and write nothing.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
