// Stand-in for the host program, Kofax Express, which no registry serves. It does the host's part
// for the Booklet Splitter export connector and nothing more: it creates the connector, hands it
// its stored settings, and either opens its setup and stores the settings again, or releases one
// batch made from a folder of TIFF files, printing each step and the error the connector raised.
//   KofaxExpress setup SETTINGS
//   KofaxExpress export SETTINGS BATCHFOLDER
// Each sub-folder of BATCHFOLDER is a document, each .tif in it a page, both in name order; pages
// 1-2, 3-4, ... of a document share a sheet number, as a duplex scanner gives them. The host's
// serial number and licence level come from EXPRESS_SERIAL_NUMBER and EXPRESS_LICENSE_LEVEL.
using System;
using System.Collections.Generic;
using System.IO;
using CB_BookletSplitter_3._3;
using Kofax.Eclipse.Base;

namespace KofaxExpress
{
	internal static class Program
	{
		[STAThread]
		private static int Main(string[] args)
		{
			if (!(2 == args.Length && "setup" == args[0] || 3 == args.Length && "export" == args[0]))
			{
				Console.Error.WriteLine("usage: KofaxExpress setup SETTINGS | KofaxExpress export SETTINGS BATCHFOLDER");
				return 2;
			}
			try
			{
				IReleaseScript2 connector = new ExportConnector();
				Step("DeserializeSettings");
				using (Stream input = File.Exists(args[1]) ? File.OpenRead(args[1]) : (Stream)new MemoryStream())
					connector.DeserializeSettings(input);
				if ("export" == args[0])
					Export(connector, new Application(), new Batch(args[2]));
				else
				{
					Step("Setup");
					connector.Setup(new List<IExporter>(), null, new Dictionary<string, string>(), new Application());
					Step("SerializeSettings");
					using (Stream output = File.Create(args[1]))
						connector.SerializeSettings(output);
				}
				return 0;
			}
			catch (Exception e)
			{
				Console.WriteLine("Error: " + e.Message);
				return 1;
			}
		}

		/// <summary>Releases the batches in one release as the host does, ending each batch and the release with the result it saw.</summary>
		internal static void Export(IReleaseScript2 connector, IApplication application, params IBatch[] batches)
		{
			Step(String.Format("{0}: {1}", connector.Name, connector.Description));
			if (!connector.IsSupported(ReleaseMode.MultipageConnector))
				throw new Exception("This host releases through multipage connectors only.");
			IList<IExporter> exporters = new List<IExporter>();
			Step("CustomizeSettings");
			connector.CustomizeSettings(exporters, null, application);
			Step("StartRelease");
			object releaseHandle = connector.StartRelease(exporters, new IIndexField[0], new Dictionary<string, string>(), application);
			ReleaseResult result = ReleaseResult.NoError;
			try
			{
				foreach (IBatch batch in batches)
				{
					Step(String.Format("StartBatch {0}: {1} documents", batch.Name, batch.DocumentCount));
					object batchHandle = connector.StartBatch(batch);
					try
					{
						for (int i = 1; i <= batch.DocumentCount; i++)
						{
							Step(String.Format("Release document {0}: {1} images", i, batch.GetDocument(i).PageCount));
							connector.Release(batch.GetDocument(i));
						}
					}
					catch { result = ReleaseResult.InternalError; throw; }
					finally
					{
						Step("EndBatch " + result);
						connector.EndBatch(batch, batchHandle, result);
					}
				}
			}
			catch { result = ReleaseResult.InternalError; throw; }
			finally
			{
				Step("EndRelease " + result);
				connector.EndRelease(releaseHandle, result);
			}
		}

		private static void Step(string text) { Console.WriteLine(text); }
	}

	internal class Application : IApplication
	{
		public string SerialNumber { get { return Environment.GetEnvironmentVariable("EXPRESS_SERIAL_NUMBER") ?? String.Empty; } }

		public int LicenseLevel
		{
			get
			{
				int level;
				return int.TryParse(Environment.GetEnvironmentVariable("EXPRESS_LICENSE_LEVEL"), out level) ? level : 0;
			}
		}
	}

	internal class Batch : IBatch
	{
		private readonly List<Document> m_Documents = new List<Document>();

		internal Batch(string folder)
		{
			Name = Path.GetFileName(Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar));
			string[] documents = Directory.GetDirectories(folder);
			Array.Sort(documents, StringComparer.Ordinal);
			foreach (string document in documents)
				m_Documents.Add(new Document(m_Documents.Count + 1, document));
		}

		public string Name { get; }
		public int DocumentCount { get { return m_Documents.Count; } }
		public IDocument GetDocument(int documentNumber) { return m_Documents[documentNumber - 1]; }
	}

	/// <summary>A scanned document; it has no index fields.</summary>
	internal class Document : IDocument
	{
		private readonly List<Page> m_Pages = new List<Page>();

		internal Document(int number, string folder)
		{
			Number = number;
			CreationDateTime = Directory.GetCreationTime(folder);
			string[] pages = Directory.GetFiles(folder, "*.tif");
			Array.Sort(pages, StringComparer.Ordinal);
			foreach (string page in pages)
				m_Pages.Add(new Page(m_Pages.Count + 1, m_Pages.Count / 2 + 1, Path.GetFullPath(page)));
		}

		public int Number { get; }
		public DateTime CreationDateTime { get; }
		public int IndexDataCount { get { return 0; } }
		public Guid GetIndexDataId(int position) { throw new ArgumentOutOfRangeException("position"); }
		public string GetIndexDataLabel(int position) { throw new ArgumentOutOfRangeException("position"); }
		public string GetIndexDataValue(int position) { throw new ArgumentOutOfRangeException("position"); }
		public string GetIndexDataValue(string label) { return null; }
		public int PageCount { get { return m_Pages.Count; } }
		public IPage GetPage(int pageNumber) { return m_Pages[pageNumber - 1]; }
	}

	internal class Page : IPageEx
	{
		internal Page(int number, int sheetNumber, string fileName)
		{
			Number = number;
			SheetNumber = sheetNumber;
			OutputFileName = fileName;
			CreationDateTime = File.GetCreationTime(fileName);
		}

		public int Number { get; }
		public int SheetNumber { get; }
		public DateTime CreationDateTime { get; }
		public string OutputFileName { get; }
		public IDictionary<string, string> Properties { get; } = new Dictionary<string, string>();
	}
}
