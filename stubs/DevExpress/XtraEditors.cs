// Stand-in for the DevExpress editors (XtraEditors) that the dialogs use. DevExpress is not served
// by any registry; each editor is the WinForms control that does the same work, with the
// DevExpress members that the dialogs call. Properties that only change the look are stored.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { Default, NoBorder }
	public enum ButtonPredefines { Glyph, Combo }
	public enum TextEditStyles { Standard, DisableTextEditor }

	public class EditorButton
	{
		public EditorButton() { }
		public EditorButton(ButtonPredefines kind) { Kind = kind; }
		public ButtonPredefines Kind { get; }
	}

	public class RadioGroupItem
	{
		public RadioGroupItem(object value, string description)
		{
			Value = value;
			Description = description;
		}

		public object Value { get; }
		public string Description { get; }
	}
}

namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { None, Numeric }
}

namespace DevExpress.XtraEditors
{
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

	public class MaskProperties
	{
		private string m_EditMask;
		internal event EventHandler Changed;

		public MaskType MaskType { get; set; }
		public string EditMask { get { return m_EditMask; } set { m_EditMask = value; Changed?.Invoke(this, EventArgs.Empty); } }
	}

	public class FormatInfo
	{
		public string FormatString { get; set; }
		public FormatType FormatType { get; set; }
	}

	/// <summary>The settings of an editor, as the designer code reaches them through Properties.</summary>
	public class RepositoryItem : ISupportInitialize
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public BorderStyles BorderStyle { get; set; }
		public List<EditorButton> Buttons { get; } = new List<EditorButton>();
		public MaskProperties Mask { get; } = new MaskProperties();
		public bool AllowFocused { get; set; } = true;
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		private readonly CheckEdit m_Owner;
		internal RepositoryItemCheckEdit(CheckEdit owner) { m_Owner = owner; }
		public string Caption { get { return m_Owner.Text; } set { m_Owner.Text = value; } }
	}

	public class RepositoryItemSpinEdit : RepositoryItem
	{
		private readonly SpinEdit m_Owner;
		private decimal m_MinValue, m_MaxValue;

		internal RepositoryItemSpinEdit(SpinEdit owner)
		{
			m_Owner = owner;
			ApplyLimits();
			// The mask's decimals are the editor's decimal places: "###.##" holds hundredths.
			Mask.Changed += (sender, e) => m_Owner.DecimalPlaces = Mask.EditMask.Contains(".") ? Mask.EditMask.Length - Mask.EditMask.IndexOf('.') - 1 : 0;
		}

		public decimal MinValue { get { return m_MinValue; } set { m_MinValue = value; ApplyLimits(); } }
		public decimal MaxValue { get { return m_MaxValue; } set { m_MaxValue = value; ApplyLimits(); } }

		// Both limits at zero mean no limits.
		private void ApplyLimits()
		{
			bool unlimited = m_MinValue == 0 && m_MaxValue == 0;
			m_Owner.Minimum = unlimited ? -1000000000m : m_MinValue;
			m_Owner.Maximum = unlimited ? 1000000000m : m_MaxValue;
		}
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		internal RepositoryItemRadioGroup(RadioGroup owner) { Items = new RadioGroupItemCollection(owner); }
		public RadioGroupItemCollection Items { get; }
	}

	public class RadioGroupItemCollection : Collection<RadioGroupItem>
	{
		private readonly RadioGroup m_Owner;
		internal RadioGroupItemCollection(RadioGroup owner) { m_Owner = owner; }

		public void AddRange(RadioGroupItem[] items)
		{
			foreach (RadioGroupItem item in items)
				Add(item);
		}

		protected override void InsertItem(int index, RadioGroupItem item)
		{
			base.InsertItem(index, item);
			m_Owner.CreateButtons();
		}
	}

	public class RepositoryItemComboBox : RepositoryItem
	{
		private readonly ComboBoxEdit m_Owner;
		internal RepositoryItemComboBox(ComboBoxEdit owner) { m_Owner = owner; }

		public ComboBox.ObjectCollection Items { get { return m_Owner.Items; } }
		public bool Sorted { get { return m_Owner.Sorted; } set { m_Owner.Sorted = value; } }
		public int DropDownRows { get { return m_Owner.MaxDropDownItems; } set { m_Owner.MaxDropDownItems = value; } }
		public FormatInfo EditFormat { get; } = new FormatInfo();
		public TextEditStyles TextEditStyle
		{
			get { return m_Owner.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
			set { m_Owner.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}
	}

	public class FormIconOptions
	{
		private readonly Form m_Owner;
		internal FormIconOptions(Form owner) { m_Owner = owner; }
		public bool ShowIcon { get { return m_Owner.ShowIcon; } set { m_Owner.ShowIcon = value; } }
	}

	public class XtraForm : Form
	{
		public XtraForm() { IconOptions = new FormIconOptions(this); }
		public FormIconOptions IconOptions { get; }
	}

	public static class XtraMessageBox
	{
		public static DialogResult Show(string text, string caption)
		{
			return MessageBox.Show(text, caption);
		}
	}

	public class SimpleButton : Button { }

	public class ListBoxControl : ListBox, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class PanelControl : Panel, ISupportInitialize
	{
		public new BorderStyles BorderStyle { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class LabelControl : Label
	{
		private LabelAutoSizeMode m_AutoSizeMode;

		public LabelControl() { AutoSize = true; }

		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public new BorderStyles BorderStyle { get; set; }

		/// <summary>Vertical keeps the width and wraps the text.</summary>
		public LabelAutoSizeMode AutoSizeMode
		{
			get { return m_AutoSizeMode; }
			set { m_AutoSizeMode = value; AutoSize = value != LabelAutoSizeMode.Vertical && value != LabelAutoSizeMode.None; }
		}
	}

	public class TextEdit : TextBox
	{
		public TextEdit() { Properties = new RepositoryItem(); }

		public RepositoryItem Properties { get; }
		public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
		public event EventHandler EditValueChanged;

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			EditValueChanged?.Invoke(this, e);
		}

		/// <summary>A numeric mask lets only digits be typed, as many as the mask has places.</summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar)
				&& (!char.IsDigit(e.KeyChar) || SelectionLength == 0 && Properties.Mask.EditMask.Length <= TextLength))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		/// <summary>An emptied numeric editor holds 0.</summary>
		protected override void OnValidating(CancelEventArgs e)
		{
			if (Properties.Mask.MaskType == MaskType.Numeric && TextLength == 0)
				Text = "0";
			base.OnValidating(e);
		}
	}

	public class CheckEdit : CheckBox
	{
		public CheckEdit()
		{
			AutoSize = true;
			Properties = new RepositoryItemCheckEdit(this);
		}

		public RepositoryItemCheckEdit Properties { get; }
	}

	public class SpinEdit : NumericUpDown
	{
		public SpinEdit()
		{
			Properties = new RepositoryItemSpinEdit(this);
			ValueChanged += (sender, e) => EditValueChanged?.Invoke(this, e);
		}

		public RepositoryItemSpinEdit Properties { get; }
		public object EditValue { get { return Value; } set { Value = Convert.ToDecimal(value); } }
		public event EventHandler EditValueChanged;
	}

	public class ComboBoxEdit : ComboBox
	{
		public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
		public RepositoryItemComboBox Properties { get; }
	}

	/// <summary>A picture that shows its EditValue and, through its controller, its super tooltip.</summary>
	public class PictureEdit : PictureBox
	{
		private SuperToolTip m_SuperTip;
		private ToolTipController m_ToolTipController;

		public RepositoryItem Properties { get; } = new RepositoryItem();
		public object EditValue { get { return Image; } set { Image = (System.Drawing.Image)value; } }
		public SuperToolTip SuperTip { get { return m_SuperTip; } set { m_SuperTip = value; m_ToolTipController?.SetSuperTip(this, value); } }
		public ToolTipController ToolTipController { get { return m_ToolTipController; } set { m_ToolTipController = value; value?.SetSuperTip(this, m_SuperTip); } }
	}

	/// <summary>One radio button an item, stacked from the top; SelectedIndex -1 checks none.</summary>
	public class RadioGroup : Panel
	{
		private int m_SelectedIndex = -1;

		public RadioGroup() { Properties = new RepositoryItemRadioGroup(this); }

		public RepositoryItemRadioGroup Properties { get; }
		public event EventHandler SelectedIndexChanged;

		public int SelectedIndex
		{
			get { return m_SelectedIndex; }
			set
			{
				if (m_SelectedIndex == value)
					return;
				m_SelectedIndex = value;
				for (int i = 0; i < Controls.Count; i++)
					((RadioButton)Controls[i]).Checked = i == value;
				SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		internal void CreateButtons()
		{
			Controls.Clear();
			for (int i = 0; i < Properties.Items.Count; i++)
			{
				int index = i;
				RadioButton button = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = false, Checked = i == m_SelectedIndex };
				button.Click += (sender, e) => SelectedIndex = index;
				Controls.Add(button);
			}
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int count = Controls.Count;
			for (int i = 0; i < count; i++)
				Controls[i].SetBounds(4, i * ClientSize.Height / count, ClientSize.Width - 4, ClientSize.Height / count);
		}
	}
}
