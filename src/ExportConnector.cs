/*
 * Wraps another export connector and, while releasing a batch, replaces chosen documents by views
 * in which each qualifying image is cut into two halves. The halves are reordered as a booklet,
 * sheets and pages are renumbered, and cover or blank halves are optionally dropped before the
 * result is forwarded to the wrapped connector. StartRelease reads the activation state and opens
 * the temporary directory, StartBatch applies the demonstration limits and resets the per-batch
 * counters, and Release builds one SplitDocument per document. EndRelease closes the temporary
 * directory. The wrapped connector is only assigned in CustomizeSettings, and StartRelease,
 * StartBatch, Release and EndBatch all call it.
 */
using CB.Common;
using GALRANIA.Common;

namespace CB_BookletSplitter_3._3
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	using DevExpress.LookAndFeel;

	using Kofax.Eclipse.Base;

	using CB_BookletSplitter_3._3.Dialogs;

	using Exception = System.Exception;
	using Object = System.Object;
	using Stream = System.IO.Stream;

	/// <summary>
	/// Splits selected images' content and exports both parts.
	/// </summary>
	public class ExportConnector : IReleaseScript2, IReleaseScript, CB_ProductInfo.ICbProductInfo
	{
		/// <summary>
		/// Key under which settings are serialized, the license settings instance is created and
		/// the temporary directory is opened.
		/// </summary>
		internal static string StringId { get { return "Booklet Splitter"; } }


		/// <summary>
		/// Demonstration limits: when not activated, StartBatch rejects a batch with 11 or more
		/// documents or 101 or more images.
		/// </summary>
		private const int MaxiDocuments = 10;
		private const int MaxiPages = 100;
		/// <summary>
		/// Set in StartRelease; when false, StartBatch applies the demonstration checks and every
		/// split half is stamped, since SplitHorizontal receives !m_Activated.
		/// </summary>
		private bool m_Activated;
		private SplitterSettings m_Settings;

		#region IReleaseScript2 Members

		/// <summary>
		/// Taken from the assembly-level GuidAttribute; GetCustomAttribute returns null when the
		/// attribute is absent, so reading Value then throws.
		/// </summary>
		public Guid Id { get { return new Guid(((GuidAttribute) Attribute.GetCustomAttribute(Assembly.GetAssembly(GetType()), typeof (GuidAttribute), false)).Value); } }
		public string Name { get { return StringId; } }
		public string Description { get { return @"Split selected images as a book and export through the selected connector."; } }

		public ReleaseMode WorkingMode { get { return ReleaseMode.MultipageConnector; } }

		public bool IsSupported(ReleaseMode mode)
		{
			return (mode == WorkingMode);
		}

		public void DeserializeSettings(Stream input)
		{
			// m_Settings is assigned only here; Serialize, Setup, StartBatch and Release all read
			// it, so this must run first.
			m_Settings = SplitterSettings.Deserialize(StringId, input);
		}

		public void SerializeSettings(Stream output)
		{
			m_Settings.Serialize(StringId, output);
		}

		/// <returns>Expected result (handle) is ignored!</returns>
		public Object StartBatch(IBatch batch)
		{
			if (!m_Activated)
			{
				string LogText = ExportConnectorSettings.Instance.IsExpired ? "Your Activation Code has expired. " : "";
				// Either limit is enough to reject: 11 documents of 1 image each fails, and so
				// does 1 document of 101 images.
				if (MaxiDocuments < batch.DocumentCount || MaxiPages < Utilities.BatchPageCount(batch))
				{
					string Expired = @"You are currently running in demonstration mode, only batches containing up to " + MaxiDocuments +
						" documents or a total of " + MaxiPages + " images can be exported." + Environment.NewLine +
						@"Please delete some documents or images and try again.";
					// The activation hint is added only when an ExpressId is set.
					Expired += String.IsNullOrEmpty(ExportConnectorSettings.Instance.ExpressId) ? "" : Environment.NewLine + @"To switch the selected export connector to production mode, click 'Activate...' in the export setup dialog.";
					throw new Exception(LogText + Expired);
				}
				string question = String.Format(@"Do you want to export batch {0}?", batch.Name);
				// The confirmation prompt appears only when an ActivationCode is set; any answer
				// other than Yes aborts the batch by throwing.
				if (!String.IsNullOrEmpty(ExportConnectorSettings.Instance.ActivationCode) && DialogResult.Yes != SupraMessageBox.Show(UserLookAndFeel.Default, LogText + @"You are currently running in demonstration mode, a stamp may be applied to some or all images." + Environment.NewLine + Environment.NewLine + question, Name))
					throw new Exception(@"Export cancelled by user.");
			}

			// Per-batch counters are reset here, so each batch has its own first book.
			m_FirstOfBatch = true;
			// Zero means the first sheet handed out in the batch gets number 1, because
			// SplitDocument increments before assigning.
			m_SheetNumber = 0;
			m_SelectedDocuments = null;
			if (SplitterSettings.SelectionType.List == m_Settings.DocumentSelection)
			{
				// An unreadable document list becomes an empty list, so the batch still exports
				// but no document is split.
				try { m_SelectedDocuments = NumberList.Evaluate(m_Settings.DocumentList, batch.DocumentCount); }
				catch (InvalidListException) { m_SelectedDocuments = new List<int>(); }
			}
			// In setup mode the wrapped connector never sees the batch and a null handle is
			// returned; EndBatch follows the same rule.
			return m_Settings.ShowSegments ? null : m_SubConnector.StartBatch(batch);
		}

		public void Release(IDocument nullFieldDocument)
		{
			IDocument doc = new NoNullFieldDocument(nullFieldDocument);
			IDocument split = doc;
			// FirstBook keeps splitting documents only until some image has been split, because
			// SplitDocument clears m_FirstOfBatch through its ref parameter. List matches the
			// document's 1-based number.
			if (SplitterSettings.SelectionType.All == m_Settings.DocumentSelection
				|| SplitterSettings.SelectionType.FirstBook == m_Settings.DocumentSelection && m_FirstOfBatch
				|| SplitterSettings.SelectionType.List == m_Settings.DocumentSelection && m_SelectedDocuments.Contains(doc.Number)) {
				// Both counters are passed by ref so the first-book flag and the sheet numbering
				// carry on from one document to the next.
				split = new SplitDocument(ref m_FirstOfBatch, ref m_SheetNumber, doc,
					m_Settings.ImageSelection, m_Settings.ImageList,
					m_Settings.OfSize, m_Settings.MinimumCm, m_Settings.MaximumCm,
					m_Settings.OfResolution, m_Settings.Resolution,
					m_Settings.InsertNext, m_Settings.InsertBeforeMiddle,
					m_Activated, m_Settings.DeleteCover, m_Settings.DeleteBlanks, m_Settings.BlankLevel);
			}
			// A document whose pages were all removed by cover or blank deletion is not forwarded.
			if (!m_Settings.ShowSegments && 0 < split.PageCount)
			{
				if (m_SubConnector.WorkingMode == ReleaseMode.MultipageConnector)
					m_SubConnector.Release(split);
				else
				{
					Object handle = null;
					// The result starts as InternalError so that EndDocument, run in the finally
					// block, reports a failure if StartDocument or any page release throws. It
					// becomes NoError only after every page has been released.
					ReleaseResult result = ReleaseResult.InternalError;
					try
					{
						handle = m_SubConnector.StartDocument(split);
						for (int i = 1; i <= split.PageCount; i++)
							m_SubConnector.Release(split.GetPage(i));
						result = ReleaseResult.NoError;
					}
					finally { m_SubConnector.EndDocument(split, handle, result); }
				}
			}
		}

		/// <summary>
		/// WorkingMode is multipage, so these single-page entry points throw when called.
		/// </summary>
		public Object StartDocument(IDocument doc) { throw new Exception(String.Format(@"Multipage connector is called like a single-page one: {0}", Name)); }
		public void Release(IPage page) { throw new Exception(String.Format(@"Multipage connector is called like a single-page one: {0}", Name)); }
		public void EndDocument(IDocument doc, Object handle, ReleaseResult result) { throw new Exception(String.Format(@"Multipage connector is called like a single-page one: {0}", Name)); }

		public void EndBatch(IBatch batch, Object handle, ReleaseResult result)
		{
			// In setup mode a successful batch opens BlankSizeDialog on the temporary files with
			// the current blank level, then throws so the batch is not marked as exported. A
			// failed batch does nothing.
			if (!m_Settings.ShowSegments)
				m_SubConnector.EndBatch(batch, handle, result);
			else if (ReleaseResult.NoError == result)
			{
				using (BlankSizeDialog dialog = new BlankSizeDialog(TempDirectory.Path, m_Settings.BlankLevel))
					dialog.ShowDialog();
				throw new Exception(
					@"In the export connector setup, 'Export Mode' is set to 'Setup'." + Environment.NewLine +
					@"This helps you define the maximum blank segment content level." + Environment.NewLine +
					@"To export batches, set this option to 'Production'.");
			}
		}

		public void EndRelease(Object handle, ReleaseResult result)
		{
			// The finally block closes the temporary directory even when the wrapped EndRelease
			// throws. The null check covers the case where CustomizeSettings never ran.
			try
			{
				if (!m_Settings.ShowSegments && m_SubConnector != null)
					m_SubConnector.EndRelease(handle, result);
			}
			finally { TempDirectory.Close(); }
		}

		public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
		{
			m_Settings.Setup(StringId, exporters, job, releaseData, licenseData);
		}

		public void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData)
		{
			m_SubConnector = null;
			// The wrapped connector is rebuilt from the stored connector identity and its
			// serialized settings, then customizes itself.
			m_SubConnector = Utilities.DeserializeConnector(m_Settings.Connector, m_Settings.ConnectorSettings);
			m_SubConnector.CustomizeSettings(exporters, job, licenseData);
		}

		/// <returns>Expected result (handle) is ignored!</returns>
		public Object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData, IApplication licenseData)
		{
			// The license instance must exist before CheckActivated and StartBatch read it. The
			// temporary directory must be open before any SplitDocument writes its halves there.
			ExportConnectorSettings.CreateInstance(StringId, licenseData.SerialNumber, Utilities.LicenseLevel(licenseData));
			m_Activated = ExportConnectorSettings.Instance.CheckActivated();
			TempDirectory.Open(StringId, 889999999);
			return m_SubConnector.StartRelease(exporters, indexFields, releaseData, licenseData);
		}

		#endregion IReleaseScript2 Members

		#region IReleaseScript Members obsolete

		/// <summary>
		/// These version 1.0 entry points always throw.
		/// </summary>
		public void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData) { throw new Exception("Obsolete method is called: Setup() v1.0"); }
		/// <returns>Expected result (handle) is ignored!</returns>
		public Object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData) { throw new Exception("Obsolete method is called: StartRelease() v1.0"); }

		#endregion IReleaseScript Members obsolete

		#region ICbProductInfo Members

		public IDictionary<string, string[]> ProductInfos(IDictionary<string, string[]> parameters)
		{
			IDictionary<string, string[]> productInfos = new Dictionary<string, string[]>();
			// Describes the product; the version comes from the assembly name.
			productInfos.Add(@"CB.Id", new[] { @"0", Id.ToString(), Name, StringId, Assembly.GetAssembly(GetType()).GetName().Version.ToString(), @"Kofax Express,Export Connectors", @"Kofax Express,3.3" });
			productInfos.Add(@"CB.Exp.Bin.DelIfLast", new[] { @"CB_ProductInfo.dll" });
			return productInfos;
		}

		#endregion ICbProductInfo Members

		// handle of export connector
		private IReleaseScript2 m_SubConnector;
		// batch counters
		private bool m_FirstOfBatch;
		/// <summary>
		/// Running batch-wide sheet counter; StartBatch resets it to zero and SplitDocument
		/// advances it.
		/// </summary>
		private int m_SheetNumber;
		/// <summary>
		/// Null unless document selection is List; it then holds the 1-based numbers to split.
		/// </summary>
		private List<int> m_SelectedDocuments;
	} // class ExportConnector



	/// <summary>
	/// Each image is one page, except splitted images.
	/// Every time the sheet number changes, the counter is set to 1,
	/// until a non-splitted is selected.
	/// Every non-empty, non-splitted image increments the sheet number.
	/// </summary>
	internal class Page : IPageEx, IPage
	{
		/// <summary>
		/// Mutable because SplitDocument renumbers pages 1..n after all insertions and removals.
		/// </summary>
		private int m_Number;
		/// <summary>
		/// True only for halves produced by a split; only these are checked against the blank
		/// level.
		/// </summary>
		internal readonly bool Split;
		/// <summary>
		/// Starts as the source image's sheet number, which the booklet-ordering code compares.
		/// SplitDocument then overwrites it with the batch-wide sheet number.
		/// </summary>
		private int m_SheetNumber;
		private readonly DateTime m_CreationDateTime;
		private readonly string m_OutputFileName;
		private readonly IDictionary<string, string> m_Properties;

		internal Page(int pageNumber, bool split, int sheetNumber, DateTime creationDateTime, string outputFileName, IDictionary<string, string> properties)
		{
			m_Number = pageNumber;
			Split = split;
			m_SheetNumber = sheetNumber;
			m_CreationDateTime = creationDateTime;
			m_OutputFileName = outputFileName;
			m_Properties = properties;
		}

		#region IPage Members

		public int Number { get { return m_Number; } set { m_Number = value; } }
		public int SheetNumber { get { return m_SheetNumber; } set { m_SheetNumber = value; } }
		public DateTime CreationDateTime { get { return m_CreationDateTime; } }
		public string OutputFileName { get { return m_OutputFileName; } }
		public IDictionary<string, string> Properties { get { return m_Properties; } }

		#endregion IPage Members
	} // class Page

	/// <summary>
	/// Each image is one page, except splitted images.
	/// </summary>
	internal class SplitDocument : IDocument
	{
		internal SplitDocument(ref bool firstOfBatch, ref int batchSheetNumber, IDocument document,
			SplitterSettings.SelectionType imageSelection, string imageList,
			bool ofSize, SizeF minimumCm, SizeF maximumCm,
			bool ofResolution, int resolution, bool insertNext, bool insertBeforeMiddle,
			bool activated, bool[] dropCover, bool deleteBlanks, int blankLevel)
		{
			// Passed as firstOfDoc, so FirstBook image selection limits splitting to the
			// document's first run of split images.
			bool first = true;
			m_Document = document;
			m_Page = new List<Page>();
			// -1 never equals a real sheet number, so the first split image always counts as a
			// sheet change and its halves are swapped.
			m_SheetNumber = -1;

			List<int> selectedImages = null;
			if (SplitterSettings.SelectionType.List == imageSelection)
			{
				try { selectedImages = NumberList.Evaluate(imageList, document.PageCount); }
				catch (InvalidListException) { selectedImages = new List<int>(); }
			}
			// Uses the non-short-circuit &, so the insert-before-middle variant runs only when
			// both flags are true.
			if (insertNext & insertBeforeMiddle)
				SplitInsertBeforeMiddle(ref firstOfBatch, document, imageSelection,
					ofSize, minimumCm, maximumCm, ofResolution, resolution,
					activated, dropCover, deleteBlanks, first, selectedImages);
			else
				Split(ref firstOfBatch, document, imageSelection,
					ofSize, minimumCm, maximumCm, ofResolution, resolution,
					insertNext, insertBeforeMiddle, activated, dropCover, deleteBlanks, first, selectedImages);

			int lastSheetNumber = -1;
			int counter = 0;
			foreach (Page page in m_Page)
			{
				// A new batch sheet starts when the source sheet changes or when two pages already
				// share the current one. Example: halves A,B,C,D all from source sheet 5 become
				// sheets 1,1,2,2, so each pair of output pages forms one sheet.
				if (lastSheetNumber != page.SheetNumber || 2 <= counter)
				{
					lastSheetNumber = page.SheetNumber;
					counter = 1;
					page.SheetNumber = ++batchSheetNumber;
				}
				else
				{
					counter++;
					page.SheetNumber = batchSheetNumber;
				}
			}

			// Runs after sheet numbering, so dropping blank halves leaves gaps rather than
			// shifting sheet numbers.
			if (deleteBlanks)
			{
				List<Page> pages = new List<Page>();
				foreach (Page page in m_Page)
				{
					bool deleteBlank = false;
					if (page.Split)
					{
						using (StreamReader reader = new StreamReader(page.OutputFileName + ".txt"))
							deleteBlank = blankLevel >= (int)(Convert.ToDouble(reader.ReadLine()) + 0.5);
					}
					if (!deleteBlank)
						pages.Add(page);
				}
				m_Page = pages;
			}
			for (int i = 1; i <= m_Page.Count; i++)
				m_Page[i - 1].Number = i;
		}

		private void Split(ref bool firstOfBatch, IDocument document,
			SplitterSettings.SelectionType imageSelection, bool ofSize, SizeF minimumCm, SizeF maximumCm,
			bool ofResolution, int resolution, bool insertNext, bool insertBeforeMiddle,
			bool activated, bool[] dropCover, bool deleteBlanks, bool firstOfDoc, List<int> selectedImages)
		{
			// insertAt is where the next page goes. bookBegins is the m_Page index where the
			// current run of consecutive split images (a book) starts, or -1 when no run is open.
			int insertAt = 0;
			int bookBegins = -1;

			bool wasSplitted = false;
			for (int pageNumber = 1; pageNumber <= document.PageCount; pageNumber++)
			{
				IPage page = document.GetPage(pageNumber);
				Tiff tiff = new Tiff(page.OutputFileName);
				bool selected = false;
				if (SplitterSettings.SelectionType.All == imageSelection
					|| SplitterSettings.SelectionType.FirstBook == imageSelection && firstOfDoc
					|| SplitterSettings.SelectionType.List == imageSelection && selectedImages.Contains(pageNumber))
				{
					// Only images wider than this width in centimetres are split. The optional
					// size range and exact resolution checks can then still exclude them.
					if (6.502400000000001 < tiff.SizeCm.Width)
					{
						selected = true;
						if (ofSize)
							selected = minimumCm.Height <= tiff.SizeCm.Height && tiff.SizeCm.Height <= maximumCm.Height && minimumCm.Width <= tiff.SizeCm.Width && tiff.SizeCm.Width <= maximumCm.Width;
						if (selected && ofResolution)
							selected = resolution == tiff.Resolution;
					}
				}
				if (selected)
				{
					// Once any image is split, FirstBook document selection stops for the rest of
					// the batch.
					firstOfBatch = false;
					// A split image that does not follow another split image starts a new book at
					// the end of the list.
					if (!wasSplitted)
						insertAt = m_Page.Count;
					if (-1 == bookBegins)
						bookBegins = m_Page.Count;
					// When the source sheet differs from the previous image's, the second segment
					// is placed first.
					bool swap = !(m_SheetNumber == page.SheetNumber);
					m_SheetNumber = page.SheetNumber;
					// main split
					string[] fileName = new string[2];
					for (int i = 0; i < fileName.Length; i++)
						fileName[i] = TempDirectory.NewShortFileName(".tif");
					SplitHorizontal(tiff, !activated, fileName, deleteBlanks ? m_SaveDeleteInfo : m_DontSaveDeleteInfo);
					// The first half advances insertAt and the second does not, so halves nest.
					// Splitting X then Y from index 0 gives X1,X2, then X1,Y1,Y2,X2: first halves
					// in scan order, second halves reversed.
					m_Page.Insert(insertAt++, new Page(page.Number, true, page.SheetNumber,
						page.CreationDateTime, swap ? fileName[1] : fileName[0], PageProperties(page)));
					m_Page.Insert(insertAt, new Page(page.Number, true, page.SheetNumber,
						page.CreationDateTime, swap ? fileName[0] : fileName[1], PageProperties(page)));
				}
				else
				{
					// An unsplit image closes the open book. Covers removed in front of insertAt
					// shift it back by the returned count.
					insertAt -= DeleteCoverPagesOfLastBook(bookBegins, dropCover);
					if (-1 != bookBegins)
					{
						// After the first book ends, FirstBook image selection splits nothing more
						// in this document.
						firstOfDoc = false;
						bookBegins = -1;
					}
					m_SheetNumber = page.SheetNumber;
					// With insertNext, the unsplit image goes to insertAt, which after a book is
					// just behind its first halves. Otherwise it is appended and insertAt moves to
					// the end.
					if (insertNext)
						m_Page.Insert(insertAt++, new Page(page.Number, false, page.SheetNumber, page.CreationDateTime, page.OutputFileName, PageProperties(page)));
					else
					{
						m_Page.Add(new Page(page.Number, false, page.SheetNumber, page.CreationDateTime, page.OutputFileName, PageProperties(page)));
						insertAt = m_Page.Count;
					}
				}
				tiff.DisposeBitmap();
				wasSplitted = selected;
			} // for pages
			// Closes a book that runs to the end of the document.
			DeleteCoverPagesOfLastBook(bookBegins, dropCover);
		}

		private void SplitInsertBeforeMiddle(ref bool firstOfBatch, IDocument document,
			SplitterSettings.SelectionType imageSelection, bool ofSize, SizeF minimumCm, SizeF maximumCm,
			bool ofResolution, int resolution,
			bool activated, bool[] dropCover, bool deleteBlanks, bool firstOfDoc, List<int> selectedImages)
		{
			// Unlike Split, insertAt never jumps to the end and bookBegins is set only once.
			// Unsplit images are therefore inserted at the current point, and covers are evaluated
			// once, from the first split image to the end of the list.
			int insertAt = 0;
			int bookBegins = -1;

			for (int pageNumber = 1; pageNumber <= document.PageCount; pageNumber++)
			{
				IPage page = document.GetPage(pageNumber);
				Tiff tiff = null;
				bool selected = false;
				if (SplitterSettings.SelectionType.All == imageSelection
					|| SplitterSettings.SelectionType.FirstBook == imageSelection && firstOfDoc
					|| SplitterSettings.SelectionType.List == imageSelection && selectedImages.Contains(pageNumber))
				{
					// The image is loaded only for candidates, so tiff stays null for the others
					// and disposal is guarded.
					tiff = new Tiff(page.OutputFileName);
					if (6.502400000000001 < tiff.SizeCm.Width)
					{
						selected = true;
						if (ofSize)
							selected = minimumCm.Height <= tiff.SizeCm.Height && tiff.SizeCm.Height <= maximumCm.Height && minimumCm.Width <= tiff.SizeCm.Width && tiff.SizeCm.Width <= maximumCm.Width;
						if (selected && ofResolution)
							selected = resolution == tiff.Resolution;
					}
				}
				if (!selected)
				{
					m_SheetNumber = page.SheetNumber;
					m_Page.Insert(insertAt++, new Page(page.Number, false, page.SheetNumber, page.CreationDateTime, page.OutputFileName, PageProperties(page)));
				}
				else
				{
					firstOfBatch = false;
					if (-1 == bookBegins)
						bookBegins = m_Page.Count;
					bool swap = !(m_SheetNumber == page.SheetNumber);
					m_SheetNumber = page.SheetNumber;
					// main split
					string[] fileName = new string[2];
					for (int i = 0; i < fileName.Length; i++)
						fileName[i] = TempDirectory.NewShortFileName(".tif");
					SplitHorizontal(tiff, !activated, fileName, deleteBlanks ? m_SaveDeleteInfo : m_DontSaveDeleteInfo);
					m_Page.Insert(insertAt++, new Page(page.Number, true, page.SheetNumber,
						page.CreationDateTime, swap ? fileName[1] : fileName[0], PageProperties(page)));
					m_Page.Insert(insertAt, new Page(page.Number, true, page.SheetNumber,
						page.CreationDateTime, swap ? fileName[0] : fileName[1], PageProperties(page)));
				}
				if (tiff != null)
					tiff.DisposeBitmap();
			} // for pages
			DeleteCoverPagesOfLastBook(bookBegins, dropCover);
		}

		/// <param name="tif">tif bitmap will be disposed but the files in fileName shouldn't already exist.</param>
		/// <param name="stamp">true: stamp the bitmap</param>
		/// <param name="saveDeleteInfo">true: save the blank percent info in a txt file named 'fileName[i].txt'</param>
		private static void SplitHorizontal(Tiff tif, bool stamp, string[] fileName, bool[] saveDeleteInfo)
		{
			Bitmap bitmap = tif.Bitmap;
			string description = tif.Description;
			int parts = fileName.Length;
			for (int i = 0; i < parts; i++)
			{
				if (!String.IsNullOrEmpty(fileName[i]))
				{
					// main split
					tif.SetBitmap(bitmap.HorizontalSegment(0f, 0f, 0f, 0f, parts, i, 0f), bitmap != tif.Bitmap);
					if (saveDeleteInfo[i])
						using (StreamWriter output = File.AppendText(fileName[i] + ".txt"))
							output.WriteLine(BitmapExt.BlankLevel(tif.Bitmap));
					if (stamp)
						tif.Bitmap = tif.Bitmap.Stamp();
					if (!String.IsNullOrEmpty(description))
						tif.Description = string.Format("Part {0}/{1} of {2}", i + 1, parts, description);
					tif.Save(fileName[i]);
				}
			}
			if (bitmap != tif.Bitmap)
				bitmap.Dispose();
		}

		private static IDictionary<string, string> PageProperties(IPage page) {
			IPageEx pageEx = page as IPageEx;
			// Pages that are not IPageEx get an empty property dictionary.
			return pageEx != null ? pageEx.Properties : new Dictionary<string, string>();
		}

		/// <returns>Deleted pages of the last book (0 if none were deleted)</returns>
		private int DeleteCoverPagesOfLastBook(int firstOfBook, bool[] dropCover)
		{
			int deleted = 0;
			if (-1 != firstOfBook)
			{
				int lastPageOfBook = m_Page.Count;
				// An inner cover exists only when the book has more than two pages and its first
				// two share a source sheet number.
				bool innerCoverExists = lastPageOfBook - firstOfBook > 2
					&& m_Page[firstOfBook].SheetNumber == m_Page[firstOfBook + 1].SheetNumber;
				// Pages are removed from the end first so the front indices stay valid. Only front
				// removals are counted, because the caller's insertAt lies after them. Example: a
				// 4-page book at index 0 with all flags set removes 3, 2, 1, 0 and returns 2.
				if (dropCover[3])
					m_Page.RemoveAt(lastPageOfBook - 1);
				if (innerCoverExists)
				{
					if (dropCover[2])
						m_Page.RemoveAt(lastPageOfBook - 2);
					if (dropCover[1])
					{
						m_Page.RemoveAt(firstOfBook + 1);
						deleted++;
					}
				}
				if (dropCover[0])
				{
					m_Page.RemoveAt(firstOfBook);
					deleted++;
				}
			}
			return deleted;
		}
		#region IDocument Members

		public int Number { get { return m_Document.Number; } }
		public DateTime CreationDateTime { get { return m_Document.CreationDateTime; } }
		public int IndexDataCount { get { return m_Document.IndexDataCount; } }
		public Guid GetIndexDataId(int position) { return m_Document.GetIndexDataId(position); }
		public string GetIndexDataLabel(int position) { return m_Document.GetIndexDataLabel(position); }
		public string GetIndexDataValue(int position) { return m_Document.GetIndexDataValue(position); }
		public string GetIndexDataValue(string label) { return m_Document.GetIndexDataValue(label); }
		/// <summary>
		/// Counts the reordered, filtered pages; GetPage is 1-based over the same list.
		/// </summary>
		public int PageCount { get { return m_Page.Count; } }
		public IPage GetPage(int pageNumber) { return m_Page[pageNumber - 1]; }

		#endregion IDocument Members

		// original document
		private readonly IDocument m_Document;
		// array of pages
		private readonly List<Page> m_Page;
		// batch variable
		private int m_SheetNumber;

		private readonly bool[] m_DontSaveDeleteInfo = { true, true };
		private readonly bool[] m_SaveDeleteInfo = { true, true };

	} // SplitDocument
} // CB_BookletSplitter_3._3
