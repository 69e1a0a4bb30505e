// Stand-in for DevExpress.XtraEditors.Controls and DevExpress.XtraEditors.Mask: editor buttons and
// their click event, combo box items, masks, and the enums the designers set.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
	public enum ImageLocation { Default, MiddleCenter }
	/// <summary>
	/// Only Default and None exist here; the library's enum also has Horizontal and Vertical.
	/// </summary>
	public enum LabelAutoSizeMode { Default, None }
	public enum FilterEditorViewMode { Visual, VisualAndText, Table }
}

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { Default, NoBorder, Simple, HotFlat, UltraFlat, Style3D, Office2003 }
	/// <summary>
	/// Only four kinds exist here; the library's enum has more, such as Ellipsis.
	/// </summary>
	public enum ButtonPredefines { Glyph, Down, Plus, Combo }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
	public enum EditValueChangedFiringMode { Default, Buffered }

	/// <summary>A button on the right of a button editor; ButtonClick hands it to the handler.</summary>
	public class EditorButton
	{
		bool visible = true;
		internal event EventHandler Changed;

		public EditorButton() : this(ButtonPredefines.Combo) { }

		public EditorButton(ButtonPredefines kind)
		{
			Kind = kind;
			Caption = "";
		}

		/// <summary>
		/// Only kind, caption, width, enabled, visible and tag are kept; image, tooltip, shortcut,
		/// appearance and left placement are dropped, whereas the library's button keeps them.
		/// </summary>
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
			ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
			object tag, object superTip, bool enableImageTransparency)
		{
			Kind = kind;
			Caption = caption ?? "";
			Width = width;
			Enabled = enabled;
			this.visible = visible;
			Tag = tag;
		}

		internal ButtonPredefines Kind { get; }
		public string Caption { get; }
		internal int Width { get; } = -1;
		internal bool Enabled { get; } = true;
		internal object Tag { get; }
		public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }

		/// <summary>Text drawn on the button.</summary>
		internal string Glyph
		{
			get
			{
				switch (Kind)
				{
					case ButtonPredefines.Plus: return "+";
					case ButtonPredefines.Combo:
					case ButtonPredefines.Down: return "▼";
					default: return Caption;
				}
			}
		}
	}

	public class EditorButtonCollection : Collection<EditorButton>
	{
		internal event EventHandler Changed;

		public void AddRange(EditorButton[] buttons)
		{
			foreach (EditorButton b in buttons) Add(b);
		}

		void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
		void Changed_(object s, EventArgs e) { OnChanged(); }

		protected override void InsertItem(int index, EditorButton item)
		{
			base.InsertItem(index, item);
			item.Changed += Changed_;
			OnChanged();
		}

		protected override void RemoveItem(int index)
		{
			this[index].Changed -= Changed_;
			base.RemoveItem(index);
			OnChanged();
		}

		protected override void ClearItems()
		{
			foreach (EditorButton b in this) b.Changed -= Changed_;
			base.ClearItems();
			OnChanged();
		}

		protected override void SetItem(int index, EditorButton item)
		{
			this[index].Changed -= Changed_;
			base.SetItem(index, item);
			item.Changed += Changed_;
			OnChanged();
		}
	}

	public class ButtonPressedEventArgs : EventArgs
	{
		public ButtonPressedEventArgs(EditorButton button) { Button = button; }
		public EditorButton Button { get; }
	}

	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	/// <summary>The items of a ComboBoxEdit's drop-down list.</summary>
	public class ComboBoxItemCollection : Collection<object>
	{
		public void AddRange(object[] items)
		{
			foreach (object o in items) Add(o);
		}
	}
}

namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { None, DateTime, Numeric }

	/// <summary>Input mask: Numeric accepts numbers only; EditMask is also the display format when UseMaskAsDisplayFormat.</summary>
	public class MaskProperties
	{
		public string EditMask { get; set; } = "";
		public MaskType MaskType { get; set; }
		public bool UseMaskAsDisplayFormat { get; set; }
	}
}
