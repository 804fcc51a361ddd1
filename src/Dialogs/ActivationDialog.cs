using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;

namespace CB_BookletSplitter_3._3.Dialogs
{
	/// <summary>
	/// Takes an activation code, stores it and has the licence server confirm it; the answer is shown
	/// to the user.
	/// </summary>
	public class ActivationDialog : XtraForm
	{
		private readonly TextEdit txtActivationCode = new TextEdit { Location = new Point(12, 56), Size = new Size(360, 20) };

		internal ActivationDialog(IApplication licenseData)
		{
			SimpleButton btnOK = new SimpleButton { Text = "&Activate", Location = new Point(216, 90), Size = new Size(75, 23) };
			SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 90), Size = new Size(75, 23) };
			btnOK.Click += btnOK_Click;
			Controls.AddRange(new Control[] {
				new LabelControl { Text = "Kofax Express serial number: " + licenseData.SerialNumber, Location = new Point(12, 12) },
				new LabelControl { Text = "Activation &code:", Location = new Point(12, 38) },
				txtActivationCode, btnOK, btnCancel });
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			ClientSize = new Size(384, 125);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = ExportConnector.StringId + " - Activation";
		}

		internal string ActivationCode
		{
			get { return txtActivationCode.Text.Trim(); }
			set { txtActivationCode.Text = value; }
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			ExportConnectorSettings.Instance.ActivationCode = ActivationCode;
			ExportConnectorSettings.Instance.Save();
			if (ExportConnectorSettings.Instance.CheckActivated())
			{
				XtraMessageBox.Show(@"The export connector is activated.", Text);
				DialogResult = DialogResult.OK;
			}
			else
				XtraMessageBox.Show(ExportConnectorSettings.Instance.ServerAnswer, Text);
		}
	}
}
