// Stand-in for DevExpress.XtraEditors.Repository: the settings of an editor ("Properties"), shared by
// a stand-alone editor and by grid columns (ColumnEdit). Lookup items hold the rows to choose from.
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItem : Component, ISupportInitialize
	{
		bool readOnly;
		/// <summary>Raised when a setting that changes what the editor shows or allows is set.</summary>
		internal event EventHandler Changed;
		/// <summary>The drop-down window of this item, made when first opened.</summary>
		internal System.Windows.Forms.Form Popup;

		public RepositoryItem()
		{
			Appearance.Changed += (s, e) => OnChanged();
		}

		public string Name { get; set; }
		public string AccessibleDescription { get; set; }
		public bool AutoHeight { get; set; } = true;
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public BorderStyles BorderStyle { get; set; }
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public FormatInfo EditFormat { get; } = new FormatInfo();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }

		internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

		/// <summary>The text shown for a value (grid cells and editors).</summary>
		internal virtual string GetDisplayText(object value)
		{
			if (!DisplayFormat.IsEmpty) return DisplayFormat.Format(value);
			return Fmt.Plain(value);
		}

		public void BeginInit() { }
		public void EndInit() { OnChanged(); }
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		string nullText = "";
		public MaskProperties Mask { get; } = new MaskProperties();
		public string NullText { get { return nullText; } set { nullText = value ?? ""; OnChanged(); } }
		public string NullValuePrompt { get; set; }
		public int MaxLength { get; set; }
		public char PasswordChar { get; set; }

		internal bool IsNumeric { get { return Mask.MaskType == MaskType.Numeric; } }

		internal override string GetDisplayText(object value)
		{
			if (!DisplayFormat.IsEmpty) return DisplayFormat.Format(value);
			if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask))
			{
				if (IsNumeric && value is string)
				{
					decimal d;
					if (Fmt.TryNumber((string)value, out d)) value = d;
				}
				return Fmt.Text(value, IsNumeric ? FormatType.Numeric : FormatType.None, Mask.EditMask);
			}
			return Fmt.Plain(value);
		}
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		TextEditStyles textEditStyle;

		public RepositoryItemButtonEdit()
		{
			Buttons.Changed += (s, e) => OnChanged();
		}

		public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
		public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
	}

	public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
	{
		public event EventHandler Click;
		internal void OnClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
	}

	public class RepositoryItemComboBox : RepositoryItemButtonEdit
	{
		public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
		public bool PopupSizeable { get; set; }
	}

	public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

	public class RepositoryItemDateEdit : RepositoryItemButtonEdit
	{
		public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();

		/// <summary>The date format: the mask when it is the display format, else DisplayFormat, else yyyy-MM-dd.</summary>
		internal string DateFormat
		{
			get
			{
				// A mask of G becomes the fixed pattern yyyy-MM-dd HH:mm:ss in this stub, while
				// .NET formats G with the current culture's short date and long time patterns.
				if (!string.IsNullOrEmpty(Mask.EditMask) && (Mask.UseMaskAsDisplayFormat || DisplayFormat.IsEmpty)) return Mask.EditMask == "G" ? "yyyy-MM-dd HH:mm:ss" : Mask.EditMask;
				if (!DisplayFormat.IsEmpty) return DisplayFormat.FormatString;
				return "yyyy-MM-dd";
			}
		}

		internal override string GetDisplayText(object value)
		{
			if (value is DateTime) return ((DateTime)value).ToString(DateFormat);
			DateTime d;
			if (value is string && Fmt.TryDate((string)value, DateFormat, out d)) return d.ToString(DateFormat);
			return Fmt.Plain(value);
		}
	}

	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
	{
		public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; }
		/// <summary>
		/// This class only stores MinValue and MaxValue, unlike DevExpress, where a spin editor
		/// keeps its value between them unless both are zero.
		/// </summary>
		public decimal MaxValue { get; set; }
		public decimal MinValue { get; set; }
		public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		string caption = "";
		public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
	}

	/// <summary>
	/// Settings of the editors that choose a row of DataSource: EditValue is the row's ValueMember,
	/// the text its DisplayMember.
	/// </summary>
	public abstract class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
	{
		object dataSource;
		string valueMember = "", displayMember = "";

		public object DataSource { get { return dataSource; } set { dataSource = value; OnDataSourceChanged(); OnChanged(); } }
		public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
		public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }

		internal virtual void OnDataSourceChanged() { }

		internal DataView Rows
		{
			get
			{
				if (dataSource is DataView) return (DataView)dataSource;
				if (dataSource is DataTable) return ((DataTable)dataSource).DefaultView;
				if (dataSource is DataSet && ((DataSet)dataSource).Tables.Count > 0) return ((DataSet)dataSource).Tables[0].DefaultView;
				return null;
			}
		}

		Dictionary<string, DataRow> index;
		DataView indexed;
		int indexedCount;
		string indexedMember;

		static string Key(object v)
		{
			if (Fmt.IsNumeric(v)) return Convert.ToDecimal(v).ToString("G29", CultureInfo.InvariantCulture);
			return Fmt.Plain(v).Trim();
		}

		/// <summary>The row whose ValueMember equals a value (ids may come as numbers or as text).</summary>
		internal DataRow FindRow(object value)
		{
			DataView v = Rows;
			if (v == null || value == null || value is DBNull || !v.Table.Columns.Contains(ValueMember)) return null;
			if (index == null || indexed != v || indexedCount != v.Count || indexedMember != ValueMember)
			{
				index = new Dictionary<string, DataRow>();
				foreach (DataRowView r in v)
				{
					string k = Key(r.Row[ValueMember]);
					if (!index.ContainsKey(k)) index[k] = r.Row;
				}
				indexed = v;
				indexedCount = v.Count;
				indexedMember = ValueMember;
			}
			DataRow found;
			if (index.TryGetValue(Key(value), out found) && Fmt.SameKey(found[ValueMember], value)) return found;
			decimal d;
			if (value is string && Fmt.TryNumber((string)value, out d) && index.TryGetValue(Key(d), out found) && Fmt.IsNumeric(found[ValueMember])) return found;
			return null;
		}

		internal string DisplayOf(DataRow r)
		{
			if (r == null) return "";
			string col = r.Table.Columns.Contains(DisplayMember) ? DisplayMember : ValueMember;
			return r.Table.Columns.Contains(col) ? Fmt.Plain(r[col]) : "";
		}

		internal override string GetDisplayText(object value)
		{
			if (value == null || value is DBNull) return "";
			DataRow r = FindRow(value);
			return r != null ? DisplayOf(r) : "";
		}
	}

	public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
	{
		GridView view;

		/// <summary>The view of the drop-down grid; its columns come from DataSource when it has none.</summary>
		public GridView View
		{
			get { if (view == null) { view = new GridView(); OnDataSourceChanged(); } return view; }
			set { view = value; OnDataSourceChanged(); }
		}

		internal override void OnDataSourceChanged()
		{
			if (view != null && Rows != null) view.BindPopupData(Rows.Table);
		}
	}

	public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
	{
		TreeList treeList;

		/// <summary>The tree of the drop-down; it shows DataSource.</summary>
		public TreeList TreeList
		{
			get { if (treeList == null) { treeList = new TreeList(); OnDataSourceChanged(); } return treeList; }
			set { treeList = value; OnDataSourceChanged(); }
		}

		internal override void OnDataSourceChanged()
		{
			if (treeList != null && DataSource != null) treeList.DataSource = DataSource;
		}
	}

	/// <summary>A list of rows with check boxes; EditValue is the ValueMembers of the ticked rows joined by commas.</summary>
	public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
	{
		internal override string GetDisplayText(object value)
		{
			if (value == null || value is DBNull) return "";
			string s = Fmt.Plain(value);
			if (s.Trim() == "") return "";
			ArrayList names = new ArrayList();
			foreach (string part in s.Split(','))
			{
				DataRow r = FindRow(part.Trim());
				names.Add(r != null ? DisplayOf(r) : part.Trim());
			}
			return string.Join(",", (string[])names.ToArray(typeof(string)));
		}
	}
}
