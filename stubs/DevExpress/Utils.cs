// Stand-in for the DevExpress utilities (appearance, tooltips, look and feel) and tab control that
// the dialogs use. DevExpress is not served by any registry; each type is built on the WinForms
// part that does the same work, and properties that only change the look are stored.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum WordWrap { Default, Wrap, NoWrap }
	public enum FormatType { None, Numeric, DateTime, Custom }

	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseTextOptions { get; set; }
		public bool UseImage { get; set; }
	}

	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
	}

	public class AppearanceObject
	{
		public Color BackColor { get; set; }
		public Image Image { get; set; }
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();
	}

	public class ImageOptions
	{
		public Image Image { get; set; }
	}

	public class ToolTipItem
	{
		public string Text { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public ImageOptions ImageOptions { get; } = new ImageOptions();
	}

	public class ToolTipTitleItem : ToolTipItem { }

	public class SuperToolTip
	{
		public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();

		/// <summary>The text of all items, one paragraph each.</summary>
		public override string ToString()
		{
			List<string> texts = new List<string>();
			foreach (ToolTipItem item in Items)
				if (!string.IsNullOrEmpty(item.Text))
					texts.Add(item.Text);
			return string.Join("\r\n\r\n", texts);
		}
	}

	/// <summary>Shows the super tooltips of the controls that name it, through a WinForms ToolTip.</summary>
	public class ToolTipController : Component
	{
		private readonly ToolTip m_ToolTip;

		public ToolTipController(IContainer container)
		{
			// ShowAlways: without a window manager no form is ever the active one.
			m_ToolTip = new ToolTip(container) { ShowAlways = true };
		}

		public int AutoPopDelay { get { return m_ToolTip.AutoPopDelay; } set { m_ToolTip.AutoPopDelay = value; } }
		public bool KeepWhileHovered { get; set; }

		public void SetSuperTip(Control control, SuperToolTip tip)
		{
			m_ToolTip.SetToolTip(control, tip == null ? null : tip.ToString());
		}
	}
}

namespace DevExpress.LookAndFeel
{
	public class UserLookAndFeel
	{
		public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
	}
}

namespace DevExpress.XtraTab
{
	public class XtraTabPage : TabPage { }

	public class XtraTabControl : TabControl, ISupportInitialize
	{
		public XtraTabPage SelectedTabPage { get { return (XtraTabPage)SelectedTab; } set { SelectedTab = value; } }
		public void BeginInit() { }
		public void EndInit() { }
	}
}
