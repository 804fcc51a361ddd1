using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace CB.Common
{
	public static class SupraMessageBox
	{
		/// <summary>Asks a Yes/No question.</summary>
		public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption)
		{
			return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
	}
}
