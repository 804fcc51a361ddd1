/*
 * A DevExpress setup dialog for booklet splitting: it lets the user choose which documents and
 * images to split, filter them by size and resolution, delete cover pages and blank images, handle
 * inserted pages, and pick an export connector. The caller sets the internal properties before
 * showing the form and reads them back after OK. Each property reads and writes a control
 * directly, so the controls hold the values; only ConnectorSettings lives in a field. Event
 * handlers keep related controls consistent. Load and FormClosing pair the activation-event
 * subscriptions, and btnOK_Click closes the form only when every check passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using GALRANIA.Common;
using System.Globalization;
using Kofax.Eclipse.Base;
using CB_BookletSplitter_3._3.Properties;

namespace CB_BookletSplitter_3._3.Dialogs
{
    public class SetupDialog : XtraForm
    {
        #region Parameters

        /// <summary>
        /// Holds the designer caption with a {0} placeholder for the version and a {1} placeholder
        /// for the mode suffix. It is captured in Load before InitExportConnectorSettings first
        /// overwrites Text.
        /// </summary>
        string m_CaptionFormat;
        /// <summary>
        /// This field and the next two are passed unchanged to the connector's Setup call.
        /// m_LicenseData also goes to ActivationDialog.
        /// </summary>
        IList<IExporter> m_Exporters;
        IJob m_Job;
        IDictionary<string, string> m_ReleaseData;
        IApplication m_LicenseData;
        /// <summary>
        /// Serialized connector settings keyed by connector Guid. btnSubExportSetup_Click reads
        /// from it and writes back into it by ref.
        /// </summary>
        IDictionary<Guid, byte[]> m_ConnectorSettings;

        internal SplitterSettings.SelectionType DocumentSelection
        {
            // The cast assumes the enum's numeric values follow the radio item order (All, List:,
            // then the first-document item). Reordering either side breaks the mapping.
            get { return (SplitterSettings.SelectionType)(radDocuments.SelectedIndex); }
            // Setting this fires radDocuments_SelectedIndexChanged, which clears DocumentList for
            // any choice other than List.
            set { radDocuments.SelectedIndex = (int)value; }
        }

        internal string DocumentList
        {
            // Trim makes whitespace-only text count as empty, both for the auto-select handler and
            // for the validation in btnOK_Click.
            get { return txtDocumentList.Text.Trim(); }
            set { txtDocumentList.Text = value; }
        }

        internal SplitterSettings.SelectionType ImageSelection
        {
            get { return (SplitterSettings.SelectionType)(radImages.SelectedIndex); }
            set { radImages.SelectedIndex = (int)value; }
        }

        internal bool OfSize
        {
            get { return chkOfSize.Checked; }
            set { chkOfSize.Checked = value; }
        }

        internal string ImageList
        {
            get { return txtImageList.Text.Trim(); }
            set { txtImageList.Text = value; }
        }

        internal SizeF MinimumCm
        {
            // The spin edits hold values in the local unit, which the constructor labels "in" in
            // non-metric regions. Conversion is left to Utilities, so callers always see
            // centimetres.
            get { return new SizeF(Utilities.LocalToCm(txtWidthMin.Value), Utilities.LocalToCm(txtHeightMin.Value)); }
            set
            {
                txtWidthMin.Value = Utilities.CmToLocal(value.Width);
                txtHeightMin.Value = Utilities.CmToLocal(value.Height);
            }
        }

        internal SizeF MaximumCm
        {
            get { return new SizeF(Utilities.LocalToCm(txtWidthMax.Value), Utilities.LocalToCm(txtHeightMax.Value)); }
            set
            {
                txtWidthMax.Value = Utilities.CmToLocal(value.Width);
                txtHeightMax.Value = Utilities.CmToLocal(value.Height);
            }
        }

        internal bool OfResolution
        {
            get { return chkResolution.Checked; }
            set { chkResolution.Checked = value; }
        }

        internal int Resolution
        {
            // Convert.ToInt32 throws FormatException on non-numeric text. btnOK_Click checks the
            // same text with int.TryParse before it allows OK.
            get { return Convert.ToInt32(lstResolution.Text); }
            set { lstResolution.Text = value.ToString(); }
        }

        internal bool[] DeleteCover
        {
            // Element order is first, second, penultimate, last. The setter needs at least four
            // elements.
            get { return new[] { chkDelete1.Checked, chkDelete2.Checked, chkDeletePenultimate.Checked, chkDeleteUltimate.Checked }; }
            set
            {
                chkDelete1.Checked = value[0];
                chkDelete2.Checked = value[1];
                chkDeletePenultimate.Checked = value[2];
                chkDeleteUltimate.Checked = value[3];
            }
        }

        internal bool DeleteBlanks
        {
            get { return chkDeleteBlanks.Checked; }
            set { chkDeleteBlanks.Checked = value; }
        }

        internal int BlankLevel
        {
            // The text is limited by the numeric "#####" mask set in InitializeComponent.
            get { return Convert.ToInt32(txtBlankLevel.Text); }
            set { txtBlankLevel.Text = value.ToString(); }
        }

        internal bool InsertNext
        {
            get { return chkInsertNext.Checked; }
            set { chkInsertNext.Checked = value; }
        }

        internal bool InsertBeforeMiddle
        {
            get { return chkInsertBeforeMiddle.Checked; }
            set { chkInsertBeforeMiddle.Checked = value; }
        }

        internal bool ShowSegments
        {
            // Index 0 is the "Setup" item and index 1 is "Production", so true means Setup mode.
            get { return radExport.SelectedIndex == 0; }
            set { radExport.SelectedIndex = (value) ? 0 : 1; }
        }

        internal Guid Connector
        {
            // With no selection the cast yields null and reading Guid throws. This is why the
            // Setup button and OK both check SelectedItem first.
            get { return ((ConnectorInfo)lstConnector.SelectedItem).Guid; }
            set
            {
                // Items are filled in the constructor, so this must run after construction. An
                // unknown Guid leaves the current selection unchanged.
                foreach (ConnectorInfo ci in lstConnector.Properties.Items)
                    if (ci.Guid.Equals(value))
                    {
                        lstConnector.SelectedItem = ci;
                        break;
                    }
            }
        }

        internal IDictionary<Guid, byte[]> ConnectorSettings
        {
            // SerializeConnector takes the field by ref, so read this after the dialog closes
            // rather than keeping an earlier reference.
            get { return m_ConnectorSettings; }
            set { m_ConnectorSettings = value; }
        }

        #endregion

        #region The dialog

        internal SetupDialog(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            // Must run first, because every line below touches controls it creates.
            InitializeComponent();

            m_Exporters = exporters;
            m_Job = job;
            m_ReleaseData = releaseData;
            m_LicenseData = licenseData;

            // Only the unit labels change here; the values themselves go through the Utilities
            // conversions.
            if (!RegionInfo.CurrentRegion.IsMetric)
                foreach (LabelControl lbl in new[] { lblWidthMinUnit, lblWidthMaxUnit, lblHeightMinUnit, lblHeightMaxUnit })
                    lbl.Text = "in";

            // lstConnector is Sorted, so the displayed order follows the sort rather than the load
            // order.
            foreach (ConnectorInfo ci in Utilities.LoadConnectorInfo(ExportConnector.StringId))
                lstConnector.Properties.Items.Add(ci);
        }

        private void SetupDialog_Load(object sender, EventArgs e)
        {
            // Read before InitExportConnectorSettings replaces Text; if this came later, the
            // format would already be lost.
            m_CaptionFormat = Text;

            // These events are reached through the type rather than an instance. The matching
            // removal in FormClosing stops a closed dialog from staying referenced and still
            // reacting to them.
            ExportConnectorSettings.Activated += new EventHandler(OnActivated);
            ExportConnectorSettings.Expired += new EventHandler(OnExpired);

            InitExportConnectorSettings();
        }

        private void SetupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing a newly created delegate works because delegate equality compares target
            // and method.
            ExportConnectorSettings.Activated -= new EventHandler(OnActivated);
            ExportConnectorSettings.Expired -= new EventHandler(OnExpired);
        }

        private void radDocuments_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the text fires txtDocumentList_EditValueChanged, which sees length 0 and
            // does nothing, so the two handlers cannot loop.
            if (SplitterSettings.SelectionType.List != DocumentSelection)
                DocumentList = string.Empty;
        }

        private void txtDocumentList_EditValueChanged(object sender, EventArgs e)
        {
            // Selecting List fires radDocuments_SelectedIndexChanged, which keeps the text because
            // the selection is now List.
            if (DocumentList.Length != 0)
                DocumentSelection = SplitterSettings.SelectionType.List;
        }

        private void radImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SplitterSettings.SelectionType.List != ImageSelection)
                ImageList = string.Empty;
        }

        private void txtImageList_EditValueChanged(object sender, EventArgs e)
        {
            if (ImageList.Length != 0)
                ImageSelection = SplitterSettings.SelectionType.List;
        }

        private void chkOfSize_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts these controls disabled, so they stay disabled until this box
            // becomes checked, whether by the user or by the OfSize setter.
            var ofSize = ((CheckEdit)sender).Checked;
            foreach (Control c in new Control[] { lblWidthMin, txtWidthMin, lblWidthMinUnit, lblWidthMax, txtWidthMax, lblWidthMaxUnit, lblHeightMin, txtHeightMin, lblHeightMinUnit, lblHeightMax, txtHeightMax, lblHeightMaxUnit })
                c.Enabled = ofSize;
        }

        private void chkResolution_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the size box: the combo starts disabled in the designer.
            lstResolution.Enabled = ((CheckEdit)sender).Checked;
        }

        private void btnSubExportSetup_Click(object sender, EventArgs e)
        {
            if (null == lstConnector.SelectedItem)
            {
                XtraMessageBox.Show("Please select an export connector.", Text);
                return;
            }
            // Deserialize the selected connector's settings, let it run its own setup, then
            // serialize the result back. The new bytes are in m_ConnectorSettings whether this
            // dialog later ends with OK or Cancel.
            var settings = Utilities.DeserializeConnector(Connector, m_ConnectorSettings);
            settings.Setup(m_Exporters, m_Job, m_ReleaseData, m_LicenseData);
            Utilities.SerializeConnector(settings, ref m_ConnectorSettings);
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // The same conditions drive the button's Enabled and Visible states in
            // InitExportConnectorSettings, so a click normally finds both true.
            if (ExportConnectorSettings.Instance.ExpressActivated)
            {
                if (!ExportConnectorSettings.Instance.IsActivated || ExportConnectorSettings.Instance.IsExpiring)
                    using (ActivationDialog actDialog = new ActivationDialog(m_LicenseData))
                    {
                        actDialog.ActivationCode = ExportConnectorSettings.Instance.ActivationCode;
                        actDialog.ShowDialog();
                    }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK has no designer DialogResult, so the form closes only when the line setting OK
            // is reached. Each check below selects the tab and focuses the field before throwing,
            // so the message appears with the offending control in view.
            DialogResult = DialogResult.None;
            try
            {
                if (SplitterSettings.SelectionType.List == DocumentSelection)
                {
                    tab.SelectedTabPage = tabSelection;
                    txtDocumentList.Focus();
                    // The tab and focus are set before Validate so that, if it throws, the catch
                    // shows its message with this field visible.
                    NumberList.Validate(DocumentList);
                }

                if (SplitterSettings.SelectionType.List == ImageSelection)
                {
                    tab.SelectedTabPage = tabSelection;
                    txtImageList.Focus();
                    NumberList.Validate(ImageList);
                }

                // The comparisons run on centimetre values. For example, a minimum width of 21 and
                // a maximum of 21 is rejected, because the minimum must be strictly smaller.
                if (OfSize)
                {
                    if (0 >= MaximumCm.Width)
                    {
                        tab.SelectedTabPage = tabSelection;
                        txtWidthMax.Focus();
                        throw new Exception("Invalid maximum width.");
                    }

                    if (MinimumCm.Width >= MaximumCm.Width)
                    {
                        tab.SelectedTabPage = tabSelection;
                        txtWidthMin.Focus();
                        throw new Exception("The minimum width must be smaller than the maximum width.");
                    }

                    if (0 >= MaximumCm.Height)
                    {
                        tab.SelectedTabPage = tabSelection;
                        txtHeightMax.Focus();
                        throw new Exception("Invalid maximum height.");
                    }

                    if (MinimumCm.Height >= MaximumCm.Height)
                    {
                        tab.SelectedTabPage = tabSelection;
                        txtHeightMin.Focus();
                        throw new Exception("The minimum height must be smaller than the maximum height.");
                    }
                }

                // The caller reads Resolution after OK, even when its check box is off.
                if (!int.TryParse(lstResolution.Text, out _))
                {
                    tab.SelectedTabPage = tabSelection;
                    lstResolution.Focus();
                    throw new Exception("Invalid resolution.");
                }

                // The caller reads Connector after OK, in either mode.
                if (null == lstConnector.SelectedItem)
                {
                    tab.SelectedTabPage = tabExport;
                    lstConnector.Focus();
                    throw new Exception("Please select an export connector.");
                }

                // Reached only when no check above has thrown.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                // DialogResult is still None here, so the dialog stays open after the message.
                XtraMessageBox.Show(exc.Message, Text);
            }
        }

        private void chkDelete1_CheckedChanged(object sender, EventArgs e)
        {
            // The designer sets each segment's picture as BackgroundImage and Empty as EditValue,
            // so this overlays or removes the deleted mark over the segment.
            imgSeg1.Image = ((CheckEdit)sender).Checked ? Resources.SegDeleted : Resources.Empty;
        }

        private void chkDelete2_CheckedChanged(object sender, EventArgs e)
        {
            imgSeg2.Image = ((CheckEdit)sender).Checked ? Resources.SegDeleted : Resources.Empty;
        }

        private void chkDeletePenultimate_CheckedChanged(object sender, EventArgs e)
        {
            imgSegPenultimate.Image = ((CheckEdit)sender).Checked ? Resources.SegDeleted : Resources.Empty;
        }

        private void chkDeleteUltimate_CheckedChanged(object sender, EventArgs e)
        {
            imgSegUltimate.Image = ((CheckEdit)sender).Checked ? Resources.SegDeleted : Resources.Empty;
        }

        private void imgSeg1_Click(object sender, EventArgs e)
        {
            // Toggling the check box rather than the image routes the change through
            // CheckedChanged, keeping the picture and the box in step.
            chkDelete1.Checked = !chkDelete1.Checked;
        }

        private void imgSeg2_Click(object sender, EventArgs e)
        {
            chkDelete2.Checked = !chkDelete2.Checked;
        }

        private void imgSegPenultimate_Click(object sender, EventArgs e)
        {
            chkDeletePenultimate.Checked = !chkDeletePenultimate.Checked;
        }

        private void imgSegUltimate_Click(object sender, EventArgs e)
        {
            chkDeleteUltimate.Checked = !chkDeleteUltimate.Checked;
        }

        void OnActivated(object sender, EventArgs e)
        {
            // Activation and expiry both refresh the button state and the caption.
            InitExportConnectorSettings();
        }

        void OnExpired(object sender, EventArgs e)
        {
            InitExportConnectorSettings();
        }

        private void InitExportConnectorSettings()
        {
            // Visible when not activated or when expiring; Enabled additionally requires
            // ExpressActivated. For example, activated and not expiring hides the button.
            btnActivate.Visible = !ExportConnectorSettings.Instance.IsActivated || ExportConnectorSettings.Instance.IsExpiring;
            btnActivate.Enabled = ExportConnectorSettings.Instance.ExpressActivated && btnActivate.Visible;

            // For the {1} suffix: expiring gives " - Trial mode", plus " (Expired)" once expired;
            // otherwise activated gives "" and not activated gives " - Demonstration mode".
            Text = string.Format(m_CaptionFormat, Utilities.GetAssemblyVersion(GetType()), (ExportConnectorSettings.Instance.IsExpiring) ? " - Trial mode" + ((ExportConnectorSettings.Instance.IsExpired) ? " (Expired)" : "") : (ExportConnectorSettings.Instance.IsActivated) ? "" : " - Demonstration mode");
        }

        private void radExport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The connector type and its Setup button are editable only in Production mode.
            var production = 1 == radExport.SelectedIndex;
            foreach (Control c in new Control[] { lblType, lstConnector, btnSubExportSetup })
                c.Enabled = production;
        }

        private void chkDeleteBlanks_CheckedChanged(object sender, EventArgs e)
        {
            // radExport is enabled only while blank deletion is on. Turning blanks off forces
            // Production, which in turn enables the connector controls through
            // radExport_SelectedIndexChanged.
            var ofBlanks = DeleteBlanks;
            foreach (Control c in new Control[] { lblBlankLevel, txtBlankLevel, radExport })
                c.Enabled = ofBlanks;
            if (!ofBlanks)
                ShowSegments = false;
        }

        private void chkInsertNext_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel disables its child check box without clearing it, so
            // InsertBeforeMiddle can still read true while greyed out.
            panelInsertBeforeMiddle.Enabled = chkInsertNext.Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip controller, which is created with this container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Builds the layout, sets the controls' starting enabled states to match unchecked boxes,
        /// and wires every event handler used above, including Load and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupDialog));
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            this.lblHeightMax = new DevExpress.XtraEditors.LabelControl();
            this.lblHeightMinUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblWidthMin = new DevExpress.XtraEditors.LabelControl();
            this.txtHeightMin = new DevExpress.XtraEditors.SpinEdit();
            this.radImages = new DevExpress.XtraEditors.RadioGroup();
            this.lblHeightMaxUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblWidthMaxUnit = new DevExpress.XtraEditors.LabelControl();
            this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblWidthMinUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtImageList = new DevExpress.XtraEditors.TextEdit();
            this.txtWidthMin = new DevExpress.XtraEditors.SpinEdit();
            this.txtWidthMax = new DevExpress.XtraEditors.SpinEdit();
            this.btnSubExportSetup = new DevExpress.XtraEditors.SimpleButton();
            this.txtHeightMax = new DevExpress.XtraEditors.SpinEdit();
            this.lblWidthMax = new DevExpress.XtraEditors.LabelControl();
            this.chkOfSize = new DevExpress.XtraEditors.CheckEdit();
            this.lblSelectImages = new DevExpress.XtraEditors.LabelControl();
            this.lblHeightMin = new DevExpress.XtraEditors.LabelControl();
            this.tipImageList = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.lstResolution = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkResolution = new DevExpress.XtraEditors.CheckEdit();
            this.chkInsertNext = new DevExpress.XtraEditors.CheckEdit();
            this.lblCoverSheet = new DevExpress.XtraEditors.LabelControl();
            this.tipLast = new DevExpress.XtraEditors.PictureEdit();
            this.tipPenultimate = new DevExpress.XtraEditors.PictureEdit();
            this.tip2 = new DevExpress.XtraEditors.PictureEdit();
            this.tip1 = new DevExpress.XtraEditors.PictureEdit();
            this.imgSegUltimate = new DevExpress.XtraEditors.PictureEdit();
            this.imgSegPenultimate = new DevExpress.XtraEditors.PictureEdit();
            this.imgSeg2 = new DevExpress.XtraEditors.PictureEdit();
            this.imgSeg1 = new DevExpress.XtraEditors.PictureEdit();
            this.chkDeleteUltimate = new DevExpress.XtraEditors.CheckEdit();
            this.chkDeletePenultimate = new DevExpress.XtraEditors.CheckEdit();
            this.chkDelete2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkDelete1 = new DevExpress.XtraEditors.CheckEdit();
            this.lblConnectorInfo = new DevExpress.XtraEditors.LabelControl();
            this.lstConnector = new DevExpress.XtraEditors.ComboBoxEdit();
            this.imgBooklet = new System.Windows.Forms.PictureBox();
            this.lblScan = new DevExpress.XtraEditors.LabelControl();
            this.lblExport = new DevExpress.XtraEditors.LabelControl();
            this.imgBeforeSplit = new System.Windows.Forms.PictureBox();
            this.imgAfterSplit = new System.Windows.Forms.PictureBox();
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            this.tabSelection = new DevExpress.XtraTab.XtraTabPage();
            this.txtDocumentList = new DevExpress.XtraEditors.TextEdit();
            this.tipDocumentList = new DevExpress.XtraEditors.PictureEdit();
            this.lblSelectDocuments = new DevExpress.XtraEditors.LabelControl();
            this.radDocuments = new DevExpress.XtraEditors.RadioGroup();
            this.tabExtraProcessing = new DevExpress.XtraTab.XtraTabPage();
            this.panelInsertBeforeMiddle = new DevExpress.XtraEditors.PanelControl();
            this.chkInsertBeforeMiddle = new DevExpress.XtraEditors.CheckEdit();
            this.tipInsertBeforeMiddle = new DevExpress.XtraEditors.PictureEdit();
            this.tipInsertNext = new DevExpress.XtraEditors.PictureEdit();
            this.chkDeleteBlanks = new DevExpress.XtraEditors.CheckEdit();
            this.tipBlankLevel = new DevExpress.XtraEditors.PictureEdit();
            this.txtBlankLevel = new DevExpress.XtraEditors.TextEdit();
            this.lblBlankLevel = new DevExpress.XtraEditors.LabelControl();
            this.tabExport = new DevExpress.XtraTab.XtraTabPage();
            this.lblMode = new DevExpress.XtraEditors.LabelControl();
            this.tipSetup = new DevExpress.XtraEditors.PictureEdit();
            this.radExport = new DevExpress.XtraEditors.RadioGroup();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeightMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radImages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeightMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOfSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipImageList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsertNext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipPenultimate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tip2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tip1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSegUltimate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSegPenultimate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSeg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSeg1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteUltimate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeletePenultimate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelete2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelete1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstConnector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBooklet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBeforeSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAfterSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.tabSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDocumentList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDocuments.Properties)).BeginInit();
            this.tabExtraProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelInsertBeforeMiddle)).BeginInit();
            this.panelInsertBeforeMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsertBeforeMiddle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipInsertBeforeMiddle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipInsertNext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteBlanks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipBlankLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlankLevel.Properties)).BeginInit();
            this.tabExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipSetup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radExport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeightMax
            // 
            this.lblHeightMax.Enabled = false;
            this.lblHeightMax.Location = new System.Drawing.Point(413, 204);
            this.lblHeightMax.Name = "lblHeightMax";
            this.lblHeightMax.Size = new System.Drawing.Size(81, 13);
            this.lblHeightMax.TabIndex = 18;
            this.lblHeightMax.Text = "Maximum height:";
            // 
            // lblHeightMinUnit
            // 
            this.lblHeightMinUnit.Enabled = false;
            this.lblHeightMinUnit.Location = new System.Drawing.Point(363, 204);
            this.lblHeightMinUnit.Name = "lblHeightMinUnit";
            this.lblHeightMinUnit.Size = new System.Drawing.Size(13, 13);
            this.lblHeightMinUnit.TabIndex = 17;
            this.lblHeightMinUnit.Text = "cm";
            // 
            // lblWidthMin
            // 
            this.lblWidthMin.Enabled = false;
            this.lblWidthMin.Location = new System.Drawing.Point(194, 178);
            this.lblWidthMin.Name = "lblWidthMin";
            this.lblWidthMin.Size = new System.Drawing.Size(73, 13);
            this.lblWidthMin.TabIndex = 9;
            this.lblWidthMin.Text = "Minimum width:";
            // 
            // txtHeightMin
            // 
            this.txtHeightMin.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.txtHeightMin.Enabled = false;
            this.txtHeightMin.Location = new System.Drawing.Point(302, 201);
            this.txtHeightMin.Name = "txtHeightMin";
            this.txtHeightMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHeightMin.Properties.Mask.EditMask = "###.##";
            this.txtHeightMin.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.txtHeightMin.Size = new System.Drawing.Size(55, 20);
            this.txtHeightMin.TabIndex = 16;
            // 
            // radImages
            // 
            this.radImages.Location = new System.Drawing.Point(95, 95);
            this.radImages.Name = "radImages";
            this.radImages.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radImages.Properties.Appearance.Options.UseBackColor = true;
            this.radImages.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radImages.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "List:"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "The first booklet")});
            this.radImages.Size = new System.Drawing.Size(167, 79);
            this.radImages.TabIndex = 5;
            this.radImages.SelectedIndexChanged += new System.EventHandler(this.radImages_SelectedIndexChanged);
            // 
            // lblHeightMaxUnit
            // 
            this.lblHeightMaxUnit.Enabled = false;
            this.lblHeightMaxUnit.Location = new System.Drawing.Point(582, 204);
            this.lblHeightMaxUnit.Name = "lblHeightMaxUnit";
            this.lblHeightMaxUnit.Size = new System.Drawing.Size(13, 13);
            this.lblHeightMaxUnit.TabIndex = 20;
            this.lblHeightMaxUnit.Text = "cm";
            // 
            // lblWidthMaxUnit
            // 
            this.lblWidthMaxUnit.Enabled = false;
            this.lblWidthMaxUnit.Location = new System.Drawing.Point(582, 178);
            this.lblWidthMaxUnit.Name = "lblWidthMaxUnit";
            this.lblWidthMaxUnit.Size = new System.Drawing.Size(13, 13);
            this.lblWidthMaxUnit.TabIndex = 14;
            this.lblWidthMaxUnit.Text = "cm";
            // 
            // btnActivate
            // 
            this.btnActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActivate.Enabled = false;
            this.btnActivate.Location = new System.Drawing.Point(377, 506);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(107, 23);
            this.btnActivate.TabIndex = 4;
            this.btnActivate.Text = "&Activate...";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(587, 506);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(498, 506);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblWidthMinUnit
            // 
            this.lblWidthMinUnit.Enabled = false;
            this.lblWidthMinUnit.Location = new System.Drawing.Point(363, 178);
            this.lblWidthMinUnit.Name = "lblWidthMinUnit";
            this.lblWidthMinUnit.Size = new System.Drawing.Size(13, 13);
            this.lblWidthMinUnit.TabIndex = 11;
            this.lblWidthMinUnit.Text = "cm";
            // 
            // txtImageList
            // 
            this.txtImageList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImageList.Location = new System.Drawing.Point(194, 124);
            this.txtImageList.Name = "txtImageList";
            this.txtImageList.Size = new System.Drawing.Size(417, 20);
            this.txtImageList.TabIndex = 6;
            this.txtImageList.EditValueChanged += new System.EventHandler(this.txtImageList_EditValueChanged);
            // 
            // txtWidthMin
            // 
            this.txtWidthMin.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.txtWidthMin.Enabled = false;
            this.txtWidthMin.Location = new System.Drawing.Point(302, 175);
            this.txtWidthMin.Name = "txtWidthMin";
            this.txtWidthMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWidthMin.Properties.Mask.EditMask = "###.##";
            this.txtWidthMin.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.txtWidthMin.Size = new System.Drawing.Size(55, 20);
            this.txtWidthMin.TabIndex = 10;
            // 
            // txtWidthMax
            // 
            this.txtWidthMax.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.txtWidthMax.Enabled = false;
            this.txtWidthMax.Location = new System.Drawing.Point(521, 175);
            this.txtWidthMax.Name = "txtWidthMax";
            this.txtWidthMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWidthMax.Properties.Mask.EditMask = "###.##";
            this.txtWidthMax.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.txtWidthMax.Size = new System.Drawing.Size(55, 20);
            this.txtWidthMax.TabIndex = 13;
            // 
            // btnSubExportSetup
            // 
            this.btnSubExportSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubExportSetup.Location = new System.Drawing.Point(531, 54);
            this.btnSubExportSetup.Name = "btnSubExportSetup";
            this.btnSubExportSetup.Size = new System.Drawing.Size(107, 23);
            this.btnSubExportSetup.TabIndex = 5;
            this.btnSubExportSetup.Text = "S&etup...";
            this.btnSubExportSetup.Click += new System.EventHandler(this.btnSubExportSetup_Click);
            // 
            // txtHeightMax
            // 
            this.txtHeightMax.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.txtHeightMax.Enabled = false;
            this.txtHeightMax.Location = new System.Drawing.Point(521, 201);
            this.txtHeightMax.Name = "txtHeightMax";
            this.txtHeightMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHeightMax.Properties.Mask.EditMask = "###.##";
            this.txtHeightMax.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.txtHeightMax.Size = new System.Drawing.Size(55, 20);
            this.txtHeightMax.TabIndex = 19;
            // 
            // lblWidthMax
            // 
            this.lblWidthMax.Enabled = false;
            this.lblWidthMax.Location = new System.Drawing.Point(413, 178);
            this.lblWidthMax.Name = "lblWidthMax";
            this.lblWidthMax.Size = new System.Drawing.Size(77, 13);
            this.lblWidthMax.TabIndex = 12;
            this.lblWidthMax.Text = "Maximum width:";
            // 
            // chkOfSize
            // 
            this.chkOfSize.Location = new System.Drawing.Point(97, 176);
            this.chkOfSize.Name = "chkOfSize";
            this.chkOfSize.Properties.Caption = "Si&ze:";
            this.chkOfSize.Size = new System.Drawing.Size(75, 19);
            this.chkOfSize.TabIndex = 8;
            this.chkOfSize.CheckedChanged += new System.EventHandler(this.chkOfSize_CheckedChanged);
            // 
            // lblSelectImages
            // 
            this.lblSelectImages.Location = new System.Drawing.Point(12, 81);
            this.lblSelectImages.Name = "lblSelectImages";
            this.lblSelectImages.Size = new System.Drawing.Size(150, 13);
            this.lblSelectImages.TabIndex = 4;
            this.lblSelectImages.Text = "&Images of selected documents:";
            // 
            // lblHeightMin
            // 
            this.lblHeightMin.Enabled = false;
            this.lblHeightMin.Location = new System.Drawing.Point(194, 204);
            this.lblHeightMin.Name = "lblHeightMin";
            this.lblHeightMin.Size = new System.Drawing.Size(77, 13);
            this.lblHeightMin.TabIndex = 15;
            this.lblHeightMin.Text = "Minimum height:";
            // 
            // tipImageList
            // 
            this.tipImageList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tipImageList.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Info;
            this.tipImageList.Location = new System.Drawing.Point(614, 122);
            this.tipImageList.Name = "tipImageList";
            this.tipImageList.Properties.AllowFocused = false;
            this.tipImageList.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipImageList.Properties.Appearance.Options.UseBackColor = true;
            this.tipImageList.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipImageList.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "Type image numbers or ranges separated by commas.\r\nNegative numbers identify imag" +
    "es starting from the end\r\nof the document.\r\nFor example, type 1, 3, 5-12, -7, " +
    "-4--1";
            superToolTip1.Items.Add(toolTipItem1);
            this.tipImageList.SuperTip = superToolTip1;
            this.tipImageList.TabIndex = 7;
            this.tipImageList.ToolTipController = this.toolTipController;
            // 
            // toolTipController
            // 
            this.toolTipController.AutoPopDelay = 20000;
            this.toolTipController.KeepWhileHovered = true;
            // 
            // lstResolution
            // 
            this.lstResolution.Enabled = false;
            this.lstResolution.Location = new System.Drawing.Point(194, 228);
            this.lstResolution.Name = "lstResolution";
            this.lstResolution.Properties.Appearance.Options.UseTextOptions = true;
            this.lstResolution.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lstResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstResolution.Properties.DropDownRows = 15;
            this.lstResolution.Properties.EditFormat.FormatString = "###";
            this.lstResolution.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lstResolution.Properties.Items.AddRange(new object[] {
            "75",
            "100",
            "150",
            "200",
            "240",
            "300",
            "400",
            "500"});
            this.lstResolution.Size = new System.Drawing.Size(52, 20);
            this.lstResolution.TabIndex = 22;
            // 
            // chkResolution
            // 
            this.chkResolution.Location = new System.Drawing.Point(97, 228);
            this.chkResolution.Name = "chkResolution";
            this.chkResolution.Properties.Caption = "&Resolution:";
            this.chkResolution.Size = new System.Drawing.Size(91, 19);
            this.chkResolution.TabIndex = 21;
            this.chkResolution.CheckedChanged += new System.EventHandler(this.chkResolution_CheckedChanged);
            // 
            // chkInsertNext
            // 
            this.chkInsertNext.Location = new System.Drawing.Point(29, 168);
            this.chkInsertNext.Name = "chkInsertNext";
            this.chkInsertNext.Properties.Caption = "Handle pages &inserted in the middle of the booklet";
            this.chkInsertNext.Size = new System.Drawing.Size(296, 19);
            this.chkInsertNext.TabIndex = 17;
            this.chkInsertNext.CheckedChanged += new System.EventHandler(this.chkInsertNext_CheckedChanged);
            // 
            // lblCoverSheet
            // 
            this.lblCoverSheet.Location = new System.Drawing.Point(12, 7);
            this.lblCoverSheet.Name = "lblCoverSheet";
            this.lblCoverSheet.Size = new System.Drawing.Size(64, 13);
            this.lblCoverSheet.TabIndex = 8;
            this.lblCoverSheet.Text = "&Cover Sheet:";
            // 
            // tipLast
            // 
            this.tipLast.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Info;
            this.tipLast.Location = new System.Drawing.Point(430, 6);
            this.tipLast.Name = "tipLast";
            this.tipLast.Properties.AllowFocused = false;
            this.tipLast.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipLast.Properties.Appearance.Options.UseBackColor = true;
            this.tipLast.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipLast.Size = new System.Drawing.Size(24, 24);
            toolTipItem2.Text = "Last page of the booklet.";
            superToolTip2.Items.Add(toolTipItem2);
            this.tipLast.SuperTip = superToolTip2;
            this.tipLast.TabIndex = 7;
            this.tipLast.ToolTipController = this.toolTipController;
            // 
            // tipPenultimate
            // 
            this.tipPenultimate.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Info;
            this.tipPenultimate.Location = new System.Drawing.Point(348, 6);
            this.tipPenultimate.Name = "tipPenultimate";
            this.tipPenultimate.Properties.AllowFocused = false;
            this.tipPenultimate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipPenultimate.Properties.Appearance.Options.UseBackColor = true;
            this.tipPenultimate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipPenultimate.Size = new System.Drawing.Size(24, 24);
            toolTipItem3.Text = "Penultimate page of the booklet.";
            superToolTip3.Items.Add(toolTipItem3);
            this.tipPenultimate.SuperTip = superToolTip3;
            this.tipPenultimate.TabIndex = 5;
            this.tipPenultimate.ToolTipController = this.toolTipController;
            // 
            // tip2
            // 
            this.tip2.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Info;
            this.tip2.Location = new System.Drawing.Point(228, 6);
            this.tip2.Name = "tip2";
            this.tip2.Properties.AllowFocused = false;
            this.tip2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tip2.Properties.Appearance.Options.UseBackColor = true;
            this.tip2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tip2.Size = new System.Drawing.Size(24, 24);
            toolTipItem4.Text = "Second page of the booklet.";
            superToolTip4.Items.Add(toolTipItem4);
            this.tip2.SuperTip = superToolTip4;
            this.tip2.TabIndex = 3;
            this.tip2.ToolTipController = this.toolTipController;
            // 
            // tip1
            // 
            this.tip1.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Info;
            this.tip1.Location = new System.Drawing.Point(146, 6);
            this.tip1.Name = "tip1";
            this.tip1.Properties.AllowFocused = false;
            this.tip1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tip1.Properties.Appearance.Options.UseBackColor = true;
            this.tip1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tip1.Size = new System.Drawing.Size(24, 24);
            toolTipItem5.Text = "First page of the booklet.";
            superToolTip5.Items.Add(toolTipItem5);
            this.tip1.SuperTip = superToolTip5;
            this.tip1.TabIndex = 1;
            this.tip1.ToolTipController = this.toolTipController;
            // 
            // imgSegUltimate
            // 
            this.imgSegUltimate.BackgroundImage = global::CB_BookletSplitter_3._3.Properties.Resources.Seg08;
            this.imgSegUltimate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgSegUltimate.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Empty;
            this.imgSegUltimate.Location = new System.Drawing.Point(378, 6);
            this.imgSegUltimate.Name = "imgSegUltimate";
            this.imgSegUltimate.Properties.AllowFocused = false;
            this.imgSegUltimate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgSegUltimate.Properties.Appearance.Options.UseBackColor = true;
            this.imgSegUltimate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgSegUltimate.Size = new System.Drawing.Size(54, 66);
            this.imgSegUltimate.TabIndex = 6;
            this.imgSegUltimate.Click += new System.EventHandler(this.imgSegUltimate_Click);
            // 
            // imgSegPenultimate
            // 
            this.imgSegPenultimate.BackgroundImage = global::CB_BookletSplitter_3._3.Properties.Resources.Seg07;
            this.imgSegPenultimate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgSegPenultimate.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Empty;
            this.imgSegPenultimate.Location = new System.Drawing.Point(296, 6);
            this.imgSegPenultimate.Name = "imgSegPenultimate";
            this.imgSegPenultimate.Properties.AllowFocused = false;
            this.imgSegPenultimate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgSegPenultimate.Properties.Appearance.Options.UseBackColor = true;
            this.imgSegPenultimate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgSegPenultimate.Size = new System.Drawing.Size(54, 66);
            this.imgSegPenultimate.TabIndex = 4;
            this.imgSegPenultimate.Click += new System.EventHandler(this.imgSegPenultimate_Click);
            // 
            // imgSeg2
            // 
            this.imgSeg2.BackgroundImage = global::CB_BookletSplitter_3._3.Properties.Resources.Seg02;
            this.imgSeg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgSeg2.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Empty;
            this.imgSeg2.Location = new System.Drawing.Point(176, 6);
            this.imgSeg2.Name = "imgSeg2";
            this.imgSeg2.Properties.AllowFocused = false;
            this.imgSeg2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgSeg2.Properties.Appearance.Options.UseBackColor = true;
            this.imgSeg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgSeg2.Size = new System.Drawing.Size(54, 66);
            this.imgSeg2.TabIndex = 2;
            this.imgSeg2.Click += new System.EventHandler(this.imgSeg2_Click);
            // 
            // imgSeg1
            // 
            this.imgSeg1.BackgroundImage = global::CB_BookletSplitter_3._3.Properties.Resources.Seg01;
            this.imgSeg1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgSeg1.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Empty;
            this.imgSeg1.Location = new System.Drawing.Point(94, 6);
            this.imgSeg1.Name = "imgSeg1";
            this.imgSeg1.Properties.AllowFocused = false;
            this.imgSeg1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgSeg1.Properties.Appearance.Options.UseBackColor = true;
            this.imgSeg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgSeg1.Size = new System.Drawing.Size(54, 66);
            this.imgSeg1.TabIndex = 0;
            this.imgSeg1.Click += new System.EventHandler(this.imgSeg1_Click);
            // 
            // chkDeleteUltimate
            // 
            this.chkDeleteUltimate.Location = new System.Drawing.Point(379, 77);
            this.chkDeleteUltimate.Name = "chkDeleteUltimate";
            this.chkDeleteUltimate.Properties.Caption = "Delete";
            this.chkDeleteUltimate.Size = new System.Drawing.Size(58, 19);
            this.chkDeleteUltimate.TabIndex = 12;
            this.chkDeleteUltimate.CheckedChanged += new System.EventHandler(this.chkDeleteUltimate_CheckedChanged);
            // 
            // chkDeletePenultimate
            // 
            this.chkDeletePenultimate.Location = new System.Drawing.Point(297, 77);
            this.chkDeletePenultimate.Name = "chkDeletePenultimate";
            this.chkDeletePenultimate.Properties.Caption = "Delete";
            this.chkDeletePenultimate.Size = new System.Drawing.Size(58, 19);
            this.chkDeletePenultimate.TabIndex = 11;
            this.chkDeletePenultimate.CheckedChanged += new System.EventHandler(this.chkDeletePenultimate_CheckedChanged);
            // 
            // chkDelete2
            // 
            this.chkDelete2.Location = new System.Drawing.Point(177, 77);
            this.chkDelete2.Name = "chkDelete2";
            this.chkDelete2.Properties.Caption = "Delete";
            this.chkDelete2.Size = new System.Drawing.Size(58, 19);
            this.chkDelete2.TabIndex = 10;
            this.chkDelete2.CheckedChanged += new System.EventHandler(this.chkDelete2_CheckedChanged);
            // 
            // chkDelete1
            // 
            this.chkDelete1.Location = new System.Drawing.Point(95, 77);
            this.chkDelete1.Name = "chkDelete1";
            this.chkDelete1.Properties.Caption = "Delete";
            this.chkDelete1.Size = new System.Drawing.Size(58, 19);
            this.chkDelete1.TabIndex = 9;
            this.chkDelete1.CheckedChanged += new System.EventHandler(this.chkDelete1_CheckedChanged);
            // 
            // lblConnectorInfo
            // 
            this.lblConnectorInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConnectorInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblConnectorInfo.Appearance.Options.UseBackColor = true;
            this.lblConnectorInfo.Appearance.Options.UseTextOptions = true;
            this.lblConnectorInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblConnectorInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblConnectorInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblConnectorInfo.Location = new System.Drawing.Point(130, 1);
            this.lblConnectorInfo.Name = "lblConnectorInfo";
            this.lblConnectorInfo.Size = new System.Drawing.Size(535, 97);
            this.lblConnectorInfo.TabIndex = 0;
            this.lblConnectorInfo.Text = resources.GetString("lblConnectorInfo.Text");
            // 
            // lstConnector
            // 
            this.lstConnector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstConnector.Location = new System.Drawing.Point(97, 55);
            this.lstConnector.Name = "lstConnector";
            this.lstConnector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstConnector.Properties.DropDownRows = 15;
            this.lstConnector.Properties.Sorted = true;
            this.lstConnector.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstConnector.Size = new System.Drawing.Size(420, 20);
            this.lstConnector.TabIndex = 4;
            // 
            // imgBooklet
            // 
            this.imgBooklet.BackgroundImage = global::CB_BookletSplitter_3._3.Properties.Resources.Booklet;
            this.imgBooklet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgBooklet.Location = new System.Drawing.Point(7, 2);
            this.imgBooklet.Name = "imgBooklet";
            this.imgBooklet.Size = new System.Drawing.Size(102, 98);
            this.imgBooklet.TabIndex = 6;
            this.imgBooklet.TabStop = false;
            // 
            // lblScan
            // 
            this.lblScan.Appearance.Options.UseTextOptions = true;
            this.lblScan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblScan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblScan.Location = new System.Drawing.Point(36, 117);
            this.lblScan.Name = "lblScan";
            this.lblScan.Size = new System.Drawing.Size(45, 13);
            this.lblScan.TabIndex = 1;
            this.lblScan.Text = "Scan";
            // 
            // lblExport
            // 
            this.lblExport.Appearance.Options.UseTextOptions = true;
            this.lblExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblExport.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblExport.Location = new System.Drawing.Point(36, 177);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new System.Drawing.Size(45, 13);
            this.lblExport.TabIndex = 2;
            this.lblExport.Text = "Export";
            // 
            // imgBeforeSplit
            // 
            this.imgBeforeSplit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBeforeSplit.BackgroundImage = global::CB_BookletSplitter_3._3.Properties.Resources.BeforeSplit;
            this.imgBeforeSplit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBeforeSplit.Location = new System.Drawing.Point(94, 99);
            this.imgBeforeSplit.Name = "imgBeforeSplit";
            this.imgBeforeSplit.Size = new System.Drawing.Size(571, 53);
            this.imgBeforeSplit.TabIndex = 9;
            this.imgBeforeSplit.TabStop = false;
            // 
            // imgAfterSplit
            // 
            this.imgAfterSplit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.imgAfterSplit.BackgroundImage = global::CB_BookletSplitter_3._3.Properties.Resources.AfterSplit;
            this.imgAfterSplit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgAfterSplit.Location = new System.Drawing.Point(94, 159);
            this.imgAfterSplit.Name = "imgAfterSplit";
            this.imgAfterSplit.Size = new System.Drawing.Size(571, 53);
            this.imgAfterSplit.TabIndex = 10;
            this.imgAfterSplit.TabStop = false;
            // 
            // tab
            // 
            this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tab.Location = new System.Drawing.Point(12, 214);
            this.tab.Name = "tab";
            this.tab.SelectedTabPage = this.tabSelection;
            this.tab.Size = new System.Drawing.Size(650, 282);
            this.tab.TabIndex = 3;
            this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSelection,
            this.tabExtraProcessing,
            this.tabExport});
            // 
            // tabSelection
            // 
            this.tabSelection.Controls.Add(this.txtDocumentList);
            this.tabSelection.Controls.Add(this.tipDocumentList);
            this.tabSelection.Controls.Add(this.lblSelectDocuments);
            this.tabSelection.Controls.Add(this.radDocuments);
            this.tabSelection.Controls.Add(this.txtImageList);
            this.tabSelection.Controls.Add(this.tipImageList);
            this.tabSelection.Controls.Add(this.lblSelectImages);
            this.tabSelection.Controls.Add(this.lstResolution);
            this.tabSelection.Controls.Add(this.chkOfSize);
            this.tabSelection.Controls.Add(this.lblHeightMin);
            this.tabSelection.Controls.Add(this.chkResolution);
            this.tabSelection.Controls.Add(this.lblWidthMax);
            this.tabSelection.Controls.Add(this.txtHeightMax);
            this.tabSelection.Controls.Add(this.txtHeightMin);
            this.tabSelection.Controls.Add(this.txtWidthMax);
            this.tabSelection.Controls.Add(this.lblHeightMinUnit);
            this.tabSelection.Controls.Add(this.txtWidthMin);
            this.tabSelection.Controls.Add(this.lblHeightMax);
            this.tabSelection.Controls.Add(this.lblWidthMin);
            this.tabSelection.Controls.Add(this.lblWidthMinUnit);
            this.tabSelection.Controls.Add(this.lblHeightMaxUnit);
            this.tabSelection.Controls.Add(this.lblWidthMaxUnit);
            this.tabSelection.Controls.Add(this.radImages);
            this.tabSelection.Name = "tabSelection";
            this.tabSelection.Size = new System.Drawing.Size(648, 257);
            this.tabSelection.Text = "&Selection";
            // 
            // txtDocumentList
            // 
            this.txtDocumentList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocumentList.Location = new System.Drawing.Point(194, 27);
            this.txtDocumentList.Name = "txtDocumentList";
            this.txtDocumentList.Size = new System.Drawing.Size(417, 20);
            this.txtDocumentList.TabIndex = 2;
            this.txtDocumentList.EditValueChanged += new System.EventHandler(this.txtDocumentList_EditValueChanged);
            // 
            // tipDocumentList
            // 
            this.tipDocumentList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tipDocumentList.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Info;
            this.tipDocumentList.Location = new System.Drawing.Point(614, 25);
            this.tipDocumentList.Name = "tipDocumentList";
            this.tipDocumentList.Properties.AllowFocused = false;
            this.tipDocumentList.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipDocumentList.Properties.Appearance.Options.UseBackColor = true;
            this.tipDocumentList.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipDocumentList.Size = new System.Drawing.Size(24, 24);
            toolTipItem6.Text = "Type document numbers or ranges separated by commas.\r\nNegative numbers identify" +
    " documents starting from the end\r\nof the batch.\r\nFor example, type 1, 3, 5-12, " +
    "-7, -4--1";
            superToolTip6.Items.Add(toolTipItem6);
            this.tipDocumentList.SuperTip = superToolTip6;
            this.tipDocumentList.TabIndex = 3;
            this.tipDocumentList.ToolTipController = this.toolTipController;
            // 
            // lblSelectDocuments
            // 
            this.lblSelectDocuments.Location = new System.Drawing.Point(12, 7);
            this.lblSelectDocuments.Name = "lblSelectDocuments";
            this.lblSelectDocuments.Size = new System.Drawing.Size(57, 13);
            this.lblSelectDocuments.TabIndex = 0;
            this.lblSelectDocuments.Text = "&Documents:";
            // 
            // radDocuments
            // 
            this.radDocuments.Location = new System.Drawing.Point(95, -2);
            this.radDocuments.Name = "radDocuments";
            this.radDocuments.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radDocuments.Properties.Appearance.Options.UseBackColor = true;
            this.radDocuments.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radDocuments.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "List:"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "The first document with a booklet")});
            this.radDocuments.Size = new System.Drawing.Size(266, 79);
            this.radDocuments.TabIndex = 1;
            this.radDocuments.SelectedIndexChanged += new System.EventHandler(this.radDocuments_SelectedIndexChanged);
            // 
            // tabExtraProcessing
            // 
            this.tabExtraProcessing.Controls.Add(this.panelInsertBeforeMiddle);
            this.tabExtraProcessing.Controls.Add(this.tipInsertNext);
            this.tabExtraProcessing.Controls.Add(this.chkDeleteBlanks);
            this.tabExtraProcessing.Controls.Add(this.tipBlankLevel);
            this.tabExtraProcessing.Controls.Add(this.txtBlankLevel);
            this.tabExtraProcessing.Controls.Add(this.lblBlankLevel);
            this.tabExtraProcessing.Controls.Add(this.chkInsertNext);
            this.tabExtraProcessing.Controls.Add(this.lblCoverSheet);
            this.tabExtraProcessing.Controls.Add(this.chkDelete1);
            this.tabExtraProcessing.Controls.Add(this.tipLast);
            this.tabExtraProcessing.Controls.Add(this.chkDelete2);
            this.tabExtraProcessing.Controls.Add(this.tipPenultimate);
            this.tabExtraProcessing.Controls.Add(this.chkDeletePenultimate);
            this.tabExtraProcessing.Controls.Add(this.tip2);
            this.tabExtraProcessing.Controls.Add(this.chkDeleteUltimate);
            this.tabExtraProcessing.Controls.Add(this.tip1);
            this.tabExtraProcessing.Controls.Add(this.imgSeg1);
            this.tabExtraProcessing.Controls.Add(this.imgSegUltimate);
            this.tabExtraProcessing.Controls.Add(this.imgSeg2);
            this.tabExtraProcessing.Controls.Add(this.imgSegPenultimate);
            this.tabExtraProcessing.Name = "tabExtraProcessing";
            this.tabExtraProcessing.Size = new System.Drawing.Size(648, 260);
            this.tabExtraProcessing.Text = "Extra &Processing";
            // 
            // panelInsertBeforeMiddle
            // 
            this.panelInsertBeforeMiddle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelInsertBeforeMiddle.Controls.Add(this.chkInsertBeforeMiddle);
            this.panelInsertBeforeMiddle.Controls.Add(this.tipInsertBeforeMiddle);
            this.panelInsertBeforeMiddle.Enabled = false;
            this.panelInsertBeforeMiddle.Location = new System.Drawing.Point(31, 191);
            this.panelInsertBeforeMiddle.Name = "panelInsertBeforeMiddle";
            this.panelInsertBeforeMiddle.Size = new System.Drawing.Size(450, 24);
            this.panelInsertBeforeMiddle.TabIndex = 21;
            // 
            // chkInsertBeforeMiddle
            // 
            this.chkInsertBeforeMiddle.Location = new System.Drawing.Point(34, 3);
            this.chkInsertBeforeMiddle.Name = "chkInsertBeforeMiddle";
            this.chkInsertBeforeMiddle.Properties.Caption = "Also handle pages inserted &before the middle of the booklet";
            this.chkInsertBeforeMiddle.Size = new System.Drawing.Size(344, 19);
            this.chkInsertBeforeMiddle.TabIndex = 19;
            // 
            // tipInsertBeforeMiddle
            // 
            this.tipInsertBeforeMiddle.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Info;
            this.tipInsertBeforeMiddle.Location = new System.Drawing.Point(8, 0);
            this.tipInsertBeforeMiddle.Name = "tipInsertBeforeMiddle";
            this.tipInsertBeforeMiddle.Properties.AllowFocused = false;
            this.tipInsertBeforeMiddle.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipInsertBeforeMiddle.Properties.Appearance.Options.UseBackColor = true;
            this.tipInsertBeforeMiddle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipInsertBeforeMiddle.Size = new System.Drawing.Size(24, 24);
            toolTipItem8.Appearance.Image = global::CB_BookletSplitter_3._3.Properties.Resources.BookletWithInsertsBeforeMiddleTooltip;
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.ImageOptions.Image = global::CB_BookletSplitter_3._3.Properties.Resources.BookletWithInsertsBeforeMiddleTooltip;
            toolTipItem8.Text = resources.GetString("toolTipItem6.Text");
            toolTipTitleItem1.Appearance.Image = global::CB_BookletSplitter_3._3.Properties.Resources.BookletWithInsertsBeforeMiddleTooltip1;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.ImageOptions.Image = global::CB_BookletSplitter_3._3.Properties.Resources.BookletWithInsertsBeforeMiddleTooltip1;
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.Items.Add(toolTipTitleItem1);
            this.tipInsertBeforeMiddle.SuperTip = superToolTip8;
            this.tipInsertBeforeMiddle.TabIndex = 20;
            this.tipInsertBeforeMiddle.ToolTipController = this.toolTipController;
            // 
            // tipInsertNext
            // 
            this.tipInsertNext.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Info;
            this.tipInsertNext.Location = new System.Drawing.Point(4, 165);
            this.tipInsertNext.Name = "tipInsertNext";
            this.tipInsertNext.Properties.AllowFocused = false;
            this.tipInsertNext.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipInsertNext.Properties.Appearance.Options.UseBackColor = true;
            this.tipInsertNext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipInsertNext.Size = new System.Drawing.Size(24, 24);
            toolTipItem9.Appearance.Image = global::CB_BookletSplitter_3._3.Properties.Resources.BookletWithInsertsInMiddleTooltip1;
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.ImageOptions.Image = global::CB_BookletSplitter_3._3.Properties.Resources.BookletWithInsertsInMiddleTooltip1;
            toolTipItem9.Text = resources.GetString("toolTipItem7.Text");
            toolTipTitleItem2.Appearance.Image = global::CB_BookletSplitter_3._3.Properties.Resources.BookletWithInsertsInMiddleTooltip;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.ImageOptions.Image = global::CB_BookletSplitter_3._3.Properties.Resources.BookletWithInsertsInMiddleTooltip;
            superToolTip10.Items.Add(toolTipItem9);
            superToolTip10.Items.Add(toolTipTitleItem2);
            this.tipInsertNext.SuperTip = superToolTip10;
            this.tipInsertNext.TabIndex = 18;
            this.tipInsertNext.ToolTipController = this.toolTipController;
            // 
            // chkDeleteBlanks
            // 
            this.chkDeleteBlanks.Location = new System.Drawing.Point(29, 111);
            this.chkDeleteBlanks.Name = "chkDeleteBlanks";
            this.chkDeleteBlanks.Properties.Caption = "&Delete blank images after split";
            this.chkDeleteBlanks.Size = new System.Drawing.Size(218, 19);
            this.chkDeleteBlanks.TabIndex = 13;
            this.chkDeleteBlanks.CheckedChanged += new System.EventHandler(this.chkDeleteBlanks_CheckedChanged);
            // 
            // tipBlankLevel
            // 
            this.tipBlankLevel.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Info;
            this.tipBlankLevel.Location = new System.Drawing.Point(179, 135);
            this.tipBlankLevel.Name = "tipBlankLevel";
            this.tipBlankLevel.Properties.AllowFocused = false;
            this.tipBlankLevel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipBlankLevel.Properties.Appearance.Options.UseBackColor = true;
            this.tipBlankLevel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipBlankLevel.Size = new System.Drawing.Size(24, 24);
            toolTipItem10.Text = "Maximum content level of blank images after split.\r\nIn the \'Export\' tab, select " +
    "\'Setup\' mode to help you define this value";
            superToolTip9.Items.Add(toolTipItem10);
            this.tipBlankLevel.SuperTip = superToolTip9;
            this.tipBlankLevel.TabIndex = 16;
            this.tipBlankLevel.ToolTipController = this.toolTipController;
            // 
            // txtBlankLevel
            // 
            this.txtBlankLevel.EditValue = "99999";
            this.txtBlankLevel.Enabled = false;
            this.txtBlankLevel.Location = new System.Drawing.Point(140, 137);
            this.txtBlankLevel.Name = "txtBlankLevel";
            this.txtBlankLevel.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBlankLevel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBlankLevel.Properties.Mask.EditMask = "#####";
            this.txtBlankLevel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBlankLevel.Size = new System.Drawing.Size(36, 20);
            this.txtBlankLevel.TabIndex = 15;
            // 
            // lblBlankLevel
            // 
            this.lblBlankLevel.Enabled = false;
            this.lblBlankLevel.Location = new System.Drawing.Point(69, 140);
            this.lblBlankLevel.Name = "lblBlankLevel";
            this.lblBlankLevel.Size = new System.Drawing.Size(54, 13);
            this.lblBlankLevel.TabIndex = 14;
            this.lblBlankLevel.Text = "Blan&k level:";
            // 
            // tabExport
            // 
            this.tabExport.Controls.Add(this.lblMode);
            this.tabExport.Controls.Add(this.tipSetup);
            this.tabExport.Controls.Add(this.radExport);
            this.tabExport.Controls.Add(this.lblType);
            this.tabExport.Controls.Add(this.btnSubExportSetup);
            this.tabExport.Controls.Add(this.lstConnector);
            this.tabExport.Name = "tabExport";
            this.tabExport.Size = new System.Drawing.Size(648, 257);
            this.tabExport.Text = "E&xport";
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(12, 7);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(30, 13);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "&Mode:";
            // 
            // tipSetup
            // 
            this.tipSetup.EditValue = global::CB_BookletSplitter_3._3.Properties.Resources.Info;
            this.tipSetup.Location = new System.Drawing.Point(160, 2);
            this.tipSetup.Name = "tipSetup";
            this.tipSetup.Properties.AllowFocused = false;
            this.tipSetup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipSetup.Properties.Appearance.Options.UseBackColor = true;
            this.tipSetup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipSetup.Size = new System.Drawing.Size(24, 24);
            toolTipItem7.Text = "Select \'Setup\' to show, after processing a batch for export, all split images. T" +
    "his helps you define the most appropriate blank level, in the Extra Processing t" +
    "ab.\r\nThe export is then cancelled.";
            superToolTip7.Items.Add(toolTipItem7);
            this.tipSetup.SuperTip = superToolTip7;
            this.tipSetup.TabIndex = 2;
            this.tipSetup.ToolTipController = this.toolTipController;
            // 
            // radExport
            // 
            this.radExport.Enabled = false;
            this.radExport.Location = new System.Drawing.Point(95, -2);
            this.radExport.Name = "radExport";
            this.radExport.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radExport.Properties.Appearance.Options.UseBackColor = true;
            this.radExport.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radExport.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Setup"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Production")});
            this.radExport.Size = new System.Drawing.Size(81, 55);
            this.radExport.TabIndex = 1;
            this.radExport.SelectedIndexChanged += new System.EventHandler(this.radExport_SelectedIndexChanged);
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(12, 58);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(28, 13);
            this.lblType.TabIndex = 3;
            this.lblType.Text = "&Type:";
            // 
            // SetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(674, 541);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.imgAfterSplit);
            this.Controls.Add(this.imgBeforeSplit);
            this.Controls.Add(this.lblExport);
            this.Controls.Add(this.lblScan);
            this.Controls.Add(this.lblConnectorInfo);
            this.Controls.Add(this.imgBooklet);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Booklet Splitter - {0} - Setup{1}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupDialog_FormClosing);
            this.Load += new System.EventHandler(this.SetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtHeightMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radImages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeightMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOfSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipImageList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsertNext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipPenultimate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tip2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tip1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSegUltimate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSegPenultimate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSeg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSeg1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteUltimate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeletePenultimate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelete2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelete1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstConnector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBooklet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBeforeSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAfterSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.tabSelection.ResumeLayout(false);
            this.tabSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDocumentList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDocuments.Properties)).EndInit();
            this.tabExtraProcessing.ResumeLayout(false);
            this.tabExtraProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelInsertBeforeMiddle)).EndInit();
            this.panelInsertBeforeMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkInsertBeforeMiddle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipInsertBeforeMiddle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipInsertNext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteBlanks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipBlankLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlankLevel.Properties)).EndInit();
            this.tabExport.ResumeLayout(false);
            this.tabExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipSetup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radExport.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposed in Dispose; the tooltip controller is the component added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblHeightMax;
        private DevExpress.XtraEditors.LabelControl lblHeightMinUnit;
        private DevExpress.XtraEditors.LabelControl lblWidthMin;
        private DevExpress.XtraEditors.SpinEdit txtHeightMin;
        private DevExpress.XtraEditors.RadioGroup radImages;
        private DevExpress.XtraEditors.LabelControl lblHeightMaxUnit;
        private DevExpress.XtraEditors.LabelControl lblWidthMaxUnit;
        private DevExpress.XtraEditors.SimpleButton btnActivate;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblWidthMinUnit;
        private DevExpress.XtraEditors.TextEdit txtImageList;
        private DevExpress.XtraEditors.SpinEdit txtWidthMin;
        private DevExpress.XtraEditors.SpinEdit txtWidthMax;
        private DevExpress.XtraEditors.SimpleButton btnSubExportSetup;
        private DevExpress.XtraEditors.SpinEdit txtHeightMax;
        private DevExpress.XtraEditors.LabelControl lblWidthMax;
        private DevExpress.XtraEditors.CheckEdit chkOfSize;
        private DevExpress.XtraEditors.LabelControl lblSelectImages;
        private DevExpress.XtraEditors.LabelControl lblHeightMin;
        private System.Windows.Forms.PictureBox imgBooklet;
        private DevExpress.XtraEditors.CheckEdit chkDeleteUltimate;
        private DevExpress.XtraEditors.CheckEdit chkDeletePenultimate;
        private DevExpress.XtraEditors.CheckEdit chkDelete2;
        private DevExpress.XtraEditors.CheckEdit chkDelete1;
        private DevExpress.XtraEditors.PictureEdit imgSeg1;
        private DevExpress.XtraEditors.PictureEdit imgSegUltimate;
        private DevExpress.XtraEditors.PictureEdit imgSegPenultimate;
        private DevExpress.XtraEditors.PictureEdit imgSeg2;
        private DevExpress.XtraEditors.PictureEdit tip1;
        private DevExpress.XtraEditors.PictureEdit tipLast;
        private DevExpress.XtraEditors.PictureEdit tipPenultimate;
        private DevExpress.XtraEditors.PictureEdit tip2;
        private DevExpress.XtraEditors.LabelControl lblConnectorInfo;
        private DevExpress.XtraEditors.ComboBoxEdit lstConnector;
        private DevExpress.XtraEditors.ComboBoxEdit lstResolution;
        private DevExpress.XtraEditors.CheckEdit chkResolution;
        private DevExpress.XtraEditors.CheckEdit chkInsertNext;
        private DevExpress.XtraEditors.LabelControl lblCoverSheet;
        private DevExpress.XtraEditors.LabelControl lblScan;
        private DevExpress.XtraEditors.LabelControl lblExport;
        private System.Windows.Forms.PictureBox imgBeforeSplit;
        private System.Windows.Forms.PictureBox imgAfterSplit;
        private DevExpress.XtraEditors.PictureEdit tipImageList;
        /// <summary>
        /// btnOK_Click switches this to tabSelection or tabExport to show the field that failed a
        /// check.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tab;
        private DevExpress.XtraTab.XtraTabPage tabSelection;
        private DevExpress.XtraTab.XtraTabPage tabExport;
        private DevExpress.XtraTab.XtraTabPage tabExtraProcessing;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.TextEdit txtDocumentList;
        private DevExpress.XtraEditors.PictureEdit tipDocumentList;
        private DevExpress.XtraEditors.LabelControl lblSelectDocuments;
        private DevExpress.XtraEditors.RadioGroup radDocuments;
        private DevExpress.XtraEditors.CheckEdit chkDeleteBlanks;
        private DevExpress.XtraEditors.PictureEdit tipBlankLevel;
        private DevExpress.XtraEditors.TextEdit txtBlankLevel;
        private DevExpress.XtraEditors.LabelControl lblBlankLevel;
        private DevExpress.XtraEditors.LabelControl lblMode;
        private DevExpress.XtraEditors.PictureEdit tipSetup;
        /// <summary>
        /// Starts disabled and is enabled only through chkDeleteBlanks_CheckedChanged.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radExport;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.PictureEdit tipInsertBeforeMiddle;
        private DevExpress.XtraEditors.CheckEdit chkInsertBeforeMiddle;
        private DevExpress.XtraEditors.PictureEdit tipInsertNext;
        /// <summary>
        /// Container whose Enabled state chkInsertNext_CheckedChanged drives, gating
        /// chkInsertBeforeMiddle.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelInsertBeforeMiddle;

        #endregion
    }
}
