using System;

namespace CB_BookletSplitter_3._3
{
	/// <summary>
	/// An installed export connector as the setup dialog lists it: the combo box shows its Name.
	/// </summary>
	internal class ConnectorInfo
	{
		internal ConnectorInfo(Guid guid, string name, Type type)
		{
			Guid = guid;
			Name = name;
			Type = type;
		}

		internal Guid Guid { get; }
		internal string Name { get; }
		internal Type Type { get; }

		public override string ToString() { return Name; }
	}
}
