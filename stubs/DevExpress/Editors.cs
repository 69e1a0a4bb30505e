// Stand-in for the DevExpress.XtraEditors controls: editors built on System.Windows.Forms that keep
// EditValue and Text in step, honour Properties.ReadOnly, raise EditValueChanged and ButtonClick,
// and (lookups) show the rows of Properties.DataSource, returning the ValueMember of the chosen row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	/// <summary>An editor: a value (EditValue) shown as text, with settings in Properties.</summary>
	public class BaseEdit : UserControl
	{
		readonly RepositoryItem properties;
		object editValue;

		public event EventHandler EditValueChanged;

		public BaseEdit()
		{
			properties = CreateProperties();
			properties.Changed += (s, e) => OnPropertiesChanged();
			Size = new Size(100, 20);
		}

		internal virtual RepositoryItem CreateProperties() { return new RepositoryItem(); }

		public RepositoryItem Properties { get { return properties; } }

		public virtual object EditValue
		{
			get { return editValue; }
			set { SetEditValue(Normalize(value), true); }
		}

		/// <summary>Enter moves the focus to the next control.</summary>
		public bool EnterMoveNextControl { get; set; }

		/// <summary>The stored form of a value set from code (e.g. a date edit turns text into a DateTime).</summary>
		internal virtual object Normalize(object value) { return value; }

		internal void SetEditValue(object value, bool showText)
		{
			bool changed = !Equals(editValue, value);
			editValue = value;
			if (showText) ShowValue();
			if (changed) OnEditValueChanged();
		}

		internal virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

		/// <summary>Shows EditValue.</summary>
		internal virtual void ShowValue() { }

		internal virtual void OnPropertiesChanged() { ShowValue(); }

		internal bool IsReadOnly { get { return properties.ReadOnly; } }

		internal void MoveNext()
		{
			Control c = Parent;
			while (c != null && !(c is ContainerControl)) c = c.Parent;
			if (c != null) c.SelectNextControl(this, true, true, true, true);
		}
	}

	/// <summary>A one-line text editor; with a numeric mask it takes numbers only and EditValue is a decimal.</summary>
	public class TextEdit : BaseEdit
	{
		internal readonly TextBox box = new TextBox();
		internal bool showing;

		public TextEdit()
		{
			box.BorderStyle = BorderStyle.FixedSingle;
			Controls.Add(box);
			box.TextChanged += Box_TextChanged;
			box.KeyDown += Box_KeyDown;
			box.KeyPress += Box_KeyPress;
			box.KeyUp += (s, e) => OnKeyUp(e);
			box.Leave += (s, e) => { if (!box.ReadOnly) CommitText(); ShowValue(); };
			box.Click += (s, e) => OnClick(e);
			box.DoubleClick += (s, e) => OnDoubleClick(e);
			ApplyProperties();
		}

		internal override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }

		public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

		public override string Text
		{
			get { return box.Text; }
			set { SetEditValue(ParseText(value ?? ""), true); }
		}

		/// <summary>Typed text to EditValue.</summary>
		internal virtual object ParseText(string text)
		{
			if (Properties.IsNumeric)
			{
				decimal d;
				if (Fmt.TryNumber(text, out d)) return d;
				return text.Trim() == "" ? (object)0m : text;
			}
			return text;
		}

		/// <summary>The text that shows EditValue.</summary>
		internal virtual string DisplayText(object value)
		{
			if (value == null || value is DBNull) return "";
			return Properties.GetDisplayText(value);
		}

		internal override void ShowValue()
		{
			SetBoxText(DisplayText(EditValue));
		}

		internal void SetBoxText(string text)
		{
			if (box.Text == text) return;
			showing = true;
			try { box.Text = text; }
			finally { showing = false; }
			OnTextChanged(EventArgs.Empty);
		}

		/// <summary>Takes the typed text as the value when the user leaves the editor.</summary>
		internal virtual void CommitText() { }

		void Box_TextChanged(object sender, EventArgs e)
		{
			if (showing) return;
			TextTyped();
			OnTextChanged(EventArgs.Empty);
		}

		internal virtual void TextTyped()
		{
			SetEditValue(ParseText(box.Text), false);
		}

		void Box_KeyDown(object sender, KeyEventArgs e)
		{
			OnKeyDown(e);
			if (e.Handled) return;
			if (e.KeyCode == Keys.Enter && EnterMoveNextControl)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				CommitText();
				MoveNext();
				return;
			}
			EditorKeyDown(e);
		}

		internal virtual void EditorKeyDown(KeyEventArgs e) { }

		void Box_KeyPress(object sender, KeyPressEventArgs e)
		{
			OnKeyPress(e);
			if (e.Handled) return;
			if (e.KeyChar == '\r' && EnterMoveNextControl) { e.Handled = true; return; }
			EditorKeyPress(e);
		}

		internal virtual void EditorKeyPress(KeyPressEventArgs e)
		{
			if (Properties.IsNumeric && !box.ReadOnly && !char.IsControl(e.KeyChar) && !NumericKey(box, e.KeyChar)) e.Handled = true;
		}

		/// <summary>Whether a typed character can be part of a number at the caret.</summary>
		internal static bool NumericKey(TextBox box, char c)
		{
			if (char.IsDigit(c)) return true;
			string t = box.Text.Remove(box.SelectionStart, box.SelectionLength);
			// Only '.' is accepted as the decimal point and a typed comma is refused, whatever the
			// current culture, whereas the library's numeric mask uses the culture's decimal
			// separator.
			if (c == '.' || c == ',') return c == '.' && t.IndexOf('.') < 0;
			if (c == '-') return box.SelectionStart == 0 && t.IndexOf('-') < 0;
			return false;
		}

		internal override void OnPropertiesChanged()
		{
			ApplyProperties();
			ShowValue();
		}

		internal virtual void ApplyProperties()
		{
			RepositoryItemTextEdit p = Properties;
			box.ReadOnly = p.ReadOnly || BoxLocked;
			box.BackColor = p.ReadOnly ? SystemColors.Control : SystemColors.Window;
			if (p.Appearance.Font != null) box.Font = p.Appearance.Font;
			if (p.PasswordChar != '\0') box.PasswordChar = p.PasswordChar;
			if (p.MaxLength > 0) box.MaxLength = p.MaxLength;
			box.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
				: p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
			PerformLayout();
		}

		/// <summary>Whether the text box never takes typing (lookups, styles without a text editor).</summary>
		internal virtual bool BoxLocked { get { return false; } }

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int right = LayoutButtons();
			box.SetBounds(0, Math.Max(0, (Height - box.Height) / 2), Math.Max(0, right), box.Height);
		}

		/// <summary>Places the buttons at the right edge and returns where the text box ends.</summary>
		internal virtual int LayoutButtons() { return Width; }

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (box.CanFocus) box.Focus();
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			box.Enabled = Enabled;
		}

		protected override void OnTabStopChanged(EventArgs e)
		{
			base.OnTabStopChanged(e);
			box.TabStop = TabStop;
		}
	}

	/// <summary>A text editor with buttons; a click raises ButtonClick with the button.</summary>
	public class ButtonEdit : TextEdit
	{
		readonly List<Button> buttons = new List<Button>();

		public event ButtonPressedEventHandler ButtonClick;

		public ButtonEdit()
		{
			Properties.Buttons.Changed += (s, e) => { MakeButtons(); PerformLayout(); };
			MakeButtons();
		}

		internal override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }

		public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

		internal override bool BoxLocked { get { return Properties.TextEditStyle != TextEditStyles.Standard; } }

		internal override void ApplyProperties()
		{
			box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
			base.ApplyProperties();
		}

		void MakeButtons()
		{
			foreach (Button b in buttons) { Controls.Remove(b); b.Dispose(); }
			buttons.Clear();
			foreach (EditorButton eb in Properties.Buttons)
			{
				if (!eb.Visible) continue;
				Button b = new Button();
				b.TabStop = false;
				b.FlatStyle = FlatStyle.Flat;
				b.Font = new Font(SystemFonts.DefaultFont.FontFamily, 8f);
				b.Text = eb.Glyph;
				b.Tag = eb;
				b.Enabled = eb.Enabled;
				int w = eb.Width > 0 ? eb.Width : 20;
				if (eb.Kind == ButtonPredefines.Glyph && eb.Caption != "" && eb.Width <= 0)
					w = TextRenderer.MeasureText(eb.Caption, b.Font).Width + 10;
				b.Width = w;
				StyleButton(b, eb);
				EditorButton pressed = eb;
				b.Click += (s, e) => { if (Enabled) PressButton(pressed); };
				buttons.Add(b);
				Controls.Add(b);
			}
		}

		/// <summary>Lets an editor draw one of its buttons its own way.</summary>
		internal virtual void StyleButton(Button b, EditorButton eb) { }

		internal override int LayoutButtons()
		{
			int x = Width;
			for (int i = buttons.Count - 1; i >= 0; i--)
			{
				x -= buttons[i].Width;
				buttons[i].SetBounds(x, 0, buttons[i].Width, Height);
			}
			return box.Visible ? x : 0;
		}

		/// <summary>A press of one of the buttons.</summary>
		internal virtual void PressButton(EditorButton button)
		{
			ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
		}
	}

	/// <summary>A button editor whose drop-down button (and Alt+Down, F4) opens a list to choose from.</summary>
	public class PopupBaseEdit : ButtonEdit
	{
		internal override void PressButton(EditorButton button)
		{
			if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.Down)
			{
				if (!IsReadOnly && Enabled) ShowPopup("");
				return;
			}
			base.PressButton(button);
		}

		internal override void EditorKeyDown(KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4)
			{
				e.Handled = true;
				if (!IsReadOnly) ShowPopup("");
			}
		}

		internal virtual void ShowPopup(string text) { }

		/// <summary>The editor's area on the screen, under which the drop-down opens.</summary>
		internal Rectangle ScreenArea { get { return RectangleToScreen(ClientRectangle); } }

		/// <summary>A value chosen in the drop-down.</summary>
		internal void Chosen(object value)
		{
			SetEditValue(Normalize(value), true);
		}
	}

	/// <summary>A date editor; EditValue is a DateTime (or null), the text follows the mask (yyyy-MM-dd by default).</summary>
	public class DateEdit : PopupBaseEdit
	{
		static CalendarPopup popup;

		internal override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }

		public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

		public DateTime DateTime
		{
			get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
			set { EditValue = value; }
		}

		internal override object Normalize(object value)
		{
			if (value == null || value is DBNull || value is DateTime) return value is DBNull ? null : value;
			DateTime d;
			if (Fmt.TryDate(Fmt.Plain(value), Properties.DateFormat, out d)) return d;
			return null;
		}

		internal override object ParseText(string text) { return Normalize(text); }

		internal override void TextTyped()
		{
			string t = box.Text.Trim();
			DateTime d;
			if (t == "") SetEditValue(null, false);
			else if (DateTime.TryParseExact(t, Properties.DateFormat, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out d)) SetEditValue(d, false);
		}

		internal override void CommitText()
		{
			string t = box.Text.Trim();
			DateTime d;
			if (t == "") SetEditValue(null, false);
			else if (Fmt.TryDate(t, Properties.DateFormat, out d)) SetEditValue(d, false);
		}

		internal override void ShowPopup(string text)
		{
			if (popup == null || popup.IsDisposed) popup = new CalendarPopup();
			DateTime? cur = EditValue is DateTime ? (DateTime?)EditValue : null;
			popup.Open(this, ScreenArea, cur, v =>
			{
				DateTime d = (DateTime)v;
				if (cur.HasValue) d = d.Add(cur.Value.TimeOfDay);
				Chosen(d);
			});
		}
	}

	/// <summary>A drop-down list of Properties.Items; EditValue is the chosen item.</summary>
	public class ComboBoxEdit : PopupBaseEdit
	{
		static ListPopup popup;

		internal override RepositoryItem CreateProperties() { return new RepositoryItemComboBox(); }

		public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

		public int SelectedIndex
		{
			get
			{
				for (int i = 0; i < Properties.Items.Count; i++)
					if (Equals(Properties.Items[i], EditValue) || Fmt.Plain(Properties.Items[i]) == Fmt.Plain(EditValue) && EditValue != null) return i;
				return -1;
			}
			set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
		}

		/// <summary>Shows EditValue again (e.g. after the items changed).</summary>
		public void RefreshEditValue() { ShowValue(); }

		internal override void EditorKeyPress(KeyPressEventArgs e)
		{
			if (BoxLocked && !IsReadOnly && !char.IsControl(e.KeyChar)) { e.Handled = true; ShowPopup(""); }
		}

		internal override void ShowPopup(string text)
		{
			if (popup == null || popup.IsDisposed) popup = new ListPopup();
			popup.Open(this, ScreenArea, Properties.Items, EditValue, Chosen);
		}
	}

	/// <summary>A number editor; EditValue and Value are decimals, Up/Down change it by one.</summary>
	public class SpinEdit : ButtonEdit
	{
		public SpinEdit()
		{
			SetEditValue(0m, true);
		}

		internal override RepositoryItem CreateProperties() { return new RepositoryItemSpinEdit(); }

		public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

		public decimal Value
		{
			get { decimal d; return EditValue is decimal ? (decimal)EditValue : Fmt.TryNumber(Fmt.Plain(EditValue), out d) ? d : 0m; }
			set { EditValue = value; }
		}

		internal override object Normalize(object value)
		{
			decimal d;
			if (value != null && !(value is DBNull) && Fmt.TryNumber(Fmt.Plain(value), out d)) return Limit(d);
			return value;
		}

		decimal Limit(decimal d)
		{
			RepositoryItemSpinEdit p = Properties;
			if (p.MaxValue != 0 || p.MinValue != 0)
			{
				if (d > p.MaxValue) d = p.MaxValue;
				if (d < p.MinValue) d = p.MinValue;
			}
			return d;
		}

		internal override void EditorKeyDown(KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !IsReadOnly)
			{
				e.Handled = true;
				// The value always steps by one, here and on a spin-button press, whereas the
				// library steps by Properties.Increment.
				Value = Limit(Value + (e.KeyCode == Keys.Up ? 1 : -1));
			}
		}

		/// <summary>The spin button shows ▲ over ▼.</summary>
		internal override void StyleButton(Button b, EditorButton eb)
		{
			if (eb.Kind != ButtonPredefines.Combo) return;
			b.Font = new Font(b.Font.FontFamily, 5.5f);
			b.Text = "▲\n▼";
		}

		/// <summary>A press of the spin button steps up in its upper half, down in its lower half.</summary>
		internal override void PressButton(EditorButton button)
		{
			if (button.Kind != ButtonPredefines.Combo) { base.PressButton(button); return; }
			if (!IsReadOnly) Value = Limit(Value + (PointToClient(MousePosition).Y < Height / 2 ? 1 : -1));
		}
	}

	/// <summary>A check box; EditValue is the checked state.</summary>
	public class CheckEdit : BaseEdit
	{
		readonly CheckBox check = new CheckBox();

		public event EventHandler CheckedChanged;

		public CheckEdit()
		{
			check.Dock = DockStyle.Fill;
			Controls.Add(check);
			check.CheckedChanged += (s, e) =>
			{
				SetEditValue(check.Checked, false);
				CheckedChanged?.Invoke(this, EventArgs.Empty);
			};
			SetEditValue(false, false);
		}

		internal override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }

		public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

		public bool Checked
		{
			get { return check.Checked; }
			set { check.Checked = value; }
		}

		public override string Text
		{
			get { return Properties.Caption; }
			set { Properties.Caption = value; }
		}

		internal override object Normalize(object value)
		{
			if (value == null || value is DBNull) return false;
			if (value is bool) return value;
			string s = Fmt.Plain(value).Trim();
			return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
		}

		internal override void ShowValue()
		{
			bool v = EditValue is bool && (bool)EditValue;
			if (check.Checked != v) check.Checked = v;
		}

		internal override void OnPropertiesChanged()
		{
			check.Text = Properties.Caption;
			check.AutoCheck = !Properties.ReadOnly;
			if (Properties.Appearance.Font != null) check.Font = Properties.Appearance.Font;
			ShowValue();
		}
	}

	/// <summary>An editor that chooses a row of Properties.DataSource: EditValue is its ValueMember, the text its DisplayMember.</summary>
	public class LookUpEditBase : PopupBaseEdit
	{
		internal override bool BoxLocked { get { return true; } }

		internal RepositoryItemLookUpEditBase LookUpProperties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

		internal override void EditorKeyPress(KeyPressEventArgs e)
		{
			if (IsReadOnly) return;
			if (!char.IsControl(e.KeyChar)) { e.Handled = true; ShowPopup(e.KeyChar.ToString()); }
		}

		internal override void EditorKeyDown(KeyEventArgs e)
		{
			base.EditorKeyDown(e);
			if (e.Handled || IsReadOnly) return;
			if (e.KeyCode == Keys.Delete) { e.Handled = true; SetEditValue(null, true); }
			else if (e.KeyCode == Keys.Enter && !EnterMoveNextControl) { e.Handled = true; ShowPopup(""); }
		}
	}

	/// <summary>A lookup with a searchable grid of the rows (Properties.View shows the columns).</summary>
	public class SearchLookUpEdit : LookUpEditBase
	{
		internal override RepositoryItem CreateProperties() { return new RepositoryItemSearchLookUpEdit(); }

		public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }

		internal override void ShowPopup(string text)
		{
			SearchPopup.For(Properties).Open(this, ScreenArea, text, Chosen);
		}
	}

	/// <summary>A lookup whose rows are shown as a tree (Properties.TreeList).</summary>
	public class TreeListLookUpEdit : LookUpEditBase
	{
		internal override RepositoryItem CreateProperties() { return new RepositoryItemTreeListLookUpEdit(); }

		public new RepositoryItemTreeListLookUpEdit Properties { get { return (RepositoryItemTreeListLookUpEdit)base.Properties; } }

		internal override void ShowPopup(string text)
		{
			TreePopup.For(Properties).Open(this, ScreenArea, EditValue, Chosen);
		}
	}

	/// <summary>Several rows ticked at once: EditValue holds their ValueMembers, the text their DisplayMembers, comma separated.</summary>
	public class CheckedComboBoxEdit : PopupBaseEdit
	{
		static CheckedPopup popup;

		internal override RepositoryItem CreateProperties() { return new RepositoryItemCheckedComboBoxEdit(); }

		public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

		internal override bool BoxLocked { get { return true; } }

		/// <summary>Shows EditValue again (after the value or the rows changed).</summary>
		public void RefreshEditValue() { ShowValue(); }

		internal override void ShowPopup(string text)
		{
			if (popup == null || popup.IsDisposed) popup = new CheckedPopup();
			popup.Open(this, ScreenArea, Properties, EditValue, Chosen);
		}
	}

	/// <summary>A label; Appearance sets its font, colours and alignment.</summary>
	public class LabelControl : Label
	{
		LabelAutoSizeMode autoSizeMode;

		public LabelControl()
		{
			AutoSize = true;
			Appearance.Changed += (s, e) => ApplyAppearance(this, Appearance);
			Appearance.Changed += (s, e) => TextAlign = Align(Appearance.TextOptions);
		}

		public AppearanceObject Appearance { get; } = new AppearanceObject();
		/// <summary>
		/// The value is only stored, and no line is drawn beside the text, whereas the library's
		/// label draws one when LineVisible is true.
		/// </summary>
		public bool LineVisible { get; set; }

		public LabelAutoSizeMode AutoSizeMode
		{
			get { return autoSizeMode; }
			set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
		}

		internal static ContentAlignment Align(TextOptions o)
		{
			int h = o.HAlignment == HorzAlignment.Far ? 2 : o.HAlignment == HorzAlignment.Center ? 1 : 0;
			int v = o.VAlignment == VertAlignment.Bottom ? 2 : o.VAlignment == VertAlignment.Center ? 1 : 0;
			return (ContentAlignment)(1 << (h + 4 * v));
		}

		internal static void ApplyAppearance(Control c, AppearanceObject a)
		{
			if (a.Font != null) c.Font = a.Font;
			if (a.ForeColor != Color.Empty) c.ForeColor = a.ForeColor;
			if (a.BackColor != Color.Empty) c.BackColor = a.BackColor;
		}
	}

	/// <summary>A push button; Appearance sets its font and colours.</summary>
	public class SimpleButton : Button
	{
		public SimpleButton()
		{
			Appearance.Changed += (s, e) => LabelControl.ApplyAppearance(this, Appearance);
		}

		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}

	/// <summary>A panel.</summary>
	public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}
}
