/*
 * Holds the booklet splitter's options, restores them from a versioned binary stream, writes them
 * back, and lets the user edit them in a setup dialog. Deserialize is the only way to build an
 * instance. Its constructor reads a leading version number and then each field in a fixed order,
 * or falls back to fixed defaults if anything fails while reading. Serialize always writes the
 * newest layout, version 2, in the same order the version 2 case reads it. Setup copies every
 * field into the dialog and copies the edited values back only when the user confirms with OK.
 */
using GALRANIA.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using Dialogs = CB_BookletSplitter_3._3.Dialogs;
using Kofax.Eclipse.Base;

namespace CB_BookletSplitter_3._3
{
    /// <summary>
    /// Every field is assigned on each path of the private constructor, both in the read cases and
    /// in the catch block, so the initializers below are replaced before any caller sees an
    /// instance.
    /// </summary>
    internal class SplitterSettings
    {
        internal SelectionType DocumentSelection;
        internal string DocumentList = String.Empty;
        internal SelectionType ImageSelection;
        internal bool OfSize = true;
        internal string ImageList = String.Empty;
        internal SizeF MinimumCm;
        internal SizeF MaximumCm;
        internal bool OfResolution;
        internal int Resolution = 200;
        /// <summary>
        /// Four flags that are read and written by index 0 to 3, always as four separate booleans
        /// in the stream.
        /// </summary>
        internal bool[] DeleteCover = new bool[4];
        internal bool DeleteBlanks;
        internal int BlankLevel;
        internal bool InsertNext;
        internal bool InsertBeforeMiddle;
        internal bool ShowSegments;
        internal Guid Connector = Guid.Empty;
        /// <summary>
        /// Byte blobs keyed by connector Guid, read and written as one block after the Connector
        /// id.
        /// </summary>
        internal IDictionary<Guid, byte[]> ConnectorSettings = new Dictionary<Guid, byte[]>();

        /// <summary>
        /// Stored as its Int32 value, so reordering or inserting members changes how saved settings
        /// are read back; a stored number outside these members is cast through unchanged.
        /// </summary>
        internal enum SelectionType
        {
            All,
            List,
            FirstBook
        }

        /// <summary>
        /// Reads the version number first and then that version's fields. Any exception inside the
        /// try discards what was read so far and applies the defaults, so the caller does not see
        /// the failure. This covers the unknown-version case below and a stream that ends early.
        /// </summary>
        private SplitterSettings(string stringId, Stream input)
        {
            using (Deserializer sr = new Deserializer(input))
            {
                try
                {
                    switch (sr.ReadInt32())
                    {
                        // Version 0 has no blank-page, insert-before-middle or segment fields, so
                        // those take fixed values instead of being read; InsertNext follows the
                        // cover flags directly in the stream.
                        case 0: DocumentSelection = (SelectionType)sr.ReadInt32();
                            DocumentList = sr.ReadString();
                            ImageSelection = (SelectionType)sr.ReadInt32();
                            OfSize = sr.ReadBoolean();
                            ImageList = sr.ReadString();
                            MinimumCm = new SizeF(sr.ReadSingle(), sr.ReadSingle());    //40,28
                            MaximumCm = new SizeF(sr.ReadSingle(), sr.ReadSingle());   //45,32
                            OfResolution = sr.ReadBoolean();
                            Resolution = sr.ReadInt32();
                            DeleteCover = new bool[] { sr.ReadBoolean(), sr.ReadBoolean(), sr.ReadBoolean(), sr.ReadBoolean() };
                            DeleteBlanks = false;
                            BlankLevel = 20;
                            InsertNext = sr.ReadBoolean();
                            InsertBeforeMiddle = false;
                            ShowSegments = false;

                            Connector = sr.ReadGuid();
                            ConnectorSettings = sr.ReadConnectorSettings();
                            break;

                        // Version 1 adds DeleteBlanks and BlankLevel after the cover flags and
                        // ShowSegments after InsertNext; InsertBeforeMiddle is still absent and is
                        // set to false.
                        case 1: DocumentSelection = (SelectionType)sr.ReadInt32();
                            DocumentList = sr.ReadString();
                            ImageSelection = (SelectionType)sr.ReadInt32();
                            OfSize = sr.ReadBoolean();
                            ImageList = sr.ReadString();
                            MinimumCm = new SizeF(sr.ReadSingle(), sr.ReadSingle());    //40,28
                            MaximumCm = new SizeF(sr.ReadSingle(), sr.ReadSingle());   //45,32
                            OfResolution = sr.ReadBoolean();
                            Resolution = sr.ReadInt32();
                            DeleteCover = new bool[] { sr.ReadBoolean(), sr.ReadBoolean(), sr.ReadBoolean(), sr.ReadBoolean() };
                            DeleteBlanks = sr.ReadBoolean();
                            BlankLevel = sr.ReadInt32();
                            InsertNext = sr.ReadBoolean();
                            InsertBeforeMiddle = false;
                            ShowSegments = sr.ReadBoolean();

                            Connector = sr.ReadGuid();
                            ConnectorSettings = sr.ReadConnectorSettings();
                            break;

                        // Version 2 is the layout Serialize writes. Any change to the order or
                        // types here must be mirrored there, and a new layout needs a new version
                        // number and case so that older streams still load.
                        case 2: DocumentSelection = (SelectionType)sr.ReadInt32();
                            DocumentList = sr.ReadString();
                            ImageSelection = (SelectionType)sr.ReadInt32();
                            OfSize = sr.ReadBoolean();
                            ImageList = sr.ReadString();
                            MinimumCm = new SizeF(sr.ReadSingle(), sr.ReadSingle());    //40,28
                            MaximumCm = new SizeF(sr.ReadSingle(), sr.ReadSingle());   //45,32
                            OfResolution = sr.ReadBoolean();
                            Resolution = sr.ReadInt32();
                            DeleteCover = new bool[] { sr.ReadBoolean(), sr.ReadBoolean(), sr.ReadBoolean(), sr.ReadBoolean() };
                            DeleteBlanks = sr.ReadBoolean();
                            BlankLevel = sr.ReadInt32();
                            InsertNext = sr.ReadBoolean();
                            InsertBeforeMiddle = sr.ReadBoolean();
                            ShowSegments = sr.ReadBoolean();

                            Connector = sr.ReadGuid();
                            ConnectorSettings = sr.ReadConnectorSettings();
                            break;

                        // Thrown inside the try, so it is caught just below and turns an unknown
                        // version into the default settings rather than reaching the caller.
                        default: throw new Exception(stringId + ": Deserialization: Unexpected version.");
                    }
                }
                catch (Exception)
                {
                    // Every field is reset here, including any already read before the failure, so
                    // a half-read stream cannot leave a mix of stored and default values.
                    DocumentSelection = SelectionType.All;
                    DocumentList = String.Empty;
                    ImageSelection = SelectionType.All;
                    OfSize = true;
                    ImageList = String.Empty;

                    // Metric regions get the 40 x 28 to 45 x 32 cm range. Elsewhere the sizes are
                    // whole inches expressed in centimetres, 16 x 10 and 18 x 12 inches; for
                    // example, 16 x 2.54 = 40.64.
                    if (RegionInfo.CurrentRegion.IsMetric)
                    {
                        MinimumCm = new SizeF(40f, 28f);
                        MaximumCm = new SizeF(45f, 32f);
                    }
                    else
                    {
                        MinimumCm = new SizeF(40.64f, 25.4f);
                        MaximumCm = new SizeF(45.72f, 30.48f);
                    }

                    OfResolution = false;
                    Resolution = 200;
                    DeleteCover = new bool[] { false, false, false, false };
                    DeleteBlanks = false;
                    BlankLevel = 20;
                    InsertNext = false;
                    InsertBeforeMiddle = false;
                    ShowSegments = false;
                    // Connector id used when no stored setting could be read.
                    Connector = new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}");
                    ConnectorSettings = new Dictionary<Guid, byte[]>();
                }
            }
        }

        /// <summary>
        /// Wraps the private constructor; errors raised while reading the fields are absorbed there
        /// and yield the defaults instead of an exception.
        /// </summary>
        internal static SplitterSettings Deserialize(string stringId, Stream input) => new SplitterSettings(stringId, input);

        /// <summary>
        /// Writes version 2 followed by every field in exactly the order the version 2 case of the
        /// constructor reads them.
        /// </summary>
        internal void Serialize(string stringId, Stream output)
        {
            using (Serializer sw = new Serializer(output))
            {
                // The leading version number selects the case in the constructor, so it must
                // change whenever the field layout below changes.
                sw.Write(2);
                sw.Write((Int32)DocumentSelection);
                sw.Write(DocumentList);
                sw.Write((Int32)ImageSelection);
                sw.Write(OfSize);
                sw.Write(ImageList);
                sw.Write(MinimumCm.Width);
                sw.Write(MinimumCm.Height);
                sw.Write(MaximumCm.Width);
                sw.Write(MaximumCm.Height);
                sw.Write(OfResolution);
                sw.Write(Resolution);
                // Cover flags are written one by one, so DeleteCover must hold at least four
                // elements or indexing throws; any elements past index 3 are not saved.
                sw.Write(DeleteCover[0]);
                sw.Write(DeleteCover[1]);
                sw.Write(DeleteCover[2]);
                sw.Write(DeleteCover[3]);
                sw.Write(DeleteBlanks);
                sw.Write(BlankLevel);
                sw.Write(InsertNext);
                sw.Write(InsertBeforeMiddle);
                sw.Write(ShowSegments);

                // The connector id and its per-connector settings come last, matching ReadGuid and
                // ReadConnectorSettings at the end of each read case.
                sw.Write(Connector);
                sw.WriteConnectorSettings(ConnectorSettings);
            }
        }

        /// <summary>
        /// Registers the export connector settings for this id and license, then shows the setup
        /// dialog loaded with the current values. The fields change only if the dialog returns OK,
        /// so Cancel leaves the settings as they were.
        /// </summary>
        internal void Setup(string stringId, IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            // Instance is used only after CreateInstance has been called with the id, the license
            // serial number and the level computed by Utilities.LicenseLevel.
            ExportConnectorSettings.CreateInstance(stringId, licenseData.SerialNumber, Utilities.LicenseLevel(licenseData));
            ExportConnectorSettings.Instance.Save();
            using (Dialogs.SetupDialog setup = new Dialogs.SetupDialog(exporters, job, releaseData, licenseData))
            {
                setup.DocumentSelection = DocumentSelection;
                setup.DocumentList = DocumentList;
                setup.ImageSelection = ImageSelection;
                setup.OfSize = OfSize;
                setup.ImageList = ImageList;
                setup.MinimumCm = MinimumCm;
                setup.MaximumCm = MaximumCm;
                setup.OfResolution = OfResolution;
                setup.Resolution = Resolution;
                // The array here and the dictionary below are handed over as the same references
                // this object holds, not as copies.
                setup.DeleteCover = DeleteCover;
                setup.DeleteBlanks = DeleteBlanks;
                setup.BlankLevel = BlankLevel;
                setup.InsertNext = InsertNext;
                setup.InsertBeforeMiddle = InsertBeforeMiddle;
                setup.ShowSegments = ShowSegments;

                setup.Connector = Connector;
                setup.ConnectorSettings = ConnectorSettings;
                // Values are read back inside the using block, before the dialog is disposed.
                if (System.Windows.Forms.DialogResult.OK == setup.ShowDialog())
                {
                    DocumentSelection = setup.DocumentSelection;
                    DocumentList = setup.DocumentList;
                    ImageSelection = setup.ImageSelection;
                    OfSize = setup.OfSize;
                    ImageList = setup.ImageList;
                    MinimumCm = setup.MinimumCm;
                    MaximumCm = setup.MaximumCm;
                    OfResolution = setup.OfResolution;
                    Resolution = setup.Resolution;
                    DeleteCover = setup.DeleteCover;
                    DeleteBlanks = setup.DeleteBlanks;
                    BlankLevel = setup.BlankLevel;
                    InsertNext = setup.InsertNext;
                    InsertBeforeMiddle = setup.InsertBeforeMiddle;
                    ShowSegments = setup.ShowSegments;

                    Connector = setup.Connector;
                    ConnectorSettings = setup.ConnectorSettings;
                }
            }
        }
    }
}
