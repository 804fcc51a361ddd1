using System.Collections.Generic;

namespace CB_ProductInfo
{
	/// <summary>
	/// Implemented by the maker's products so that its tools can read each one's identity, version,
	/// host and files.
	/// </summary>
	public interface ICbProductInfo
	{
		IDictionary<string, string[]> ProductInfos(IDictionary<string, string[]> parameters);
	}
}
