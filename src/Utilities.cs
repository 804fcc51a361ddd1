using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using Kofax.Eclipse.Base;

namespace CB_BookletSplitter_3._3
{
	internal static class Utilities
	{
		/// <returns>The number of images in the batch, all documents together.</returns>
		internal static int BatchPageCount(IBatch batch)
		{
			int count = 0;
			for (int i = 1; i <= batch.DocumentCount; i++)
				count += batch.GetDocument(i).PageCount;
			return count;
		}

		/// <summary>
		/// The export connectors installed beside this one, as the host finds them: every public class
		/// implementing IReleaseScript2 in the DLLs of this connector's folder, except the one named
		/// stringId.
		/// </summary>
		internal static List<ConnectorInfo> LoadConnectorInfo(string stringId)
		{
			List<ConnectorInfo> connectors = new List<ConnectorInfo>();
			foreach (string fileName in Directory.GetFiles(Path.GetDirectoryName(typeof(Utilities).Assembly.Location), "*.dll"))
			{
				Type[] types;
				// Native DLLs and assemblies whose references are missing hold no connector.
				try { types = Assembly.LoadFrom(fileName).GetExportedTypes(); }
				catch (Exception) { continue; }
				foreach (Type type in types)
					if (type.IsClass && !type.IsAbstract && typeof(IReleaseScript2).IsAssignableFrom(type) && null != type.GetConstructor(Type.EmptyTypes))
					{
						IReleaseScript2 connector = (IReleaseScript2)Activator.CreateInstance(type);
						if (connector.Name != stringId)
							connectors.Add(new ConnectorInfo(connector.Id, connector.Name, type));
					}
			}
			return connectors;
		}

		/// <summary>
		/// Creates the installed connector whose Id is guid and hands it its stored settings, an
		/// empty stream when it has none yet.
		/// </summary>
		internal static IReleaseScript2 DeserializeConnector(Guid guid, IDictionary<Guid, byte[]> settings)
		{
			foreach (ConnectorInfo ci in LoadConnectorInfo(ExportConnector.StringId))
				if (ci.Guid == guid)
				{
					IReleaseScript2 connector = (IReleaseScript2)Activator.CreateInstance(ci.Type);
					byte[] data;
					using (MemoryStream input = new MemoryStream(settings.TryGetValue(guid, out data) ? data : new byte[0]))
						connector.DeserializeSettings(input);
					return connector;
				}
			throw new Exception(String.Format(@"The selected export connector is not installed: {0}", guid));
		}

		/// <summary>
		/// Stores the connector's settings under its Id in a new dictionary, so that the one the
		/// caller was given stays as it was.
		/// </summary>
		internal static void SerializeConnector(IReleaseScript2 connector, ref IDictionary<Guid, byte[]> settings)
		{
			using (MemoryStream output = new MemoryStream())
			{
				connector.SerializeSettings(output);
				settings = new Dictionary<Guid, byte[]>(settings) { [connector.Id] = output.ToArray() };
			}
		}

		/// <summary>Sizes are edited in centimetres in a metric region, in inches elsewhere.</summary>
		internal static float LocalToCm(decimal local)
		{
			return RegionInfo.CurrentRegion.IsMetric ? (float)local : (float)local * 2.54f;
		}

		internal static decimal CmToLocal(float cm)
		{
			return Math.Round((decimal)(RegionInfo.CurrentRegion.IsMetric ? cm : cm / 2.54f), 2);
		}

		internal static string GetAssemblyVersion(Type type)
		{
			return type.Assembly.GetName().Version.ToString();
		}

		/// <returns>The host's licence level, 0 when the host itself is not licensed.</returns>
		internal static int LicenseLevel(IApplication application)
		{
			return application.LicenseLevel;
		}
	}
}
