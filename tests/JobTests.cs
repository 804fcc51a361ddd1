using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CB_BookletSplitter_3._3;
using FolderExport;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BookletSplitter.Tests
{
	/// <summary>One test a job of the connector, through the host stand-in where the host calls it.</summary>
	public class JobTests
	{
		/// <summary>
		/// Writes every field that differs from the defaults and reads it back, then reads
		/// hand-built version 0 and 1 streams.
		/// </summary>
		[Fact]
		public void SettingsRoundTripAndOlderVersionsLoad()
		{
			SplitterSettings settings = Scans.Settings();
			settings.DocumentSelection = SplitterSettings.SelectionType.List;
			settings.DocumentList = "1-3";
			settings.ImageSelection = SplitterSettings.SelectionType.FirstBook;
			settings.MinimumCm = new SizeF(1f, 2f);
			settings.DeleteCover = new[] { true, false, true, false };
			settings.BlankLevel = 77;
			settings.InsertBeforeMiddle = true;
			settings.ShowSegments = true;
			// The bytes go under whichever connector Scans.Settings() selected, and the Connector
			// asserts below show that this is the recording connector.
			settings.ConnectorSettings[settings.Connector] = new byte[] { 1, 2, 3 };
			MemoryStream stream = new MemoryStream();
			settings.Serialize(ExportConnector.StringId, stream);
			stream.Position = 0;
			SplitterSettings read = SplitterSettings.Deserialize(ExportConnector.StringId, stream);
			Assert.Equal(SplitterSettings.SelectionType.List, read.DocumentSelection);
			Assert.Equal("1-3", read.DocumentList);
			Assert.Equal(SplitterSettings.SelectionType.FirstBook, read.ImageSelection);
			Assert.Equal(new SizeF(1f, 2f), read.MinimumCm);
			Assert.Equal(new[] { true, false, true, false }, read.DeleteCover);
			Assert.Equal(77, read.BlankLevel);
			Assert.True(read.InsertBeforeMiddle && read.ShowSegments);
			Assert.Equal(RecordingConnector.ConnectorId, read.Connector);
			Assert.Equal(new byte[] { 1, 2, 3 }, read.ConnectorSettings[RecordingConnector.ConnectorId]);

			// Version 0 has no blank fields, version 1 no InsertBeforeMiddle.
			foreach (int version in new[] { 0, 1 })
			{
				stream = new MemoryStream();
				using (Serializer writer = new Serializer(stream))
				{
					writer.Write(version);
					// The reader turns this 1 into SelectionType.List, as the first assert of the
					// loop shows.
					writer.Write(1);
					writer.Write("2");
					writer.Write(0);
					writer.Write(false);
					writer.Write("");
					foreach (float size in new[] { 40f, 28f, 45f, 32f })
						writer.Write(size);
					writer.Write(true);
					writer.Write(300);
					for (int i = 0; i < 4; i++)
						writer.Write(i == 3);
					// Only version 1 has the blank fields, so for version 0 the reader must fall
					// back to the defaults: DeleteBlanks false and BlankLevel 20.
					if (version == 1)
					{
						writer.Write(true);
						writer.Write(55);
					}
					writer.Write(true);
					if (version == 1)
						writer.Write(true);
					writer.Write(RecordingConnector.ConnectorId);
					writer.WriteConnectorSettings(new Dictionary<Guid, byte[]>());
				}
				stream.Position = 0;
				read = SplitterSettings.Deserialize(ExportConnector.StringId, stream);
				Assert.Equal(SplitterSettings.SelectionType.List, read.DocumentSelection);
				Assert.Equal("2", read.DocumentList);
				Assert.Equal(300, read.Resolution);
				Assert.Equal(new[] { false, false, false, true }, read.DeleteCover);
				Assert.Equal(version == 1, read.DeleteBlanks);
				// 20 is the same default that the unreadable-settings test expects.
				Assert.Equal(version == 1 ? 55 : 20, read.BlankLevel);
				Assert.True(read.InsertNext);
				// Neither version writes InsertBeforeMiddle, so both must read it as false.
				Assert.False(read.InsertBeforeMiddle);
				Assert.Equal(version == 1, read.ShowSegments);
				Assert.Equal(RecordingConnector.ConnectorId, read.Connector);
			}
		}

		[Fact]
		public void UnreadableSettingsGiveTheDefaults()
		{
			// Each of these streams, the empty one included, must give the full default settings
			// rather than an exception.
			foreach (byte[] bytes in new[] { new byte[0], new byte[] { 2, 0, 0, 0, 1 }, new byte[] { 3, 0, 0, 0 } })
			{
				SplitterSettings read = SplitterSettings.Deserialize(ExportConnector.StringId, new MemoryStream(bytes));
				Assert.Equal(SplitterSettings.SelectionType.All, read.DocumentSelection);
				Assert.True(read.OfSize);
				Assert.Equal(20, read.BlankLevel);
				// This default Guid belongs to the connector named Folder Export, as the discovery
				// test asserts.
				Assert.Equal(new Guid("9AC3FD0C-5753-42fc-907A-587948AC9585"), read.Connector);
				Assert.Empty(read.ConnectorSettings);
			}
		}

		[Fact]
		public void ProductionExportThroughASinglePageConnectorWritesStampedPagesInBookletOrder()
		{
			string folder = Scans.NewFolder();
			SplitterSettings settings = Scans.Settings();
			settings.Connector = new FolderExportConnector().Id;
			// The settings kept for the folder connector must be the BinaryWriter UTF-8 string
			// that its DeserializeSettings reads back as the target folder.
			using (MemoryStream stream = new MemoryStream())
			{
				using (BinaryWriter writer = new BinaryWriter(stream, System.Text.Encoding.UTF8, true))
					writer.Write(folder);
				settings.ConnectorSettings[settings.Connector] = stream.ToArray();
			}
			Scans.Export(settings, Scans.Batch(Scans.Booklet, new[] { "4|1", "2|3" }));

			// Ordinal sorting works here because the names are zero-padded to four digits, so they
			// sort by document and then by page.
			string[] files = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal).ToArray();
			// Document 1 comes out as eight pages and document 2 as four. Each name is
			// DOCUMENT-PAGE, as FolderExportConnector.Release builds it.
			Assert.Equal(new[] { "0001-0001.tif", "0001-0002.tif", "0001-0003.tif", "0001-0004.tif", "0001-0005.tif", "0001-0006.tif", "0001-0007.tif", "0001-0008.tif",
				"0002-0001.tif", "0002-0002.tif", "0002-0003.tif", "0002-0004.tif" }, files);
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 1, 2, 3, 4 }, files.Select(name => Scans.PageId(Path.Combine(folder, name))));
			Tiff page = new Tiff(Path.Combine(folder, files[0]));
			Assert.Equal(Scans.Dpi, page.Resolution);
			// Precision 0 rounds both values to whole centimetres, so a width of 20.6 would pass
			// and 20.4 would fail.
			Assert.Equal(21f, page.SizeCm.Width, 0);
			// Page 1 is the right half of the first sheet, page 2 the left half of its back.
			Assert.Equal("Part 2/2 of Scan", page.Description);
			Assert.Equal("Part 1/2 of Scan", new Tiff(Path.Combine(folder, files[1])).Description);
			// Not activated: the demonstration stamp shades the middle of each page.
			Assert.NotEqual(Color.White.ToArgb(), page.Bitmap.GetPixel(2, page.Bitmap.Height / 2).ToArgb());
		}

		[Fact]
		public void ProductionExportThroughAMultipageConnectorRenumbersSheets()
		{
			Scans.Export(Scans.Settings(), Scans.Batch(Scans.Booklet));

			// Assert.Single fails unless exactly one document was recorded, and it hands back that
			// document's pages.
			List<RecordedPage> pages = Assert.Single(RecordingConnector.Documents);
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, pages.Select(page => page.Id));
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, pages.Select(page => page.Number));
			// A sheet holds at most two pages.
			Assert.Equal(new[] { 1, 1, 2, 2, 3, 3, 4, 4 }, pages.Select(page => page.SheetNumber));
		}

		[Fact]
		public void DemonstrationModeRefusesLargeBatches()
		{
			// Eleven documents, one more than the limit of 10 named in the message below.
			string[][] documents = Enumerable.Repeat(new[] { "1" }, 11).ToArray();
			Exception refused = Assert.Throws<Exception>(() => Scans.Export(Scans.Settings(), Scans.Batch(documents)));
			Assert.StartsWith("You are currently running in demonstration mode, only batches containing up to 10 documents or a total of 100 images can be exported.", refused.Message);
			// The refusal comes before any document reaches the recording connector.
			Assert.Empty(RecordingConnector.Documents);

			string batch = Scans.NewFolder();
			string document = Directory.CreateDirectory(Path.Combine(batch, "01")).FullName;
			// The files 000 to 100 make 101 images, one over the limit of 100, in a single
			// document that stays within the document limit. The files are empty.
			for (int i = 0; i < 101; i++)
				File.WriteAllText(Path.Combine(document, i.ToString("D3") + ".tif"), "");
			// Only the exception type is checked for this case, not its message.
			Assert.Throws<Exception>(() => Scans.Export(Scans.Settings(), batch));
		}

		[Fact]
		public void TheLicenceServerRefusesAStoredActivationCode()
		{
			string code = Path.Combine(Scans.Root, "config", ExportConnector.StringId + ".txt");
			Directory.CreateDirectory(Path.GetDirectoryName(code));
			File.WriteAllText(code, "ABCD-1234");
			// KofaxExpress.Application reads the host's serial number and licence level from these
			// variables.
			Environment.SetEnvironmentVariable("EXPRESS_SERIAL_NUMBER", "KE-12345");
			Environment.SetEnvironmentVariable("EXPRESS_LICENSE_LEVEL", "1");
			try
			{
				string[][] documents = Enumerable.Repeat(new[] { "1" }, 11).ToArray();
				Exception refused = Assert.Throws<Exception>(() => Scans.Export(Scans.Settings(), Scans.Batch(documents)));
				Assert.EndsWith("click 'Activate...' in the export setup dialog.", refused.Message);
				Assert.Equal("ABCD-1234", ExportConnectorSettings.Instance.ActivationCode);
				Assert.True(ExportConnectorSettings.Instance.ExpressActivated);
				Assert.False(ExportConnectorSettings.Instance.IsActivated);
				Assert.Equal("The licence server did not confirm the activation code of Booklet Splitter.", ExportConnectorSettings.Instance.ServerAnswer);
			}
			finally
			{
				// Left in place, the code file and the variables would reach the later tests, and
				// those expect demonstration mode, such as the stamp on exported pages.
				File.Delete(code);
				Environment.SetEnvironmentVariable("EXPRESS_SERIAL_NUMBER", null);
				Environment.SetEnvironmentVariable("EXPRESS_LICENSE_LEVEL", null);
			}
		}

		[Fact]
		public void SetupKeepsAValidChoiceOnOK()
		{
			SplitterSettings settings = Scans.Settings();
			// A connector that is not installed: none is selected in the dialog.
			settings.Connector = Guid.NewGuid();
			// The steps are: ask for connector setup with no connector, OK with no connector, OK
			// with the recording connector but resolution "abc", and finally OK with "300". The
			// count of three holds only if each refused action leaves the dialog open for the next
			// step.
			int messages = SetupDialog(settings,
				dialog => { ((TabControl)Field(dialog, "tab")).SelectedTab = (TabPage)Field(dialog, "tabExport"); Click(dialog, "btnSubExportSetup"); },
				dialog => { dialog.OfResolution = true; Field(dialog, "lstResolution").Text = "300"; Click(dialog, "btnOK"); },
				dialog => { dialog.Connector = RecordingConnector.ConnectorId; Field(dialog, "lstResolution").Text = "abc"; Click(dialog, "btnOK"); },
				dialog => { Field(dialog, "lstResolution").Text = "300"; Click(dialog, "btnOK"); });
			// Setup without a connector, and OK without a connector or with an unreadable resolution, are refused with a message.
			Assert.Equal(3, messages);
			// These values reach settings only through the final, accepted OK.
			Assert.Equal(RecordingConnector.ConnectorId, settings.Connector);
			Assert.True(settings.OfResolution);
			Assert.Equal(300, settings.Resolution);
		}

		/// <summary>Runs the setup as the host does, taking one step a timer tick while another timer closes each message box shown.</summary>
		/// <returns>The number of message boxes shown.</returns>
		private static int SetupDialog(SplitterSettings settings, params Action<CB_BookletSplitter_3._3.Dialogs.SetupDialog>[] steps)
		{
			// Each stepper tick takes one step from this queue, in order.
			Queue<Action<CB_BookletSplitter_3._3.Dialogs.SetupDialog>> queue = new Queue<Action<CB_BookletSplitter_3._3.Dialogs.SetupDialog>>(steps);
			int messages = 0;
			Exception error = null;
			// A timer does not tick again while its own handler runs, so a step waiting on a message box needs the second one.
			using (Timer stepper = new Timer { Interval = 200 })
			using (Timer closer = new Timer { Interval = 200 })
			{
				stepper.Tick += (sender, e) =>
				{
					var dialog = System.Windows.Forms.Application.OpenForms.OfType<CB_BookletSplitter_3._3.Dialogs.SetupDialog>().FirstOrDefault();
					// Ticks that come before the dialog is shown, or after it has closed, do
					// nothing.
					if (null == dialog)
						return;
					// A failing step closes the dialog so that Setup returns, and its exception is
					// kept to be rethrown afterwards.
					try
					{
						// When the queue is empty the dialog is closed, so Setup returns even if
						// the last step left it open.
						if (0 < queue.Count)
							queue.Dequeue()(dialog);
						else
							dialog.Close();
					}
					catch (Exception x) { error = x; dialog.Close(); }
				};
				closer.Tick += (sender, e) =>
				{
					// Tooltip windows are forms too, but only a message box is modal over the dialog.
					Form box = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && !(form is CB_BookletSplitter_3._3.Dialogs.SetupDialog));
					if (null != box)
					{
						// Each modal box found is counted once, because it is closed right away.
						messages++;
						box.Close();
					}
				};
				stepper.Start();
				closer.Start();
				// Setup blocks until the dialog closes. These are Windows Forms timers, so they
				// tick only from the message loop that the modal dialog runs on this thread.
				settings.Setup(ExportConnector.StringId, new List<IExporter>(), null, new Dictionary<string, string>(), new KofaxExpress.Application());
			}
			// Step errors are caught inside a tick, where they would not reach the test, so they
			// are rethrown here once Setup has returned.
			if (null != error)
				throw error;
			return messages;
		}

		private static Control Field(Form dialog, string name)
		{
			// Looks up a private instance field by name. GetField gives null for a name that does
			// not exist, so a renamed designer control makes this throw a NullReferenceException.
			return (Control)dialog.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
		}

		/// <summary>
		/// PerformClick raises Click only when the button can be selected, so a hidden or disabled
		/// button is silently not clicked.
		/// </summary>
		private static void Click(Form dialog, string button)
		{
			((Button)Field(dialog, button)).PerformClick();
		}

		[Fact]
		public void InstalledConnectorsAreFoundAndCreatedWithTheirSettings()
		{
			List<ConnectorInfo> connectors = Utilities.LoadConnectorInfo(ExportConnector.StringId);
			// The discovery must find the folder connector under the same Guid that the settings
			// use as their default.
			Assert.Contains(connectors, ci => ci.Name == "Folder Export" && ci.Guid == new Guid("9AC3FD0C-5753-42fc-907A-587948AC9585"));
			Assert.Contains(connectors, ci => ci.Guid == RecordingConnector.ConnectorId);
			// The Booklet Splitter connector itself must not be offered as a target connector.
			Assert.DoesNotContain(connectors, ci => ci.Name == ExportConnector.StringId);

			IDictionary<Guid, byte[]> settings = new Dictionary<Guid, byte[]>();
			// The dictionary holds no entry for this id, yet a connector is still created.
			IReleaseScript2 connector = Utilities.DeserializeConnector(new FolderExportConnector().Id, settings);
			IDictionary<Guid, byte[]> stored = settings;
			Utilities.SerializeConnector(connector, ref stored);
			// The caller's dictionary stays as it was, so a cancelled setup keeps the old settings.
			Assert.Empty(settings);
			Assert.Equal(connector.Id, stored.Keys.Single());
			// Guid.Empty matches no installed connector, so this takes the not-installed path,
			// whose message ends with the Guid as text.
			Exception missing = Assert.Throws<Exception>(() => Utilities.DeserializeConnector(Guid.Empty, settings));
			Assert.Equal("The selected export connector is not installed: " + Guid.Empty, missing.Message);
		}

		[Fact]
		public void IdentityAndProductInfos()
		{
			ExportConnector connector = new ExportConnector();
			Guid assemblyGuid = new Guid(((GuidAttribute)Attribute.GetCustomAttribute(typeof(ExportConnector).Assembly, typeof(GuidAttribute))).Value);
			Assert.Equal(assemblyGuid, connector.Id);
			Assert.Equal("Booklet Splitter", connector.Name);
			Assert.True(connector.IsSupported(ReleaseMode.MultipageConnector));
			Assert.False(connector.IsSupported(ReleaseMode.SinglePageConnector));
			// ProductInfos is given an empty dictionary. Its CB.Id entry holds seven strings,
			// among them the assembly Guid, the name twice and the version 3.3.0.0.
			string[] id = connector.ProductInfos(new Dictionary<string, string[]>())["CB.Id"];
			Assert.Equal(new[] { "0", assemblyGuid.ToString(), "Booklet Splitter", "Booklet Splitter", "3.3.0.0", "Kofax Express,Export Connectors", "Kofax Express,3.3" }, id);
		}

		[Fact]
		public void ObsoleteAndSinglePageCallsAreRefused()
		{
			ExportConnector connector = new ExportConnector();
			// The cast to IIndexField[] picks the v1.0 Setup overload, whose second parameter is
			// not an IJob. All arguments here are null, which works only because each of these
			// calls throws first.
			Assert.Equal("Obsolete method is called: Setup() v1.0", Assert.Throws<Exception>(() => connector.Setup(null, (IIndexField[])null, null)).Message);
			Assert.Equal("Obsolete method is called: StartRelease() v1.0", Assert.Throws<Exception>(() => connector.StartRelease(null, null, null)).Message);
			string singlePage = "Multipage connector is called like a single-page one: Booklet Splitter";
			Assert.Equal(singlePage, Assert.Throws<Exception>(() => connector.StartDocument(null)).Message);
			// The cast to IPage picks the page overload of Release rather than Release(IDocument).
			Assert.Equal(singlePage, Assert.Throws<Exception>(() => connector.Release((IPage)null)).Message);
			Assert.Equal(singlePage, Assert.Throws<Exception>(() => connector.EndDocument(null, null, ReleaseResult.NoError)).Message);
		}
	}
}
