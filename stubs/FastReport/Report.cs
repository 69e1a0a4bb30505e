/*
 * Stand-in for FastReport's report (FastReport.Report), not a renderer or designer: the report
 * keeps the data sets registered with it and the template file it loaded. Load fails when the
 * template file is missing; Print sends nothing to a printer and returns; Show and Design open a
 * plain window that names the template and lists the registered tables with their row counts,
 * and return when it is closed. Print, Show and Design write the same summary to Trace.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FastReport
{
    public class Report : System.ComponentModel.Component
    {
        private readonly List<KeyValuePair<string, DataTable>> data = new List<KeyValuePair<string, DataTable>>();
        private string fileName = "";
        private byte[] template;

        /// <summary>Registers each table of the data set under its own name.</summary>
        public void RegisterData(DataSet data)
        {
            foreach (DataTable t in data.Tables)
                Register(t.TableName, t);
        }

        /// <summary>Registers the data set under the given name (name.table when it has several tables).</summary>
        public void RegisterData(DataSet data, string name)
        {
            foreach (DataTable t in data.Tables)
                Register(data.Tables.Count == 1 ? name : name + "." + t.TableName, t);
        }

        /// <summary>Reads the template file; a missing file throws FileNotFoundException.</summary>
        public void Load(string fileName)
        {
            template = File.ReadAllBytes(fileName);
            this.fileName = fileName;
        }

        public void Print()
        {
            Trace.WriteLine("FastReport.Report.Print: " + Summary());
        }

        public void Show()
        {
            Trace.WriteLine("FastReport.Report.Show: " + Summary());
            ShowWindow("预览");
        }

        public void Design()
        {
            Trace.WriteLine("FastReport.Report.Design: " + Summary());
            ShowWindow("设计");
        }

        private void Register(string name, DataTable table)
        {
            data.Add(new KeyValuePair<string, DataTable>(name, table));
        }

        private string TemplateName()
        {
            return template == null ? "(未载入模版)" : Path.GetFileName(fileName.Replace('\\', '/'));
        }

        private string Summary()
        {
            StringBuilder sb = new StringBuilder(TemplateName());
            foreach (KeyValuePair<string, DataTable> d in data)
                sb.Append("; " + d.Key + ": " + d.Value.Rows.Count + " 行");
            return sb.ToString();
        }

        /// <summary>A plain modal window: the template, then one line per registered table.</summary>
        private void ShowWindow(string what)
        {
            using (Form f = new Form())
            {
                f.Text = what + " - " + TemplateName();
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ClientSize = new Size(420, 300);
                f.MinimizeBox = false;
                ListBox list = new ListBox();
                list.Dock = DockStyle.Fill;
                list.IntegralHeight = false;
                list.Items.Add("模版：" + (template == null ? "(未载入模版)" : fileName + "（" + template.Length + " 字节）"));
                foreach (KeyValuePair<string, DataTable> d in data)
                    list.Items.Add("数据：" + d.Key + "  " + d.Value.Rows.Count + " 行");
                Button close = new Button();
                close.Text = "关闭";
                close.Dock = DockStyle.Bottom;
                close.DialogResult = DialogResult.OK;
                f.Controls.Add(list);
                f.Controls.Add(close);
                f.AcceptButton = close;
                f.CancelButton = close;
                f.ShowDialog();
            }
        }
    }
}
