/*
 * Runs a three-step wizard (image, setup, print) around pictureBoxSource, whose picture
 * pictureBoxProvider draws into the print document. Loading a file enables Next, and the tab
 * clicks and buttons treat that as the sign that an image exists. The setup controls are copied
 * into the provider only when the print tab is entered, and the preview is then redrawn. Each
 * rendered page runs pictureBoxProvider_PrintContent, which records pageRect. buttonSave later
 * cuts the image into tiles of that size, so it depends on a preview having rendered at least one
 * page first.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using Microsoft.Win32;
using Greatis.PrintSuite.Designer;
using Greatis.PrintSuite;
using Greatis.PrintSuite.Providers;

namespace ImagePrintWizard
{
    public partial class ImagePrintWizardForm : Form
    {
        /// <summary>
        /// Key under HKEY_CURRENT_USER whose value named "1.0" is written only when the user asks
        /// not to see the license again.
        /// </summary>
        private const string RegistryPath = @"Software\Greatis\Image Print Wizard";
        /// <summary>
        /// Title captured at load; it rebuilds the title after a file is loaded and serves as the
        /// error caption.
        /// </summary>
        private string originalText;
        /// <summary>
        /// Size, in source pixels, of the image area one printed page holds at the current scale;
        /// it stays empty until the provider has printed a page.
        /// </summary>
        private Rectangle pageRect;

        public ImagePrintWizardForm()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The title must be captured before any file name is prepended to it.
            this.originalText = this.Text;
            this.Font = SystemFonts.MessageBoxFont;

            // configure window 
            ClientSize = new Size(
                pictureBoxImage.Image.Width + Padding.Left + Padding.Right, ClientSize.Height);
            // Width is read after ClientSize changes, so the centering uses the outer size that
            // includes borders.
            Location = new Point(
                (Screen.PrimaryScreen.Bounds.Width - Width) / 2,
                (Screen.PrimaryScreen.Bounds.Height - Height) / 2);

            // configure image setup panel
            panelSetup.Location = new Point(
                (panelSetup.Parent.ClientSize.Width - panelSetup.Width) / 2,
                (panelSetup.Parent.ClientSize.Height - panelSetup.Height) / 2);
            // Starts with the image-size hint because that radio button is checked by default.
            labelHint.Text = (string)radioButtonImage.Tag;

            // configure print preview control
            printPreviewControl.AutoZoom = true;

            // check, if Image Print Wizard was not executed before
            RegistryKey key = Registry.CurrentUser, subkey = key.OpenSubKey(RegistryPath);
            // The license shows when the key or its value is missing or empty; declining the
            // checkbox means it shows again next launch.
            if (subkey == null || (string)subkey.GetValue("1.0", string.Empty) == string.Empty)
            {
                // show license
                LicenseDialog license = new LicenseDialog();
                license.ShowDialog();
                if (license.DoNotShowAgain)
                {
                    // add new registry value
                    RegistryKey subkey2 = key.CreateSubKey(RegistryPath);
                    subkey2.SetValue("1.0", DateTime.Now);
                }
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Derives every button state from the tab index 0..2; buttonImage and buttonSave share a
        /// location, so they are never visible together.
        /// </summary>
        private void UpdateControls()
        {
            buttonPrevious.Enabled = wizardTabControl.SelectedIndex > 0;
            buttonImage.Visible = wizardTabControl.SelectedIndex == 0;
            buttonPrintSettings.Visible = wizardTabControl.SelectedIndex == 1;
            buttonSave.Visible = wizardTabControl.SelectedIndex == 2 && radioButtonImage.Checked;
            if (wizardTabControl.SelectedIndex == 2) buttonNext.Text = "Print!";
            else buttonNext.Text = "Next >";
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // On the last tab Next prints instead of advancing, matching the "Print!" caption set
            // by UpdateControls.
            if (wizardTabControl.SelectedIndex < 2) wizardTabControl.SelectedIndex++;
            else documentDesigner.Print();
            UpdateControls();
        }

        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            // Never reaches -1, since UpdateControls disables this button on tab 0.
            wizardTabControl.SelectedIndex--;
            UpdateControls();
        }

        private void buttonImage_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The previous image is disposed once the new one has loaded, which releases its
                    // file; any load failure is reported as an unknown format.
                    Image previous = pictureBoxSource.Image;
                    pictureBoxSource.Image = Image.FromFile(openFileDialog.FileName);
                    previous.Dispose();
                    // Zoom scales the loaded picture into the box, while the built-in placeholder
                    // stays centered at its own size.
                    pictureBoxSource.SizeMode = PictureBoxSizeMode.Zoom;
                    // Enabling Next doubles as the "image loaded" flag that
                    // pictureBoxImage_MouseClick checks.
                    this.buttonNext.Enabled = true;
                    this.Text = openFileDialog.FileName + " | " + originalText;
                }
                catch
                {
                    MessageBox.Show("Unknown image format", originalText,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void buttonPrintSettings_Click(object sender, EventArgs e)
        {
            // show page setup dialog
            documentDesigner.PageSetupDialog();
        }

        private void pictureBoxImage_MouseClick(object sender, MouseEventArgs e)
        {
            if (buttonNext.Enabled) // image file selected
            {
                // The header is split into thirds of pictureBoxImage's width, even for clicks on
                // the other two header boxes. For example, with width 600, x below 200 opens tab
                // 0, above 400 opens tab 2, and otherwise tab 1.
                if (e.X < pictureBoxImage.Image.Width / 3)
                    wizardTabControl.SelectedIndex = 0; // previous
                else if (e.X > 2 * pictureBoxImage.Image.Width / 3)
                    wizardTabControl.SelectedIndex = 2; // next
                else
                    wizardTabControl.SelectedIndex = 1; // setup
                UpdateControls();
            }
        }

        private void radioButtonMode_Click(object sender, EventArgs e)
        {
            labelHint.Text = (string)((RadioButton)sender).Tag;
        }

        private void wizardTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (wizardTabControl.SelectedIndex == 1) // setup tab
            {
                // window from the last time may be resized
                panelSetup.Location = new Point(
                    (panelSetup.Parent.ClientSize.Width - panelSetup.Width) / 2,
                    (panelSetup.Parent.ClientSize.Height - panelSetup.Height) / 2);
            }

            if (wizardTabControl.SelectedIndex == 2) // printing tab
            {
                // configure print provider
                if (checkBoxAntiAlias.Checked)
                {
                    // Anti-alias pairs AntiAlias smoothing with default interpolation; off keeps
                    // nearest-neighbour, as set in the designer.
                    pictureBoxProvider.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    pictureBoxProvider.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
                }
                else
                {
                    pictureBoxProvider.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                    pictureBoxProvider.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                }
                if (radioButtonImage.Checked)
                    pictureBoxProvider.Mode = ImagePrintMode.NaturalSize;
                else if (radioButtonFit.Checked)
                    pictureBoxProvider.Mode = ImagePrintMode.Fit;
                else
                    pictureBoxProvider.Mode = ImagePrintMode.Stretch;
                // A percentage limited by the spinner to 10..500 in steps of 10.
                pictureBoxProvider.Scale = (int)numericUpDownScale.Value;

                // update print preview
                printPreviewControl.InvalidatePreview();
            }
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            // correct setup panel location
            panelSetup.Location = new Point(
                (panelSetup.Parent.ClientSize.Width - panelSetup.Width) / 2,
                (panelSetup.Parent.ClientSize.Height - panelSetup.Height) / 2);
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            new About().ShowDialog();
        }

        /// <summary>
        /// Tiles the image row by row into pageRect-sized pieces, each saved beside the source by
        /// default, in the source's format. For example, a 2500x1800 image with pageRect 1000x800
        /// gives x = 0, 1000, 2000 and y = 0, 800, 1600, which is nine files.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // choose folder
            folderBrowserDialog.SelectedPath = Path.GetDirectoryName(openFileDialog.FileName);
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // One bitmap is reused for every tile and cleared to white, so edge tiles are
                // padded with white past the image.
                using (Bitmap bitmap = new Bitmap(pageRect.Width, pageRect.Height))
                {
                    int row = 0, col = 0;
                    int x = 0, y = 0;
                    string name = Path.GetFileNameWithoutExtension(openFileDialog.FileName);
                    string ext = Path.GetExtension(openFileDialog.FileName);
                    while (y < pictureBoxSource.Image.Height)
                    {
                        for (col = 0, x = 0; x < pictureBoxSource.Image.Width; col++, x += pageRect.Width)
                        {
                            Rectangle dest = new Rectangle(
                                new Point(col * pageRect.Width, row * pageRect.Height),
                                pageRect.Size);
                            using (Graphics g = Graphics.FromImage(bitmap))
                            {
                                // different page units are not supported by now for images
                                g.PageUnit = GraphicsUnit.Document;
                                g.Clear(Color.White);
                                // dest picks the region of the source image, which is drawn at the
                                // bitmap's origin.
                                g.DrawImage(pictureBoxSource.Image, 0, 0, dest, GraphicsUnit.Pixel);
                            }
                            // Row and column are zero-padded, so a source named photo.jpg at row
                            // 1, column 2 becomes photo[01-02].jpg.
                            bitmap.Save(Path.Combine(folderBrowserDialog.SelectedPath, name + String.Format("[{0:D2}-{1:D2}]", row, col) + ext),
                                pictureBoxSource.Image.RawFormat);
                        }
                        row++;
                        y += pageRect.Height;
                    }
                }
            }
        }

        private void pictureBoxProvider_PrintContent(object sender, PrintContentEventArgs e)
        {
            // The provider's own drawing runs first; this handler only adds the page measurement.
            pictureBoxProvider.OnPrintContent(e);
            if (e.ProviderContent == PrintProviderContentType.Page)
            {
                int scale = (int)numericUpDownScale.Value;
                // Converts content bounds to source pixels through the image resolution and scale.
                // For example, a width of 750 at 96 dpi and scale 100 gives 720, while scale 200
                // gives 360, halving each tile.
                pageRect = new Rectangle(0, 0,
                    Convert.ToInt32(e.ContentBounds.Width * pictureBoxSource.Image.HorizontalResolution / scale),
                    Convert.ToInt32(e.ContentBounds.Height * pictureBoxSource.Image.VerticalResolution / scale));
            }
        }
    }
}
