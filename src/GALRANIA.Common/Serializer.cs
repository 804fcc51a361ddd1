using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GALRANIA.Common
{
	/// <summary>Writes settings to the host's stream, and leaves the stream open.</summary>
	public class Serializer : BinaryWriter
	{
		public Serializer(Stream output) : base(output, Encoding.UTF8, true) { }

		public void Write(Guid value) { Write(value.ToByteArray()); }

		/// <summary>Each connector's Id and its serialized settings.</summary>
		public void WriteConnectorSettings(IDictionary<Guid, byte[]> settings)
		{
			Write(settings.Count);
			foreach (KeyValuePair<Guid, byte[]> setting in settings)
			{
				Write(setting.Key);
				Write(setting.Value.Length);
				Write(setting.Value);
			}
		}
	}

	/// <summary>Reads what Serializer wrote; a short stream throws.</summary>
	public class Deserializer : BinaryReader
	{
		public Deserializer(Stream input) : base(input, Encoding.UTF8, true) { }

		public Guid ReadGuid() { return new Guid(ReadExactly(16)); }

		public IDictionary<Guid, byte[]> ReadConnectorSettings()
		{
			IDictionary<Guid, byte[]> settings = new Dictionary<Guid, byte[]>();
			for (int count = ReadInt32(); 0 < count; count--)
			{
				Guid id = ReadGuid();
				settings[id] = ReadExactly(ReadInt32());
			}
			return settings;
		}

		private byte[] ReadExactly(int count)
		{
			byte[] bytes = ReadBytes(count);
			if (bytes.Length != count)
				throw new EndOfStreamException();
			return bytes;
		}
	}
}
