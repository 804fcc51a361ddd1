using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;

namespace CB_BookletSplitter_3._3.Dialogs
{
    public class BlankSizeDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.imgScroll = new System.Windows.Forms.PictureBox();
            this.lstImage = new DevExpress.XtraTreeList.TreeList();
            this.colImageContent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lblBorder = new DevExpress.XtraEditors.ListBoxControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.radImage = new DevExpress.XtraEditors.RadioGroup();
            this.lblImage = new DevExpress.XtraEditors.LabelControl();
            this.panelScrollBars = new System.Windows.Forms.Panel();
            this.imgFit = new System.Windows.Forms.PictureBox();
            this.lblBlankLevel = new DevExpress.XtraEditors.LabelControl();
            this.txtBlankLevel = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imgScroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radImage.Properties)).BeginInit();
            this.panelScrollBars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlankLevel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgScroll
            // 
            this.imgScroll.Location = new System.Drawing.Point(0, 0);
            this.imgScroll.Name = "imgScroll";
            this.imgScroll.Size = new System.Drawing.Size(167, 89);
            this.imgScroll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgScroll.TabIndex = 2;
            this.imgScroll.TabStop = false;
            // 
            // lstImage
            // 
            this.lstImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstImage.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colImageContent});
            this.lstImage.Location = new System.Drawing.Point(12, 39);
            this.lstImage.Name = "lstImage";
            this.lstImage.OptionsBehavior.Editable = false;
            this.lstImage.OptionsView.ShowIndicator = false;
            this.lstImage.OptionsView.ShowRoot = false;
            this.lstImage.Size = new System.Drawing.Size(125, 268);
            this.lstImage.TabIndex = 2;
            this.lstImage.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.lstImage_NodeCellStyle);
            this.lstImage.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstImage_FocusedNodeChanged);
            // 
            // colImageContent
            // 
            this.colImageContent.AppearanceCell.Options.UseTextOptions = true;
            this.colImageContent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colImageContent.AppearanceHeader.Options.UseTextOptions = true;
            this.colImageContent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImageContent.Caption = "Image Content";
            this.colImageContent.FieldName = "Image Content";
            this.colImageContent.Name = "colImageContent";
            this.colImageContent.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colImageContent.Visible = true;
            this.colImageContent.VisibleIndex = 0;
            this.colImageContent.Width = 90;
            // 
            // lblBorder
            // 
            this.lblBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBorder.Location = new System.Drawing.Point(152, 13);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(336, 96);
            this.lblBorder.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(500, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(113, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // radImage
            // 
            this.radImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radImage.Location = new System.Drawing.Point(514, 85);
            this.radImage.Name = "radImage";
            this.radImage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radImage.Properties.Appearance.Options.UseBackColor = true;
            this.radImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radImage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Fit to window"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "100 %")});
            this.radImage.Size = new System.Drawing.Size(99, 61);
            this.radImage.TabIndex = 7;
            this.radImage.SelectedIndexChanged += new System.EventHandler(this.radImage_SelectedIndexChanged);
            // 
            // lblImage
            // 
            this.lblImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImage.Location = new System.Drawing.Point(500, 69);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(34, 13);
            this.lblImage.TabIndex = 6;
            this.lblImage.Text = "Image:";
            // 
            // panelScrollBars
            // 
            this.panelScrollBars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelScrollBars.AutoScroll = true;
            this.panelScrollBars.Controls.Add(this.imgScroll);
            this.panelScrollBars.Location = new System.Drawing.Point(152, 187);
            this.panelScrollBars.Name = "panelScrollBars";
            this.panelScrollBars.Size = new System.Drawing.Size(180, 120);
            this.panelScrollBars.TabIndex = 4;
            // 
            // imgFit
            // 
            this.imgFit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imgFit.Location = new System.Drawing.Point(338, 187);
            this.imgFit.Name = "imgFit";
            this.imgFit.Size = new System.Drawing.Size(180, 120);
            this.imgFit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgFit.TabIndex = 3;
            this.imgFit.TabStop = false;
            // 
            // lblBlankLevel
            // 
            this.lblBlankLevel.Location = new System.Drawing.Point(12, 16);
            this.lblBlankLevel.Name = "lblBlankLevel";
            this.lblBlankLevel.Size = new System.Drawing.Size(54, 13);
            this.lblBlankLevel.TabIndex = 0;
            this.lblBlankLevel.Text = "Blank level:";
            // 
            // txtBlankLevel
            // 
            this.txtBlankLevel.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBlankLevel.Location = new System.Drawing.Point(87, 13);
            this.txtBlankLevel.Name = "txtBlankLevel";
            this.txtBlankLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBlankLevel.Properties.Mask.EditMask = "###0";
            this.txtBlankLevel.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtBlankLevel.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBlankLevel.Size = new System.Drawing.Size(50, 20);
            this.txtBlankLevel.TabIndex = 1;
            this.txtBlankLevel.EditValueChanged += new System.EventHandler(this.txtBlankLevel_EditValueChanged);
            // 
            // BlankSizeDialog
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(632, 326);
            this.Controls.Add(this.txtBlankLevel);
            this.Controls.Add(this.lblBlankLevel);
            this.Controls.Add(this.imgFit);
            this.Controls.Add(this.panelScrollBars);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.radImage);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lstImage);
            this.Controls.Add(this.lblBorder);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "BlankSizeDialog";
            this.Text = "Blank Image Content";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BlankSizeDialog_FormClosing);
            this.Load += new System.EventHandler(this.BlankSizeDialog_Load);
            this.SizeChanged += new System.EventHandler(this.BlankSizeDialog_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.imgScroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radImage.Properties)).EndInit();
            this.panelScrollBars.ResumeLayout(false);
            this.panelScrollBars.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlankLevel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        internal string m_ImageFolder;
        internal int m_BlankLevel;

        private PictureBox imgScroll;
        private DevExpress.XtraTreeList.TreeList lstImage;
        private TreeListColumn colImageContent;
        private DevExpress.XtraEditors.ListBoxControl lblBorder;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.RadioGroup radImage;
        private DevExpress.XtraEditors.LabelControl lblImage;
        private Panel panelScrollBars;
        private PictureBox imgFit;
        private DevExpress.XtraEditors.LabelControl lblBlankLevel;
        private DevExpress.XtraEditors.SpinEdit txtBlankLevel;

        public BlankSizeDialog(string imageFolder, int blankLevel)
        {
            InitializeComponent();
            lblBorder.Height = lstImage.Top + lstImage.Height - lblBorder.Top;
            panelScrollBars.Left = lblBorder.Left + 1;
            panelScrollBars.Top = lblBorder.Top + 1;
            panelScrollBars.Width = lblBorder.Width - 2;
            panelScrollBars.Height = lblBorder.Height - 2;
            panelScrollBars.Visible = false;
            imgFit.Left = lblBorder.Left + 1;
            imgFit.Top = lblBorder.Top + 1;
            imgFit.Width = lblBorder.Width - 2;
            imgFit.Height = lblBorder.Height - 2;
            imgFit.BackgroundImageLayout = ImageLayout.Zoom;

            m_ImageFolder = imageFolder;
            m_BlankLevel = blankLevel;
            txtBlankLevel.Text = m_BlankLevel.ToString();
        }

        private void BlankSizeDialog_Load(object sender, System.EventArgs e)
        {
            MinimumSize = new System.Drawing.Size(Size.Width, Size.Height);

            // Populate list of images
            foreach (string fileName in System.IO.Directory.GetFiles(m_ImageFolder, "*.tif.txt"))
            {
                string content;
                using (System.IO.StreamReader sr = new System.IO.StreamReader(fileName))
                {
                    content = string.Format("{0,10:#,0}", System.Convert.ToDouble(sr.ReadLine()));
                }
                // Get path of image file.
                string imagePath = fileName.Substring(0, fileName.Length - 4);

                // Add to list.
                TreeListNode node = lstImage.AppendNode(new object[] { content }, -1);
                node.Tag = imagePath;
            }

            // Work around bugs in TreeList class
            if (0 < lstImage.Nodes.Count)
            {
                lstImage.FocusedNode = null;
                lstImage.FocusedNode = lstImage.Nodes[0];
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No image has been split.", this.Text);
            }

            radImage.SelectedIndex = -1;
            radImage.SelectedIndex = 0;
        }

        private void BlankSizeDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Prevent GDI+ errors
            ClearImage();
        }

        private void ClearImage()
        {
            // Prevent GDI+ errors
            if (imgFit.BackgroundImage != null)
            {
                imgFit.BackgroundImage.Dispose();
                imgFit.BackgroundImage = null;
            }
        }

        private void lstImage_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Prevent GDI+ errors
            imgScroll.BackgroundImage = null;
            imgScroll.Image = null;

            if (lstImage.FocusedNode != null)
            {
                string imagePath = (string)lstImage.FocusedNode.Tag;
                if (!string.IsNullOrEmpty(imagePath))
                {
                    ClearImage();
                    imgFit.BackgroundImage = imgScroll.Image = new GALRANIA.Common.Tiff(imagePath).Bitmap;
                }
            }
        }

        private void radImage_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (radImage.SelectedIndex)
            {
                case 0:
                    imgFit.Visible = true;
                    panelScrollBars.Visible = false;
                    break;
                case 1:
                    panelScrollBars.Visible = true;
                    imgFit.Visible = false;
                    break;
            }
        }

        private void BlankSizeDialog_SizeChanged(object sender, System.EventArgs e)
        {
            imgScroll.Width = panelScrollBars.Width;
            imgScroll.Height = panelScrollBars.Height;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void lstImage_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            int blankLevel = 0;
            int contentLevel = 0;
            try
            {
                blankLevel = System.Convert.ToInt32(txtBlankLevel.Text);
                contentLevel = int.Parse(e.Node[0].ToString(), System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands);
            }
            catch (System.FormatException)
            { return; }
            catch (System.OverflowException)
            { return; }

            if (blankLevel >= contentLevel)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            }
        }

        private void txtBlankLevel_EditValueChanged(object sender, System.EventArgs e)
        {
            lstImage.Invalidate();
        }
    }
}
