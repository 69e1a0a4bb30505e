// Stand-in for DevExpress.XtraExport: export providers that write a grid view's shown columns and
// rows to a file (BaseView.Export(provider)): xls as tab-separated Unicode text, txt tab-separated,
// html a table, xml one element per row.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace DevExpress.XtraExport
{
	public interface IExportProvider { }

	/// <summary>How a provider writes a table (name, column captions, rows of cell texts) to its file.</summary>
	internal interface IExportWriter
	{
		void Write(string name, string[] heads, List<string[]> rows);
	}

	internal static class ExportText
	{
		internal static string Tabbed(string[] heads, List<string[]> rows)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(string.Join("\t", Clean(heads))).Append("\r\n");
			foreach (string[] r in rows) sb.Append(string.Join("\t", Clean(r))).Append("\r\n");
			return sb.ToString();
		}

		static string[] Clean(string[] cells)
		{
			string[] c = new string[cells.Length];
			for (int i = 0; i < cells.Length; i++) c[i] = (cells[i] ?? "").Replace("\t", " ").Replace("\r", " ").Replace("\n", " ");
			return c;
		}
	}

	public class ExportXlsProvider : IExportProvider, IExportWriter
	{
		readonly string FileName;

		public ExportXlsProvider(string fileName) { FileName = fileName; }

		void IExportWriter.Write(string name, string[] heads, List<string[]> rows)
		{
			// Writes tab-separated UTF-16 text to the file, not the binary Excel workbook that the
			// library's provider produces.
			File.WriteAllText(FileName, ExportText.Tabbed(heads, rows), Encoding.Unicode);
		}
	}

	public class ExportTxtProvider : IExportProvider, IExportWriter
	{
		readonly string FileName;

		public ExportTxtProvider(string fileName) { FileName = fileName; }

		void IExportWriter.Write(string name, string[] heads, List<string[]> rows)
		{
			File.WriteAllText(FileName, ExportText.Tabbed(heads, rows), new UTF8Encoding(true));
		}
	}

	public class ExportHtmlProvider : IExportProvider, IExportWriter
	{
		static string Html(string s) { return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;"); }

		readonly string FileName;

		public ExportHtmlProvider(string fileName) { FileName = fileName; }

		void IExportWriter.Write(string name, string[] heads, List<string[]> rows)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"><title>").Append(Html(name)).Append("</title></head><body>\r\n<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">\r\n<tr>");
			foreach (string h in heads) sb.Append("<th>").Append(Html(h)).Append("</th>");
			sb.Append("</tr>\r\n");
			foreach (string[] r in rows)
			{
				sb.Append("<tr>");
				foreach (string c in r) sb.Append("<td>").Append(Html(c)).Append("</td>");
				sb.Append("</tr>\r\n");
			}
			sb.Append("</table>\r\n</body></html>\r\n");
			File.WriteAllText(FileName, sb.ToString(), new UTF8Encoding(false));
		}
	}

	public class ExportXmlProvider : IExportProvider, IExportWriter
	{
		readonly string FileName;

		public ExportXmlProvider(string fileName) { FileName = fileName; }

		void IExportWriter.Write(string name, string[] heads, List<string[]> rows)
		{
			XmlWriterSettings s = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
			using (XmlWriter w = XmlWriter.Create(FileName, s))
			{
				w.WriteStartDocument();
				w.WriteStartElement(XmlConvert.EncodeLocalName(string.IsNullOrEmpty(name) ? "Table" : name));
				foreach (string[] r in rows)
				{
					w.WriteStartElement("Row");
					for (int i = 0; i < heads.Length; i++) w.WriteElementString(XmlConvert.EncodeLocalName(heads[i] == "" ? "Column" + i : heads[i]), r[i]);
					w.WriteEndElement();
				}
				w.WriteEndElement();
				w.WriteEndDocument();
			}
		}
	}
}
