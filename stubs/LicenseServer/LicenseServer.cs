// Stand-in for the maker's licence (activation) server, which cannot be had here. It always
// refuses: no activation code is ever confirmed, so the connector stays in demonstration mode.
using System;

namespace CB_BookletSplitter_3._3
{
	internal static class LicenseServer
	{
		/// <returns>The date until which the activation holds (DateTime.MaxValue: for good), or null when it is refused.</returns>
		internal static DateTime? Confirm(string product, string expressId, string activationCode, out string answer)
		{
			answer = "The licence server did not confirm the activation code of " + product + ".";
			return null;
		}
	}
}
