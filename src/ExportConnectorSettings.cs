using System;
using System.IO;

namespace CB_BookletSplitter_3._3
{
	/// <summary>
	/// The connector's licence state, kept under its StringId: the host's identity and licence, and
	/// the activation code, which is stored in a plain file in the user's application-data folder.
	/// Only the maker's licence server confirms an activation.
	/// </summary>
	internal class ExportConnectorSettings
	{
		internal static ExportConnectorSettings Instance { get; private set; }
		internal static event EventHandler Activated;
		internal static event EventHandler Expired;

		private readonly string m_StringId;
		private readonly string m_FileName;
		// The licence server's last answer: the end of the activation, or null when it refused.
		private DateTime? m_ActivatedUntil;

		private ExportConnectorSettings(string stringId, string serialNumber, int licenseLevel)
		{
			m_StringId = stringId;
			m_FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), stringId + ".txt");
			ExpressId = serialNumber ?? String.Empty;
			ExpressActivated = 0 < licenseLevel;
			ActivationCode = File.Exists(m_FileName) ? File.ReadAllText(m_FileName).Trim() : String.Empty;
		}

		internal static void CreateInstance(string stringId, string serialNumber, int licenseLevel)
		{
			Instance = new ExportConnectorSettings(stringId, serialNumber, licenseLevel);
			Instance.CheckActivated();
		}

		internal string ExpressId { get; }
		internal bool ExpressActivated { get; }
		internal string ActivationCode { get; set; }
		internal string ServerAnswer { get; private set; }
		internal bool IsActivated { get { return m_ActivatedUntil.HasValue && DateTime.Now < m_ActivatedUntil.Value; } }
		// An activation with an end is a trial.
		internal bool IsExpiring { get { return m_ActivatedUntil.HasValue && DateTime.MaxValue != m_ActivatedUntil.Value; } }
		internal bool IsExpired { get { return IsExpiring && !IsActivated; } }

		internal void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(m_FileName));
			File.WriteAllText(m_FileName, ActivationCode);
		}

		/// <summary>
		/// Has the licence server confirm the stored activation code, and raises Activated or Expired
		/// when the state changes.
		/// </summary>
		internal bool CheckActivated()
		{
			bool wasActivated = IsActivated, wasExpired = IsExpired;
			string answer = @"No activation code is stored.";
			m_ActivatedUntil = String.IsNullOrEmpty(ActivationCode) ? null : LicenseServer.Confirm(m_StringId, ExpressId, ActivationCode, out answer);
			ServerAnswer = answer;
			if (IsActivated && !wasActivated)
				Activated?.Invoke(this, EventArgs.Empty);
			if (IsExpired && !wasExpired)
				Expired?.Invoke(this, EventArgs.Empty);
			return IsActivated;
		}
	}
}
