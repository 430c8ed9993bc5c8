namespace ImagePrintWizard
{
    partial class ImagePrintWizardForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagePrintWizardForm));
            this.documentDesigner = new Greatis.PrintSuite.Designer.DocumentDesigner();
            this.documentSection1 = new Greatis.PrintSuite.Designer.DocumentSection();
            this.pictureBoxProvider = new Greatis.PrintSuite.Providers.PictureBoxProvider();
            this.pictureBoxSource = new System.Windows.Forms.PictureBox();
            this.printPreviewControl = new System.Windows.Forms.PrintPreviewControl();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.buttonImage = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.wizardTabControl = new ImagePrintWizard.WizardTabControl();
            this.tabPageImage = new System.Windows.Forms.TabPage();
            this.panelSource = new System.Windows.Forms.Panel();
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            this.tabPageSetup = new System.Windows.Forms.TabPage();
            this.panelSetup = new System.Windows.Forms.Panel();
            this.checkBoxAntiAlias = new System.Windows.Forms.CheckBox();
            this.buttonPrintSettings = new System.Windows.Forms.Button();
            this.labelHint = new System.Windows.Forms.Label();
            this.groupBoxScale = new System.Windows.Forms.GroupBox();
            this.numericUpDownScale = new System.Windows.Forms.NumericUpDown();
            this.groupBoxMode = new System.Windows.Forms.GroupBox();
            this.radioButtonStretch = new System.Windows.Forms.RadioButton();
            this.radioButtonFit = new System.Windows.Forms.RadioButton();
            this.radioButtonImage = new System.Windows.Forms.RadioButton();
            this.pictureBoxSetup = new System.Windows.Forms.PictureBox();
            this.tabPagePrint = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.previewStatusBar = new Greatis.PrintSuite.Designer.PreviewStatusBar();
            this.previewToolbar = new Greatis.PrintSuite.Designer.PreviewToolbar();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSource)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.wizardTabControl.SuspendLayout();
            this.tabPageImage.SuspendLayout();
            this.panelSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
            this.tabPageSetup.SuspendLayout();
            this.panelSetup.SuspendLayout();
            this.groupBoxScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale)).BeginInit();
            this.groupBoxMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSetup)).BeginInit();
            this.tabPagePrint.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // documentDesigner
            // 
            this.documentDesigner.DefaultPageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("documentDesigner.DefaultPageSettings")));
            this.documentDesigner.Document.Sections.Add(this.documentSection1);
            this.documentDesigner.Preview = this.printPreviewControl;
            this.documentDesigner.PrinterSettings = ((System.Drawing.Printing.PrinterSettings)(resources.GetObject("documentDesigner.PrinterSettings")));
            // 
            // documentSection1
            // 
            this.documentSection1.Content.Add(this.pictureBoxProvider);
            this.documentSection1.Name = "Document Section";
            // 
            // pictureBoxProvider
            // 
            this.pictureBoxProvider.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            this.pictureBoxProvider.Mode = Greatis.PrintSuite.Providers.ImagePrintMode.NaturalSize;
            this.pictureBoxProvider.PictureBox = this.pictureBoxSource;
            this.pictureBoxProvider.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            this.pictureBoxProvider.PrintContent += new Greatis.PrintSuite.PrintProviderEventHandler(this.pictureBoxProvider_PrintContent);
            // 
            // pictureBoxSource
            // 
            this.pictureBoxSource.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxSource.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSource.Image")));
            this.pictureBoxSource.Location = new System.Drawing.Point(0, 8);
            this.pictureBoxSource.Margin = new System.Windows.Forms.Padding(8);
            this.pictureBoxSource.Name = "pictureBoxSource";
            this.pictureBoxSource.Size = new System.Drawing.Size(685, 396);
            this.pictureBoxSource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxSource.TabIndex = 2;
            this.pictureBoxSource.TabStop = false;
            this.pictureBoxSource.Click += new System.EventHandler(this.buttonImage_Click);
            // 
            // printPreviewControl
            // 
            this.printPreviewControl.AutoZoom = false;
            this.printPreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl.Location = new System.Drawing.Point(0, 43);
            this.printPreviewControl.Name = "printPreviewControl";
            this.printPreviewControl.Size = new System.Drawing.Size(685, 343);
            this.printPreviewControl.TabIndex = 8;
            this.printPreviewControl.Zoom = 0.28828058169375537;
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panelButtons.Controls.Add(this.buttonSave);
            this.panelButtons.Controls.Add(this.buttonAbout);
            this.panelButtons.Controls.Add(this.buttonImage);
            this.panelButtons.Controls.Add(this.buttonClose);
            this.panelButtons.Controls.Add(this.buttonNext);
            this.panelButtons.Controls.Add(this.buttonPrevious);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(8, 475);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(693, 36);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(106, 6);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(109, 23);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "Save parts...";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Visible = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point(8, 6);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(92, 23);
            this.buttonAbout.TabIndex = 0;
            this.buttonAbout.Text = "About...";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // buttonImage
            // 
            this.buttonImage.Location = new System.Drawing.Point(106, 6);
            this.buttonImage.Name = "buttonImage";
            this.buttonImage.Size = new System.Drawing.Size(109, 23);
            this.buttonImage.TabIndex = 1;
            this.buttonImage.Text = "Load image...";
            this.buttonImage.UseVisualStyleBackColor = true;
            this.buttonImage.Click += new System.EventHandler(this.buttonImage_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(594, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(92, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Enabled = false;
            this.buttonNext.Location = new System.Drawing.Point(496, 6);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(92, 23);
            this.buttonNext.TabIndex = 4;
            this.buttonNext.Text = "Next >";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious.Enabled = false;
            this.buttonPrevious.Location = new System.Drawing.Point(398, 6);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(92, 23);
            this.buttonPrevious.TabIndex = 3;
            this.buttonPrevious.Text = "< Previous";
            this.buttonPrevious.UseVisualStyleBackColor = true;
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Image files (*.gif;*.jpg;*.jpeg;*.bmp;*.wmf;*.png)|*.gif;*.jpg;*.jpeg;*.bmp;*.wmf" +
                ";*.png|Any files (*.*)|*.*";
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Choose the target folder for partial image files";
            // 
            // wizardTabControl
            // 
            this.wizardTabControl.Controls.Add(this.tabPageImage);
            this.wizardTabControl.Controls.Add(this.tabPageSetup);
            this.wizardTabControl.Controls.Add(this.tabPagePrint);
            this.wizardTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabControl.Location = new System.Drawing.Point(8, 8);
            this.wizardTabControl.Name = "wizardTabControl";
            this.wizardTabControl.SelectedIndex = 0;
            this.wizardTabControl.Size = new System.Drawing.Size(693, 467);
            this.wizardTabControl.TabIndex = 0;
            this.wizardTabControl.SelectedIndexChanged += new System.EventHandler(this.wizardTabControl_SelectedIndexChanged);
            // 
            // tabPageImage
            // 
            this.tabPageImage.Controls.Add(this.panelSource);
            this.tabPageImage.Controls.Add(this.pictureBoxImage);
            this.tabPageImage.Location = new System.Drawing.Point(4, 22);
            this.tabPageImage.Name = "tabPageImage";
            this.tabPageImage.Size = new System.Drawing.Size(685, 441);
            this.tabPageImage.TabIndex = 0;
            this.tabPageImage.Text = "Image";
            this.tabPageImage.UseVisualStyleBackColor = true;
            // 
            // panelSource
            // 
            this.panelSource.Controls.Add(this.pictureBoxSource);
            this.panelSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSource.Location = new System.Drawing.Point(0, 29);
            this.panelSource.Name = "panelSource";
            this.panelSource.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.panelSource.Size = new System.Drawing.Size(685, 412);
            this.panelSource.TabIndex = 1;
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxImage.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxImage.Image")));
            this.pictureBoxImage.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new System.Drawing.Size(685, 29);
            this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxImage.TabIndex = 0;
            this.pictureBoxImage.TabStop = false;
            this.pictureBoxImage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxImage_MouseClick);
            // 
            // tabPageSetup
            // 
            this.tabPageSetup.Controls.Add(this.panelSetup);
            this.tabPageSetup.Controls.Add(this.pictureBoxSetup);
            this.tabPageSetup.Location = new System.Drawing.Point(4, 22);
            this.tabPageSetup.Name = "tabPageSetup";
            this.tabPageSetup.Size = new System.Drawing.Size(685, 441);
            this.tabPageSetup.TabIndex = 1;
            this.tabPageSetup.Text = "Setup";
            this.tabPageSetup.UseVisualStyleBackColor = true;
            // 
            // panelSetup
            // 
            this.panelSetup.AutoSize = true;
            this.panelSetup.Controls.Add(this.checkBoxAntiAlias);
            this.panelSetup.Controls.Add(this.buttonPrintSettings);
            this.panelSetup.Controls.Add(this.labelHint);
            this.panelSetup.Controls.Add(this.groupBoxScale);
            this.panelSetup.Controls.Add(this.groupBoxMode);
            this.panelSetup.Location = new System.Drawing.Point(179, 111);
            this.panelSetup.Name = "panelSetup";
            this.panelSetup.Size = new System.Drawing.Size(326, 219);
            this.panelSetup.TabIndex = 3;
            // 
            // checkBoxAntiAlias
            // 
            this.checkBoxAntiAlias.AutoSize = true;
            this.checkBoxAntiAlias.Location = new System.Drawing.Point(15, 163);
            this.checkBoxAntiAlias.Name = "checkBoxAntiAlias";
            this.checkBoxAntiAlias.Size = new System.Drawing.Size(68, 17);
            this.checkBoxAntiAlias.TabIndex = 8;
            this.checkBoxAntiAlias.Text = "Anti-alias";
            this.checkBoxAntiAlias.UseVisualStyleBackColor = true;
            // 
            // buttonPrintSettings
            // 
            this.buttonPrintSettings.Location = new System.Drawing.Point(3, 193);
            this.buttonPrintSettings.Name = "buttonPrintSettings";
            this.buttonPrintSettings.Size = new System.Drawing.Size(138, 23);
            this.buttonPrintSettings.TabIndex = 7;
            this.buttonPrintSettings.Text = "Print settings...";
            this.buttonPrintSettings.UseVisualStyleBackColor = true;
            this.buttonPrintSettings.Visible = false;
            this.buttonPrintSettings.Click += new System.EventHandler(this.buttonPrintSettings_Click);
            // 
            // labelHint
            // 
            this.labelHint.Location = new System.Drawing.Point(156, 22);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new System.Drawing.Size(167, 163);
            this.labelHint.TabIndex = 6;
            // 
            // groupBoxScale
            // 
            this.groupBoxScale.Controls.Add(this.numericUpDownScale);
            this.groupBoxScale.Location = new System.Drawing.Point(3, 102);
            this.groupBoxScale.Name = "groupBoxScale";
            this.groupBoxScale.Padding = new System.Windows.Forms.Padding(9, 3, 9, 0);
            this.groupBoxScale.Size = new System.Drawing.Size(138, 50);
            this.groupBoxScale.TabIndex = 5;
            this.groupBoxScale.TabStop = false;
            this.groupBoxScale.Text = "Scale";
            // 
            // numericUpDownScale
            // 
            this.numericUpDownScale.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownScale.Location = new System.Drawing.Point(12, 19);
            this.numericUpDownScale.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownScale.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownScale.Name = "numericUpDownScale";
            this.numericUpDownScale.Size = new System.Drawing.Size(114, 20);
            this.numericUpDownScale.TabIndex = 1;
            this.numericUpDownScale.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // groupBoxMode
            // 
            this.groupBoxMode.Controls.Add(this.radioButtonStretch);
            this.groupBoxMode.Controls.Add(this.radioButtonFit);
            this.groupBoxMode.Controls.Add(this.radioButtonImage);
            this.groupBoxMode.Location = new System.Drawing.Point(3, 3);
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.Padding = new System.Windows.Forms.Padding(9, 3, 9, 0);
            this.groupBoxMode.Size = new System.Drawing.Size(138, 93);
            this.groupBoxMode.TabIndex = 4;
            this.groupBoxMode.TabStop = false;
            this.groupBoxMode.Text = "Print Mode";
            // 
            // radioButtonStretch
            // 
            this.radioButtonStretch.AutoSize = true;
            this.radioButtonStretch.Location = new System.Drawing.Point(12, 65);
            this.radioButtonStretch.Name = "radioButtonStretch";
            this.radioButtonStretch.Size = new System.Drawing.Size(98, 17);
            this.radioButtonStretch.TabIndex = 3;
            this.radioButtonStretch.Tag = "Image is stretched to the entire page with potential distortions of proportions. S" +
                "cale parameter is not used.";
            this.radioButtonStretch.Text = "Stretch to page";
            this.radioButtonStretch.UseVisualStyleBackColor = true;
            this.radioButtonStretch.Click += new System.EventHandler(this.radioButtonMode_Click);
            // 
            // radioButtonFit
            // 
            this.radioButtonFit.AutoSize = true;
            this.radioButtonFit.Location = new System.Drawing.Point(12, 42);
            this.radioButtonFit.Name = "radioButtonFit";
            this.radioButtonFit.Size = new System.Drawing.Size(75, 17);
            this.radioButtonFit.TabIndex = 2;
            this.radioButtonFit.Tag = "Image is centered on the page with maximal possible size without distortion. Scal" +
                "e is used for changing target image size. With the scale more than 100% image w" +
                "ill be cropped by page margins.";
            this.radioButtonFit.Text = "Fit to page";
            this.radioButtonFit.UseVisualStyleBackColor = true;
            this.radioButtonFit.Click += new System.EventHandler(this.radioButtonMode_Click);
            // 
            // radioButtonImage
            // 
            this.radioButtonImage.AutoSize = true;
            this.radioButtonImage.Checked = true;
            this.radioButtonImage.Location = new System.Drawing.Point(12, 19);
            this.radioButtonImage.Name = "radioButtonImage";
            this.radioButtonImage.Size = new System.Drawing.Size(75, 17);
            this.radioButtonImage.TabIndex = 0;
            this.radioButtonImage.TabStop = true;
            this.radioButtonImage.Tag = "Image is printed with exact size calculated using image size, image resultion and" +
                " current printer resolution. Scale is used for changing target image size.";
            this.radioButtonImage.Text = "Image size";
            this.radioButtonImage.UseVisualStyleBackColor = true;
            this.radioButtonImage.Click += new System.EventHandler(this.radioButtonMode_Click);
            // 
            // pictureBoxSetup
            // 
            this.pictureBoxSetup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxSetup.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSetup.Image")));
            this.pictureBoxSetup.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxSetup.Name = "pictureBoxSetup";
            this.pictureBoxSetup.Size = new System.Drawing.Size(685, 29);
            this.pictureBoxSetup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxSetup.TabIndex = 1;
            this.pictureBoxSetup.TabStop = false;
            this.pictureBoxSetup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxImage_MouseClick);
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Controls.Add(this.panel1);
            this.tabPagePrint.Controls.Add(this.pictureBoxPrint);
            this.tabPagePrint.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrint.Name = "tabPagePrint";
            this.tabPagePrint.Size = new System.Drawing.Size(685, 441);
            this.tabPagePrint.TabIndex = 2;
            this.tabPagePrint.Text = "Print";
            this.tabPagePrint.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.printPreviewControl);
            this.panel1.Controls.Add(this.previewStatusBar);
            this.panel1.Controls.Add(this.previewToolbar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.panel1.Size = new System.Drawing.Size(685, 412);
            this.panel1.TabIndex = 3;
            // 
            // previewStatusBar
            // 
            this.previewStatusBar.BackColor = System.Drawing.Color.White;
            this.previewStatusBar.DocumentDesigner = this.documentDesigner;
            this.previewStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.previewStatusBar.Labels.ZoomInfo,
            this.previewStatusBar.Labels.PageInfo});
            this.previewStatusBar.Location = new System.Drawing.Point(0, 386);
            this.previewStatusBar.Name = "previewStatusBar";
            this.previewStatusBar.Size = new System.Drawing.Size(685, 22);
            this.previewStatusBar.SizingGrip = false;
            this.previewStatusBar.TabIndex = 7;
            this.previewStatusBar.Text = "previewStatusBar1";
            this.previewStatusBar.Toolbar = this.previewToolbar;
            // 
            // previewToolbar
            // 
            this.previewToolbar.BackColor = System.Drawing.Color.White;
            this.previewToolbar.Buttons.Draft.ImageIndex = 14;
            this.previewToolbar.Buttons.Draft.Name = "";
            this.previewToolbar.Buttons.Draft.Size = new System.Drawing.Size(65, 20);
            this.previewToolbar.Buttons.Draft.Text = "Draft";
            this.previewToolbar.Buttons.Draft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.Buttons.Draft.Visible = false;
            this.previewToolbar.Buttons.First.Enabled = false;
            this.previewToolbar.Buttons.First.ImageIndex = 10;
            this.previewToolbar.Buttons.First.Name = "";
            this.previewToolbar.Buttons.First.Size = new System.Drawing.Size(37, 36);
            this.previewToolbar.Buttons.First.Text = "First";
            this.previewToolbar.Buttons.First.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.Buttons.Last.Enabled = false;
            this.previewToolbar.Buttons.Last.ImageIndex = 13;
            this.previewToolbar.Buttons.Last.Name = "";
            this.previewToolbar.Buttons.Last.Size = new System.Drawing.Size(35, 36);
            this.previewToolbar.Buttons.Last.Text = "Last";
            this.previewToolbar.Buttons.Last.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.Buttons.Mode.ImageIndex = 5;
            this.previewToolbar.Buttons.Mode.Name = "";
            this.previewToolbar.Buttons.Mode.Size = new System.Drawing.Size(52, 36);
            this.previewToolbar.Buttons.Mode.Text = "Mode";
            this.previewToolbar.Buttons.Mode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.Buttons.Next.Enabled = false;
            this.previewToolbar.Buttons.Next.ImageIndex = 12;
            this.previewToolbar.Buttons.Next.Name = "";
            this.previewToolbar.Buttons.Next.Size = new System.Drawing.Size(37, 36);
            this.previewToolbar.Buttons.Next.Text = "Next";
            this.previewToolbar.Buttons.Next.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.Buttons.PageSetupDialog.ImageIndex = 2;
            this.previewToolbar.Buttons.PageSetupDialog.Name = "";
            this.previewToolbar.Buttons.PageSetupDialog.Size = new System.Drawing.Size(56, 20);
            this.previewToolbar.Buttons.PageSetupDialog.Text = "Page";
            this.previewToolbar.Buttons.PageSetupDialog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.Buttons.PageSetupDialog.Visible = false;
            this.previewToolbar.Buttons.Prev.Enabled = false;
            this.previewToolbar.Buttons.Prev.ImageIndex = 11;
            this.previewToolbar.Buttons.Prev.Name = "";
            this.previewToolbar.Buttons.Prev.Size = new System.Drawing.Size(37, 36);
            this.previewToolbar.Buttons.Prev.Text = "Prev";
            this.previewToolbar.Buttons.Prev.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.Buttons.PreviewDialog.ImageIndex = 3;
            this.previewToolbar.Buttons.PreviewDialog.Name = "";
            this.previewToolbar.Buttons.PreviewDialog.Size = new System.Drawing.Size(73, 20);
            this.previewToolbar.Buttons.PreviewDialog.Text = "Preview";
            this.previewToolbar.Buttons.PreviewDialog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.Buttons.PreviewDialog.Visible = false;
            this.previewToolbar.Buttons.Print.ImageIndex = 0;
            this.previewToolbar.Buttons.Print.Name = "";
            this.previewToolbar.Buttons.Print.Size = new System.Drawing.Size(38, 22);
            this.previewToolbar.Buttons.Print.Text = "Print";
            this.previewToolbar.Buttons.Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.Buttons.Print.Visible = false;
            this.previewToolbar.Buttons.PrintDialog.ImageIndex = 1;
            this.previewToolbar.Buttons.PrintDialog.Name = "";
            this.previewToolbar.Buttons.PrintDialog.Size = new System.Drawing.Size(50, 22);
            this.previewToolbar.Buttons.PrintDialog.Text = "Print...";
            this.previewToolbar.Buttons.PrintDialog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.Buttons.PrintDialog.Visible = false;
            this.previewToolbar.Buttons.Zoom.ImageIndex = 4;
            this.previewToolbar.Buttons.Zoom.Name = "";
            this.previewToolbar.Buttons.Zoom.Size = new System.Drawing.Size(53, 36);
            this.previewToolbar.Buttons.Zoom.Text = "Zoom";
            this.previewToolbar.Buttons.Zoom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.Buttons.ZoomIn.ImageIndex = 16;
            this.previewToolbar.Buttons.ZoomIn.Name = "";
            this.previewToolbar.Buttons.ZoomIn.Size = new System.Drawing.Size(58, 36);
            this.previewToolbar.Buttons.ZoomIn.Text = "Zoom in";
            this.previewToolbar.Buttons.ZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.Buttons.ZoomOut.ImageIndex = 15;
            this.previewToolbar.Buttons.ZoomOut.Name = "";
            this.previewToolbar.Buttons.ZoomOut.Size = new System.Drawing.Size(66, 36);
            this.previewToolbar.Buttons.ZoomOut.Text = "Zoom out";
            this.previewToolbar.Buttons.ZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.previewToolbar.DocumentDesigner = this.documentDesigner;
            this.previewToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.previewToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.previewToolbar.Buttons.Print,
            this.previewToolbar.Buttons.PrintDialog,
            this.previewToolbar.Buttons.PageSetupDialog,
            this.previewToolbar.Buttons.PreviewDialog,
            this.previewToolbar.Buttons.ZoomOut,
            this.previewToolbar.Buttons.Zoom,
            this.previewToolbar.Buttons.ZoomIn,
            this.previewToolbar.Buttons.Mode,
            this.previewToolbar.Buttons.Draft,
            this.previewToolbar.Buttons.First,
            this.previewToolbar.Buttons.Prev,
            this.previewToolbar.Buttons.Next,
            this.previewToolbar.Buttons.Last});
            this.previewToolbar.Location = new System.Drawing.Point(0, 4);
            this.previewToolbar.Name = "previewToolbar";
            this.previewToolbar.Size = new System.Drawing.Size(685, 39);
            this.previewToolbar.StatusBar = this.previewStatusBar;
            this.previewToolbar.TabIndex = 6;
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxPrint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPrint.Image")));
            this.pictureBoxPrint.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxPrint.Name = "pictureBoxPrint";
            this.pictureBoxPrint.Size = new System.Drawing.Size(685, 29);
            this.pictureBoxPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxPrint.TabIndex = 2;
            this.pictureBoxPrint.TabStop = false;
            this.pictureBoxPrint.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxImage_MouseClick);
            // 
            // ImagePrintWizardForm
            // 
            this.AcceptButton = this.buttonNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(709, 519);
            this.Controls.Add(this.wizardTabControl);
            this.Controls.Add(this.panelButtons);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImagePrintWizardForm";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Greatis Image Print Wizard";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSource)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.wizardTabControl.ResumeLayout(false);
            this.tabPageImage.ResumeLayout(false);
            this.tabPageImage.PerformLayout();
            this.panelSource.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            this.tabPageSetup.ResumeLayout(false);
            this.tabPageSetup.PerformLayout();
            this.panelSetup.ResumeLayout(false);
            this.panelSetup.PerformLayout();
            this.groupBoxScale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale)).EndInit();
            this.groupBoxMode.ResumeLayout(false);
            this.groupBoxMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSetup)).EndInit();
            this.tabPagePrint.ResumeLayout(false);
            this.tabPagePrint.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WizardTabControl wizardTabControl;
        private System.Windows.Forms.TabPage tabPageImage;
        private System.Windows.Forms.TabPage tabPageSetup;
        private Greatis.PrintSuite.Designer.DocumentDesigner documentDesigner;
        private Greatis.PrintSuite.Providers.PictureBoxProvider pictureBoxProvider;
        private Greatis.PrintSuite.Designer.DocumentSection documentSection1;
        private System.Windows.Forms.TabPage tabPagePrint;
        private System.Windows.Forms.PictureBox pictureBoxImage;
        private System.Windows.Forms.PictureBox pictureBoxSetup;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Panel panelSource;
        private System.Windows.Forms.PictureBox pictureBoxSource;
        private System.Windows.Forms.Button buttonImage;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.Panel panelSetup;
        private System.Windows.Forms.GroupBox groupBoxMode;
        private System.Windows.Forms.RadioButton radioButtonStretch;
        private System.Windows.Forms.RadioButton radioButtonFit;
        private System.Windows.Forms.RadioButton radioButtonImage;
        private System.Windows.Forms.GroupBox groupBoxScale;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.Button buttonPrintSettings;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PrintPreviewControl printPreviewControl;
        private Greatis.PrintSuite.Designer.PreviewStatusBar previewStatusBar;
        private Greatis.PrintSuite.Designer.PreviewToolbar previewToolbar;
        private System.Windows.Forms.CheckBox checkBoxAntiAlias;
        private System.Windows.Forms.NumericUpDown numericUpDownScale;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button buttonSave;
    }
}
