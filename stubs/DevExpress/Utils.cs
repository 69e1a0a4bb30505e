// Stand-in for DevExpress.Utils, DevExpress.Data and DevExpress.LookAndFeel: appearance holders
// (fonts and colours that the owning control applies where it can), value formats, shortcuts, and
// the sort / summary enums the grid uses.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum VertAlignment { Default, Top, Center, Bottom }
	public enum WordWrap { Default, Wrap, NoWrap }
	public enum FormatType { None, Numeric, DateTime, Custom }

	/// <summary>Font and colours of a part of a control; the owner listens to Changed and applies them.</summary>
	public class AppearanceObject : IDisposable
	{
		Font font;
		Color foreColor = Color.Empty, backColor = Color.Empty;
		internal event EventHandler Changed;

		public AppearanceObject()
		{
			TextOptions.Changed += (s, e) => OnChanged();
		}

		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();
		/// <summary>
		/// Setting Font, ForeColor or BackColor here leaves Options.UseFont, UseForeColor and
		/// UseBackColor as they are, unlike DevExpress, where assigning one of these properties
		/// turns its Use flag on; code that depends on that flag must set it itself.
		/// </summary>
		public Font Font { get { return font; } set { font = value; OnChanged(); } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
		public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
		/// <summary>
		/// BackColor2 and BorderColor are only stored in this stub and raise no Changed, so the
		/// owning control is not told of them, unlike DevExpress, where changing an appearance
		/// setting notifies the owner.
		/// </summary>
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }

		void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
		public void Dispose() { }
	}

	public class AppearanceObjectEx : AppearanceObject { }

	public class SerializableAppearanceObject : AppearanceObject { }

	public class AppearanceOptions
	{
		public bool UseFont { get; set; }
		public bool UseTextOptions { get; set; }
		public bool UseBackColor { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseBorderColor { get; set; }
	}

	public class TextOptions
	{
		HorzAlignment h;
		VertAlignment v;
		WordWrap w;
		internal event EventHandler Changed;

		public HorzAlignment HAlignment { get { return h; } set { h = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public VertAlignment VAlignment { get { return v; } set { v = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public WordWrap WordWrap { get { return w; } set { w = value; Changed?.Invoke(this, EventArgs.Empty); } }
	}

	/// <summary>How a value is turned into text: FormatType picks the kind of value, FormatString the .NET format.</summary>
	public class FormatInfo
	{
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; } = "";

		internal bool IsEmpty { get { return string.IsNullOrEmpty(FormatString); } }

		internal string Format(object value)
		{
			return Fmt.Text(value, FormatType, FormatString);
		}
	}

	public class KeyShortcut
	{
		public KeyShortcut(Keys key) { Key = key; }
		/// <summary>
		/// Key is internal in this stub, while DevExpress exposes it as a public property.
		/// </summary>
		internal Keys Key { get; }
	}

	/// <summary>Value to text and text to value, shared by the editors, the grid and the exports.</summary>
	internal static class Fmt
	{
		internal static bool IsNumeric(object v)
		{
			return v is decimal || v is double || v is float || v is int || v is long || v is short
				|| v is byte || v is uint || v is ulong || v is ushort || v is sbyte;
		}

		internal static bool IsNumericType(Type t)
		{
			return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int)
				|| t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(uint)
				|| t == typeof(ulong) || t == typeof(ushort) || t == typeof(sbyte);
		}

		/// <summary>
		/// Numeric formats "n"/"N" are written as "F" with the same precision: the program reads
		/// display texts back as numbers and writes them into SQL, where group separators would break.
		/// </summary>
		internal static string NumberFormat(string f)
		{
			if (string.IsNullOrEmpty(f)) return f;
			if ((f[0] == 'n' || f[0] == 'N') && (f.Length == 1 || char.IsDigit(f[1])))
				return "F" + (f.Length == 1 ? "2" : f.Substring(1));
			return f;
		}

		static bool LooksNumeric(string f)
		{
			return "nNfFcCdDeEgGpP0#".IndexOf(f[0]) >= 0 && f != "d" && f != "D" && f != "g" && f != "G" || f.StartsWith("{0:n") || f.StartsWith("{0:N");
		}

		internal static string Text(object v, FormatType type, string format)
		{
			if (v == null || v is DBNull) return "";
			if (!string.IsNullOrEmpty(format))
			{
				try
				{
					if (format.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, format.Replace("{0:n", "{0:F").Replace("{0:N", "{0:F"), v);
					if (IsNumeric(v) && (type == FormatType.Numeric || type != FormatType.DateTime && LooksNumeric(format)))
						return ((IFormattable)v).ToString(NumberFormat(format), CultureInfo.CurrentCulture);
					if (v is DateTime && type != FormatType.Numeric && !(type == FormatType.None && LooksNumeric(format)))
						return ((DateTime)v).ToString(format, CultureInfo.CurrentCulture);
				}
				catch (FormatException) { }
			}
			return Plain(v);
		}

		internal static string Plain(object v)
		{
			if (v == null || v is DBNull) return "";
			if (v is DateTime)
			{
				DateTime d = (DateTime)v;
				return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss");
			}
			if (v is bool) return (bool)v ? "True" : "False";
			return Convert.ToString(v, CultureInfo.CurrentCulture);
		}

		internal static bool TryNumber(string s, out decimal d)
		{
			return decimal.TryParse((s ?? "").Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d)
				|| decimal.TryParse((s ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
		}

		internal static bool TryDate(string s, string format, out DateTime d)
		{
			s = (s ?? "").Trim();
			if (!string.IsNullOrEmpty(format) && DateTime.TryParseExact(s, format, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
			string[] common = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd", "yyyy-M-d H:mm:ss", "yyyy-M-d", "yyyy/M/d H:mm:ss", "yyyy/M/d" };
			if (DateTime.TryParseExact(s, common, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
			return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d);
		}

		/// <summary>Converts a value (often typed text) to the type of a data column; "" and null become DBNull.</summary>
		internal static object ToColumnType(object v, Type t)
		{
			if (v == null || v is DBNull) return DBNull.Value;
			if (t == null || t == typeof(object) || t.IsInstanceOfType(v)) return v;
			string s = v as string;
			if (s != null && s.Trim() == "" && t != typeof(string)) return DBNull.Value;
			if (IsNumericType(t))
			{
				decimal d;
				if (s != null) { if (!TryNumber(s, out d)) throw new FormatException(s); return Convert.ChangeType(d, t, CultureInfo.InvariantCulture); }
				return Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
			}
			if (t == typeof(DateTime))
			{
				DateTime dt;
				if (s != null) { if (!TryDate(s, null, out dt)) throw new FormatException(s); return dt; }
				return Convert.ToDateTime(v, CultureInfo.CurrentCulture);
			}
			if (t == typeof(bool))
			{
				if (s != null) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
				return Convert.ToBoolean(v, CultureInfo.CurrentCulture);
			}
			if (t == typeof(string)) return Plain(v);
			return Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
		}

		/// <summary>Whether two key values are the same (the program mixes ints, decimals and strings for ids).</summary>
		internal static bool SameKey(object a, object b)
		{
			if (a == null || a is DBNull) return b == null || b is DBNull;
			if (b == null || b is DBNull) return false;
			if (a.Equals(b)) return true;
			string sa = Plain(a).Trim(), sb = Plain(b).Trim();
			if (sa == "" || sb == "") return false;
			if (sa == sb) return true;
			decimal da, db;
			return (IsNumeric(a) || IsNumeric(b)) && TryNumber(sa, out da) && TryNumber(sb, out db) && da == db;
		}
	}
}

namespace DevExpress.Data
{
	public enum ColumnSortOrder { None, Ascending, Descending }
	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.LookAndFeel
{
	public class UserLookAndFeel
	{
		/// <summary>
		/// SkinName is only stored here; in DevExpress setting it switches the skin of the controls
		/// that use this look and feel.
		/// </summary>
		public string SkinName { get; set; }
	}
}
