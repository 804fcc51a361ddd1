using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using CB_BookletSplitter_3._3;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using KofaxExpress;

namespace BookletSplitter.Tests
{
	/// <summary>
	/// Makes batch folders of scans, as the host stand-in reads them, and exports them. Each page
	/// carries its number as a black mark of 40 pixels a unit at its top, away from the demo stamp.
	/// </summary>
	internal static class Scans
	{
		internal const int Dpi = 50;
		// Two duplex sheets of an eight-page booklet, as scanned.
		internal static readonly string[] Booklet = { "8|1", "2|7", "6|3", "4|5" };
		internal static readonly string Root = Path.Combine(Path.GetTempPath(), "BookletSplitter.Tests");

		static Scans()
		{
			// Stored activation data goes to the tests' own folder.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
		}

		internal static string NewFolder()
		{
			return Directory.CreateDirectory(Path.Combine(Root, Guid.NewGuid().ToString("N"))).FullName;
		}

		/// <summary>One folder a document; "8|1" is an A3 sheet with page 8 on the left and 1 on the right, "9" an A4 page.</summary>
		internal static string Batch(params string[][] documents)
		{
			string batch = NewFolder();
			for (int d = 0; d < documents.Length; d++)
			{
				string document = Directory.CreateDirectory(Path.Combine(batch, d.ToString("D2"))).FullName;
				for (int i = 0; i < documents[d].Length; i++)
				{
					string[] ids = documents[d][i].Split('|');
					if (ids.Length == 2)
						Image(document, i, int.Parse(ids[0]), int.Parse(ids[1]), 42f, 29.7f, Dpi);
					else
						Image(document, i, int.Parse(ids[0]), -1, 21f, 29.7f, Dpi);
				}
			}
			return batch;
		}

		/// <param name="right">-1 for a page without a right half.</param>
		internal static void Image(string document, int index, int left, int right, float widthCm, float heightCm, int dpi)
		{
			int width = (int)Math.Round(widthCm * dpi / 2.54f), height = (int)Math.Round(heightCm * dpi / 2.54f);
			string fileName = Path.Combine(document, index.ToString("D3") + ".tif");
			using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
			{
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					graphics.Clear(Color.White);
					graphics.FillRectangle(Brushes.Black, 4, 4, 4 * left, 10);
					if (0 <= right)
						graphics.FillRectangle(Brushes.Black, width / 2 + 4, 4, 4 * right, 10);
				}
				bitmap.SetResolution(dpi, dpi);
				// System.Drawing may write no resolution: the file is written again through Tiff.
				bitmap.Save(fileName, ImageFormat.Tiff);
				Tiff tiff = new Tiff(fileName);
				tiff.Bitmap = bitmap;
				tiff.Description = "Scan";
				tiff.Save(fileName);
			}
		}

		/// <returns>The number marked on the page.</returns>
		internal static int PageId(string fileName)
		{
			Tiff tiff = new Tiff(fileName);
			using (Bitmap top = tiff.Bitmap.Clone(new Rectangle(0, 0, tiff.Bitmap.Width, 20), tiff.Bitmap.PixelFormat))
			{
				tiff.DisposeBitmap();
				return BitmapExt.BlankLevel(top) / 40;
			}
		}

		internal static SplitterSettings Settings()
		{
			SplitterSettings settings = SplitterSettings.Deserialize(ExportConnector.StringId, new MemoryStream());
			settings.Connector = RecordingConnector.ConnectorId;
			return settings;
		}

		/// <summary>Exports the batches in one release as the host does, through a connector given these settings.</summary>
		internal static void Export(SplitterSettings settings, params string[] batches)
		{
			ExportConnector connector = new ExportConnector();
			using (MemoryStream stream = new MemoryStream())
			{
				settings.Serialize(ExportConnector.StringId, stream);
				stream.Position = 0;
				connector.DeserializeSettings(stream);
			}
			RecordingConnector.Documents.Clear();
			Program.Export(connector, new KofaxExpress.Application(), Array.ConvertAll(batches, batch => (IBatch)new Batch(batch)));
		}

		/// <returns>Each released document's page numbers, as marked on them, joined with commas.</returns>
		internal static List<string> Released(SplitterSettings settings, params string[] batches)
		{
			Export(settings, batches);
			List<string> documents = new List<string>();
			foreach (List<RecordedPage> pages in RecordingConnector.Documents)
				documents.Add(string.Join(",", pages.ConvertAll(page => page.Id)));
			return documents;
		}
	}

	/// <summary>A released page: its numbers, and the number marked on it.</summary>
	internal class RecordedPage
	{
		internal int Number, SheetNumber, Id;
	}

	/// <summary>A multipage connector that keeps what it is given, read while the files exist.</summary>
	public class RecordingConnector : IReleaseScript2
	{
		internal static readonly Guid ConnectorId = new Guid("5b8f5f8e-1c7a-4c1e-9d38-2f4a1f0a7b11");
		internal static readonly List<List<RecordedPage>> Documents = new List<List<RecordedPage>>();

		public Guid Id { get { return ConnectorId; } }
		public string Name { get { return "Recording"; } }
		public string Description { get { return Name; } }
		public ReleaseMode WorkingMode { get { return ReleaseMode.MultipageConnector; } }
		public bool IsSupported(ReleaseMode mode) { return mode == WorkingMode; }
		public void DeserializeSettings(Stream input) { }
		public void SerializeSettings(Stream output) { }
		public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData) { }
		public void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData) { }
		public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData, IApplication licenseData) { return null; }
		public object StartBatch(IBatch batch) { return null; }

		public void Release(IDocument doc)
		{
			List<RecordedPage> pages = new List<RecordedPage>();
			for (int i = 1; i <= doc.PageCount; i++)
			{
				IPage page = doc.GetPage(i);
				pages.Add(new RecordedPage { Number = page.Number, SheetNumber = page.SheetNumber, Id = Scans.PageId(page.OutputFileName) });
			}
			Documents.Add(pages);
		}

		public object StartDocument(IDocument doc) { throw new NotSupportedException(); }
		public void Release(IPage page) { throw new NotSupportedException(); }
		public void EndDocument(IDocument doc, object handle, ReleaseResult result) { throw new NotSupportedException(); }
		public void EndBatch(IBatch batch, object handle, ReleaseResult result) { }
		public void EndRelease(object handle, ReleaseResult result) { }
	}
}
