/*
 * md.setListColNumBit: the dialog in which a user sets the decimal places of the numeric columns of
 * a list's grid. They are kept per user, form and grid view in t_gridset; the caller then applies
 * them with md.all.view.setColNumBit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SqlServer;

namespace md
{
    public class setListColNumBit : Form
    {
        private DataGridView grdcols;
        private Button btnok;
        private Button btncancel;
        private Panel pnlbottom;
        /// <summary>
        /// Backing table of the grid, one row per stored column; btnok_Click reads the edited
        /// values back from it through the same two column captions.
        /// </summary>
        private DataTable dt;
        private string formName, viewName;
        private int userid;

        public setListColNumBit(string _formName, string _viewName, int _userid)
        {
            InitializeComponent();
            formName = _formName ?? "";
            viewName = _viewName ?? "";
            userid = _userid;
            // Only rows whose fnumbit is set are listed, in forder order, so a column without such
            // a row cannot be given decimal places here.
            DataTable saved = SqlDb.GetTable("select fcol,fnumbit from t_gridset where fuserid=@p0 and fform=@p1 and fview=@p2 and fnumbit is not null order by forder",
                userid, formName, viewName);
            dt = new DataTable();
            dt.Columns.Add("列名", typeof(string));
            dt.Columns.Add("小数位", typeof(int));
            foreach (DataRow r in saved.Rows) dt.Rows.Add(r["fcol"].ToString(), Convert.ToInt32(r["fnumbit"]));
            grdcols.DataSource = dt;
        }

        private void InitializeComponent()
        {
            this.grdcols = new DataGridView();
            this.pnlbottom = new Panel();
            this.btnok = new Button();
            this.btncancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdcols)).BeginInit();
            this.pnlbottom.SuspendLayout();
            this.SuspendLayout();
            // grdcols
            this.grdcols.AllowUserToAddRows = false;
            this.grdcols.AllowUserToDeleteRows = false;
            this.grdcols.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdcols.DataBindingComplete += (s, e) => { if (this.grdcols.Columns.Count > 0) this.grdcols.Columns[0].ReadOnly = true; };
            this.grdcols.DataError += (s, e) => { e.Cancel = true; };
            this.grdcols.Dock = DockStyle.Fill;
            this.grdcols.Font = new Font("宋体", 11F);
            this.grdcols.Name = "grdcols";
            this.grdcols.RowHeadersVisible = false;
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
            // setListColNumBit
            this.CancelButton = this.btncancel;
            this.ClientSize = new Size(290, 420);
            this.Controls.Add(this.grdcols);
            this.Controls.Add(this.pnlbottom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setListColNumBit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置列小数位";
            ((System.ComponentModel.ISupportInitialize)(this.grdcols)).EndInit();
            this.pnlbottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>Keeps the decimal places (0 to 6) and closes.</summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit, so a value that was typed but not yet left reaches dt
            // before the loop reads it.
            this.grdcols.EndEdit();
            foreach (DataRow r in dt.Rows)
            {
                // An emptied cell gives 0; 9 gives 6 and -2 gives 0.
                int n = r["小数位"] is DBNull ? 0 : Math.Max(0, Math.Min(6, Convert.ToInt32(r["小数位"])));
                // Each row is updated in place by its column name; no row is inserted.
                SqlDb.Execute("update t_gridset set fnumbit=@p0 where fuserid=@p1 and fform=@p2 and fview=@p3 and fcol=@p4",
                    n, userid, formName, viewName, r["列名"].ToString());
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
