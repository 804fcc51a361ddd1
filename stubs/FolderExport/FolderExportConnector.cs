// Stand-in for the export connector that Booklet Splitter hands its pages to by default: a small
// single-page connector that copies each page's image file into a folder, its only setting. The
// connectors that come with Kofax Express cannot be had here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Kofax.Eclipse.Base;

namespace FolderExport
{
	public class FolderExportConnector : IReleaseScript2
	{
		private const string DefaultFolder = "Export";
		private string m_Folder = DefaultFolder;
		private int m_DocumentNumber;

		public Guid Id { get { return new Guid(((GuidAttribute)Attribute.GetCustomAttribute(GetType().Assembly, typeof(GuidAttribute))).Value); } }
		public string Name { get { return "Folder Export"; } }
		public string Description { get { return "Copies each page's image into a folder."; } }
		public ReleaseMode WorkingMode { get { return ReleaseMode.SinglePageConnector; } }
		public bool IsSupported(ReleaseMode mode) { return mode == WorkingMode; }

		/// <summary>A new connector gets an empty stream, and the folder Export in the current directory.</summary>
		public void DeserializeSettings(Stream input)
		{
			using (BinaryReader reader = new BinaryReader(input, Encoding.UTF8, true))
				try { m_Folder = reader.ReadString(); }
				catch (EndOfStreamException) { m_Folder = DefaultFolder; }
		}

		public void SerializeSettings(Stream output)
		{
			using (BinaryWriter writer = new BinaryWriter(output, Encoding.UTF8, true))
				writer.Write(m_Folder);
		}

		public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog { Description = "Folder the pages are copied into:", SelectedPath = Path.GetFullPath(m_Folder) })
				if (DialogResult.OK == dialog.ShowDialog())
					m_Folder = dialog.SelectedPath;
		}

		public void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData) { }

		public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData, IApplication licenseData)
		{
			Directory.CreateDirectory(m_Folder);
			return null;
		}

		public object StartBatch(IBatch batch) { return null; }

		public void Release(IDocument doc) { throw new Exception("Single-page connector is called like a multipage one: " + Name); }

		public object StartDocument(IDocument doc)
		{
			m_DocumentNumber = doc.Number;
			return null;
		}

		/// <summary>Copies the page as DOCUMENT-PAGE with the file's extension, both numbers four digits.</summary>
		public void Release(IPage page)
		{
			File.Copy(page.OutputFileName, Path.Combine(m_Folder, String.Format("{0:D4}-{1:D4}{2}", m_DocumentNumber, page.Number, Path.GetExtension(page.OutputFileName))), true);
		}

		public void EndDocument(IDocument doc, object handle, ReleaseResult result) { }
		public void EndBatch(IBatch batch, object handle, ReleaseResult result) { }
		public void EndRelease(object handle, ReleaseResult result) { }
	}
}
