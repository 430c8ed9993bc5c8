/*
 * xUnit tests that drive the wizard window end to end through the Wizard helper: each test opens a
 * fresh form, clicks its buttons, loads generated four-colour pictures and reads controls by their
 * private field names. Parallel runs are turned off, so only one wizard and its modal dialogs are
 * open at a time while Wizard.Answer scans Application.OpenForms, and only one test at a time
 * touches the licence registry key and the printer's output folder. Printed layout is checked on
 * the preview bitmaps that Wizard.Preview returns, where the tests treat one pixel as one
 * hundredth of an inch and read colours through Pixel at points measured from MarginBounds.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Greatis.PrintSuite.Designer;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImagePrintWizard.Tests
{
    // Pictures of 1000 x 1500 pixels at 96 DPI take two pages across and two down on A4 or Letter paper.
    public class WizardTests
    {
        [Fact]
        public void Start_OpensOnTheImageTabSizedToTheHeaderAndCentred()
        {
            // The default Wizard closes a first-run licence dialog with OK, so the test starts on
            // a ready window.
            using (Wizard wizard = new Wizard())
            {
                Form form = wizard.Form;
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                Assert.Equal(0, wizard.Get<TabControl>("wizardTabControl").SelectedIndex);
                // The client area is as wide as the header picture plus the form's horizontal
                // padding.
                Assert.Equal(wizard.Get<PictureBox>("pictureBoxImage").Image.Width + form.Padding.Horizontal, form.ClientSize.Width);
                // Centred means equal space on both sides: with a 1920-wide screen and an 800-wide
                // form, Left 560 gives 1120 + 800 - 1920 = 0; two pixels either way allow for odd
                // differences.
                Assert.InRange(form.Left * 2 + form.Width - screen.Width, -2, 2);
                Assert.InRange(form.Top * 2 + form.Height - screen.Height, -2, 2);
            }
        }

        [Fact]
        public void Licence_ShowsOnEveryStartUntilDoNotShowAgainIsTicked()
        {
            // The registry path is a private static field of the form, read by reflection so the
            // test uses the same key.
            string path = (string)typeof(ImagePrintWizardForm).GetField("RegistryPath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            RegistryKey key = Registry.CurrentUser.OpenSubKey(path);
            // The user's own answer is kept here and written back in the finally block.
            object saved = key == null ? null : key.GetValue("1.0");
            // Deleting the whole key, without throwing when it is absent, makes the next start
            // look like a first run.
            Registry.CurrentUser.DeleteSubKeyTree(path, false);
            try
            {
                using (Wizard wizard = new Wizard())
                    Assert.IsType<LicenseDialog>(wizard.Licence);
                // Ticking the box still shows the dialog this once; the choice only counts for the
                // starts that follow.
                using (Wizard wizard = new Wizard(dialog =>
                {
                    Wizard.Find<CheckBox>(dialog, "Do not show again").Checked = true;
                    Wizard.Click(dialog, "OK");
                }))
                    Assert.IsType<LicenseDialog>(wizard.Licence);
                // Licence is null because Answer saw no modal dialog while the form was shown.
                using (Wizard wizard = new Wizard())
                    Assert.Null(wizard.Licence);
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(path, false);
                // A value is written back only if one existed before, so a machine that had no key
                // ends without one.
                if (saved != null)
                    Registry.CurrentUser.CreateSubKey(path).SetValue("1.0", saved);
            }
        }

        [Fact]
        public void LoadImage_ShowsThePictureEnablesNextAndNamesTheFile()
        {
            // Each call makes its own temporary folder, so the picture never clashes with another
            // test's files.
            string path = Wizard.Picture(300, 200);
            using (Wizard wizard = new Wizard())
            {
                wizard.Load(path);
                PictureBox source = wizard.Get<PictureBox>("pictureBoxSource");
                Assert.Equal(new Size(300, 200), source.Image.Size);
                Assert.Equal(PictureBoxSizeMode.Zoom, source.SizeMode);
                Assert.True(wizard.Get<Button>("buttonNext").Enabled);
                // The title starts with the full path followed by " | ".
                Assert.StartsWith(path + " | ", wizard.Form.Text);

                // a second picture replaces the first, which is released
                Image first = source.Image;
                wizard.Load(Wizard.Picture(30, 20));
                Assert.Equal(new Size(30, 20), source.Image.Size);
                // Reading the size of a disposed image throws ArgumentException, so this shows the
                // first image was released.
                Assert.Throws<ArgumentException>(() => first.Width);
            }
        }

        [Fact]
        public void LoadImage_ReportsAFileThatIsNoImageAndKeepsThePicture()
        {
            // The 1 x 1 picture is made only for its fresh folder, which then also holds a text
            // file that is not an image.
            string path = Path.Combine(Path.GetDirectoryName(Wizard.Picture(1, 1)), "notes.txt");
            File.WriteAllText(path, "no picture");
            using (Wizard wizard = new Wizard())
            {
                string title = wizard.Form.Text, message = null;
                Image before = wizard.Get<PictureBox>("pictureBoxSource").Image;
                // The answer after the file dialog handles the message box that the failed load
                // opens.
                wizard.Load(path, box =>
                {
                    // The message is read from a private field of Mono's message box.
                    message = (string)Wizard.Field(box, "msgbox_text");
                    Wizard.Click(box, "OK");
                });
                Assert.Equal("Unknown image format", message);
                // The picture box keeps whatever it showed before, even if that is null, since
                // Assert.Same also matches two nulls.
                Assert.Same(before, wizard.Get<PictureBox>("pictureBoxSource").Image);
                Assert.False(wizard.Get<Button>("buttonNext").Enabled);
                Assert.Equal(title, wizard.Form.Text);
            }
        }

        [Fact]
        public void Navigation_MovesBetweenTheTabsWithTheirOwnButtons()
        {
            using (Wizard wizard = new Wizard())
            {
                TabControl tabs = wizard.Get<TabControl>("wizardTabControl");
                Button next = wizard.Get<Button>("buttonNext");
                // A header click at x 600 normally opens the third tab; with no picture loaded it
                // leaves the wizard on the first.
                wizard.ClickHeader(600);
                Assert.Equal(0, tabs.SelectedIndex);

                wizard.Load(Wizard.Picture(300, 200));
                wizard.Click("buttonNext");
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.True(wizard.Get<Button>("buttonPrintSettings").Visible);
                Assert.False(wizard.Get<Button>("buttonImage").Visible);
                Assert.True(wizard.Get<Button>("buttonPrevious").Enabled);

                wizard.Click("buttonNext");
                Assert.Equal(2, tabs.SelectedIndex);
                // On the last tab the Next button becomes the Print button.
                Assert.Equal("Print!", next.Text);
                Assert.True(wizard.Get<Button>("buttonSave").Visible);

                wizard.Click("buttonPrevious");
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.Equal("Next >", next.Text);

                // Header clicks choose the tab by x: 10 gives the first, 342 the second, 600 the
                // third.
                wizard.ClickHeader(10);
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.True(wizard.Get<Button>("buttonImage").Visible);
                wizard.ClickHeader(600);
                Assert.Equal(2, tabs.SelectedIndex);
                wizard.ClickHeader(342);
                Assert.Equal(1, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void Setup_ShowsTheModeHintAndKeepsThePanelCentred()
        {
            using (Wizard wizard = Wizard.OnSetup(300, 200))
            {
                RadioButton fit = wizard.Get<RadioButton>("radioButtonFit");
                fit.PerformClick();
                // The hint label shows the Tag of the chosen mode button.
                Assert.Equal(fit.Tag, wizard.Get<Label>("labelHint").Text);

                Panel panel = wizard.Get<Panel>("panelSetup");
                wizard.Form.Size += new Size(200, 100);
                // Settle lets the resize and layout messages run before the panel is measured.
                Wizard.Settle();
                // Centred with integer division: a parent 700 wide and a panel 401 wide give Left
                // 149.
                Assert.Equal((panel.Parent.ClientSize.Width - panel.Width) / 2, panel.Left);
                Assert.Equal((panel.Parent.ClientSize.Height - panel.Height) / 2, panel.Top);
            }
        }

        [Fact]
        public void PrintSettings_PreviewUsesThePageChosenInPageSetup()
        {
            using (Wizard wizard = Wizard.OnSetup(300, 200))
            {
                // Print settings opens a page setup dialog, answered here with Landscape and OK.
                Wizard.Answer(() => wizard.Click("buttonPrintSettings"), dialog =>
                {
                    Wizard.Find<RadioButton>(dialog, "Landscape").Checked = true;
                    Wizard.Click(dialog, "OK");
                });
                // The page comes out wider than tall only if the landscape choice reached the
                // document that the preview prints.
                Image page = wizard.Preview("radioButtonImage", 100, false)[0].Image;
                Assert.True(page.Width > page.Height);
            }
        }

        [Fact]
        public void Preview_ShowsPagesZoomsAndMovesThroughThem()
        {
            using (Wizard wizard = Wizard.OnSetup(1000, 1500))
            {
                // From the Setup tab, Next opens the Print tab, whose preview lays out its pages
                // later.
                wizard.Click("buttonNext");
                PreviewToolbarButtons buttons = wizard.Get<PreviewToolbar>("previewToolbar").Buttons;
                PreviewStatusBarLabels labels = wizard.Get<PreviewStatusBar>("previewStatusBar").Labels;
                PrintPreviewControl preview = wizard.Get<PrintPreviewControl>("printPreviewControl");
                // Waits up to 20 seconds for the status bar to count the four pages of the 1000 x
                // 1500 picture.
                Wizard.Settle(() => labels.PageInfo.Text == "Page 1 of 4");
                Assert.Equal("Page 1 of 4", labels.PageInfo.Text);
                Assert.False(buttons.Prev.Enabled);

                buttons.Next.PerformClick();
                Assert.Equal("Page 2 of 4", labels.PageInfo.Text);
                // Last jumps to the final page, which leaves nothing for Next to move to.
                buttons.Last.PerformClick();
                Assert.Equal("Page 4 of 4", labels.PageInfo.Text);
                Assert.False(buttons.Next.Enabled);
                buttons.First.PerformClick();
                Assert.Equal("Page 1 of 4", labels.PageInfo.Text);

                // The first zoom shown is the automatic one that fits the page.
                string whole = labels.ZoomInfo.Text;
                buttons.ZoomIn.PerformClick();
                Assert.True(Percent(labels.ZoomInfo.Text) > Percent(whole));
                // Two steps out, so the zoom ends below the starting value even after one step
                // undoes the zoom-in.
                buttons.ZoomOut.PerformClick();
                buttons.ZoomOut.PerformClick();
                Assert.True(Percent(labels.ZoomInfo.Text) < Percent(whole));
                // The Zoom button returns to automatic zoom and so to the same percentage as at
                // the start.
                buttons.Zoom.PerformClick();
                Assert.True(preview.AutoZoom);
                Assert.Equal(whole, labels.ZoomInfo.Text);

                // The page mode button switches between one and two columns.
                buttons.Mode.PerformClick();
                Assert.Equal(2, preview.Columns);
                buttons.Mode.PerformClick();
                Assert.Equal(1, preview.Columns);
            }
        }

        [Fact]
        public void ImageSize_RunsThePictureOverPagesRowByRowAtItsScaledSize()
        {
            using (Wizard wizard = Wizard.OnSetup(1000, 1500))
            {
                Rectangle margins = MarginBounds(wizard);
                PreviewPageInfo[] pages = wizard.Preview("radioButtonImage", 100, false);
                // At full scale the four pages hold the quarters row by row: red and green on the
                // first row of pages, blue and yellow on the second.
                Assert.Equal(new[] { Color.Red, Color.Lime, Color.Blue, Color.Yellow },
                    pages.Select(page => Pixel(page, margins.X + 5, margins.Y + 5)));
                // 500 pixels at 96 DPI are 521 hundredths of an inch
                Assert.Equal(Color.Red, Pixel(pages[0], margins.X + 510, margins.Y + 5));
                // At 530 the point lies past the 521 boundary, inside the green quarter.
                Assert.Equal(Color.Lime, Pixel(pages[0], margins.X + 530, margins.Y + 5));

                // At 50% the picture is 500 x 750 pixels, about 521 x 781 hundredths of an inch,
                // and fits on one page.
                pages = wizard.Preview("radioButtonImage", 50, false);
                Assert.Single(pages);
                Assert.Equal(Color.Red, Pixel(pages[0], margins.X + 250, margins.Y + 5));
                // Half scale moves the red and green boundary to about 260 hundredths, between 250
                // and 270.
                Assert.Equal(Color.Lime, Pixel(pages[0], margins.X + 270, margins.Y + 5));
                // 530 lies past the right edge of the half-sized picture, about 521, so the paper
                // is blank there.
                Assert.Equal(Color.White, Pixel(pages[0], margins.X + 530, margins.Y + 5));
            }
        }

        [Fact]
        public void FitAndStretch_PrintOnePageWithinTheMargins()
        {
            using (Wizard wizard = Wizard.OnSetup(1000, 500))
            {
                Rectangle margins = MarginBounds(wizard);
                // Middle of the margin area, used to test around the centre of the drawn picture.
                int middleX = margins.X + margins.Width / 2, middleY = margins.Y + margins.Height / 2;

                // as wide as the margins, centred from top to bottom
                PreviewPageInfo page = wizard.Preview("radioButtonFit", 100, false).Single();
                // The 2:1 picture fitted to the margin width is much shorter than the margin area,
                // so its top is blank paper.
                Assert.Equal(Color.White, Pixel(page, margins.X + 5, margins.Y + 5));
                Assert.Equal(Color.Red, Pixel(page, margins.X + 5, middleY - 5));
                Assert.Equal(Color.Yellow, Pixel(page, margins.Right - 5, middleY + 5));
                Assert.Equal(Color.White, Pixel(page, margins.X + 5, margins.Bottom - 5));

                // twice as large, cut off at the margins
                page = wizard.Preview("radioButtonFit", 200, false).Single();
                // Doubling the scale keeps the picture centred, so just above and left of the
                // middle still lies in the red quarter.
                Assert.Equal(Color.Red, Pixel(page, middleX - 5, middleY - 5));
                Assert.Equal(Color.Red, Pixel(page, margins.X + 5, middleY - 5));
                // Outside the left margin nothing is drawn, though the doubled picture reaches
                // further.
                Assert.Equal(Color.White, Pixel(page, margins.X - 5, middleY - 5));

                // Stretch fills the margin area both ways, so each corner shows its own quarter.
                page = wizard.Preview("radioButtonStretch", 100, false).Single();
                Assert.Equal(Color.Red, Pixel(page, margins.X + 5, margins.Y + 5));
                Assert.Equal(Color.Lime, Pixel(page, margins.Right - 5, margins.Y + 5));
                Assert.Equal(Color.Blue, Pixel(page, margins.X + 5, margins.Bottom - 5));
                Assert.Equal(Color.Yellow, Pixel(page, margins.Right - 5, margins.Bottom - 5));
            }
        }

        [Fact]
        public void AntiAlias_ChangesTheDrawing()
        {
            using (Wizard wizard = Wizard.OnSetup(1000, 1500))
            {
                Rectangle margins = MarginBounds(wizard);
                PreviewPageInfo plain = wizard.Preview("radioButtonImage", 100, false)[0];
                PreviewPageInfo smooth = wizard.Preview("radioButtonImage", 100, true)[0];
                // where the red and green quarters meet
                Assert.NotEqual(
                    Enumerable.Range(515, 12).Select(x => Pixel(plain, margins.X + x, margins.Y + 5)),
                    Enumerable.Range(515, 12).Select(x => Pixel(smooth, margins.X + x, margins.Y + 5)));
            }
        }

        [Fact]
        public void Print_SendsEveryPageToThePrinter()
        {
            // The folder where the printer the test machine prints to is expected to write its PDF
            // files.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            // Starting one second early lets a file whose time is rounded down still count as new.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (Wizard wizard = Wizard.OnSetup(1000, 1500))
            {
                // The first Next opens the Print tab, the second, labelled Print!, sends the
                // document to the printer.
                wizard.Click("buttonNext");
                wizard.Click("buttonNext");
            }
            string pdf = null;
            // Waits up to 20 seconds for a new PDF whose text ends with the %%EOF marker, so a
            // file still being written is not read.
            Wizard.Settle(() =>
            {
                pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").Where(file => File.GetLastWriteTime(file) >= start)
                    .Select(File.ReadAllText).FirstOrDefault(text => text.TrimEnd().EndsWith("%%EOF")) : null;
                return pdf != null;
            });
            // Each page object is /Type /Page; the lookahead leaves out the /Pages tree. If no
            // file came, an empty string makes the count 0 instead of throwing.
            Assert.Equal(4, Regex.Matches(pdf ?? "", @"/Type\s*/Page(?!s)").Count);
        }

        [Fact]
        public void SaveParts_WritesPageSizedTilesIntoTheChosenFolder()
        {
            using (Wizard wizard = Wizard.OnSetup(1000, 1500))
            {
                // The file dialog still names the loaded picture, whose folder OnSetup made fresh,
                // so the tiles land beside it.
                string folder = Path.GetDirectoryName(wizard.Get<OpenFileDialog>("openFileDialog").FileName);
                wizard.Click("buttonNext");
                PreviewStatusBarLabels labels = wizard.Get<PreviewStatusBar>("previewStatusBar").Labels;
                Wizard.Settle(() => labels.PageInfo.Text == "Page 1 of 4");
                // Saving opens one dialog, closed here with OK, once the preview has counted its
                // pages.
                Wizard.Answer(() => wizard.Click("buttonSave"), dialog => Wizard.Click(dialog, "OK"));

                // Tiles are named by row and then column, two digits each; ordinal sorting puts
                // picture.png first because '.' sorts before '['.
                string[] names = { "picture.png", "picture[00-00].png", "picture[00-01].png", "picture[01-00].png", "picture[01-01].png" };
                Assert.Equal(names, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
                Rectangle margins = MarginBounds(wizard);
                using (Bitmap first = new Bitmap(Path.Combine(folder, names[1])))
                using (Bitmap right = new Bitmap(Path.Combine(folder, names[2])))
                using (Bitmap below = new Bitmap(Path.Combine(folder, names[3])))
                {
                    // A tile is one margin area converted to pixels at 96 DPI: 627 hundredths
                    // gives 627 * 96 / 100 = 601 with integer division; one pixel either way
                    // allows for rounding.
                    Assert.InRange(first.Width - margins.Width * 96 / 100, -1, 1);
                    Assert.InRange(first.Height - margins.Height * 96 / 100, -1, 1);
                    // Tiles keep the picture's pixels unscaled, so the red and green boundary
                    // stays between x 499 and 500.
                    Assert.Equal(Color.Red.ToArgb(), first.GetPixel(499, 0).ToArgb());
                    Assert.Equal(Color.Lime.ToArgb(), first.GetPixel(500, 0).ToArgb());
                    // The first tile is wider than 500 pixels, so the tile to its right begins
                    // inside the green quarter, and the tile below begins in the blue one.
                    Assert.Equal(Color.Lime.ToArgb(), right.GetPixel(0, 0).ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), below.GetPixel(0, 0).ToArgb());
                }
            }
        }

        [Fact]
        public void About_ShowsTheProgramNameAndVersion()
        {
            using (Wizard wizard = new Wizard())
            {
                string text = null;
                // Answer returns the first dialog it handled, which must be the About form.
                Form about = Wizard.Answer(() => wizard.Click("buttonAbout"), dialog =>
                {
                    // All label texts are joined, so the name and version may sit on any label.
                    text = string.Join(" ", dialog.Controls.OfType<Label>().Select(label => label.Text));
                    Wizard.Click(dialog, "OK");
                });
                AssemblyName program = typeof(ImagePrintWizardForm).Assembly.GetName();
                Assert.IsType<About>(about);
                Assert.Contains(program.Name, text);
                Assert.Contains("Version " + program.Version, text);
            }
        }

        // the margin bounds of a portrait page, in hundredths of an inch
        private static Rectangle MarginBounds(Wizard wizard)
        {
            // Margins and paper size are in hundredths of an inch, the same units the tests use as
            // preview pixel coordinates.
            PageSettings page = wizard.Get<DocumentDesigner>("documentDesigner").DefaultPageSettings;
            return Rectangle.FromLTRB(page.Margins.Left, page.Margins.Top,
                page.PaperSize.Width - page.Margins.Right, page.PaperSize.Height - page.Margins.Bottom);
        }

        // the pixel as one of the picture's colours or white, where it is one of them
        private static Color Pixel(PreviewPageInfo page, int x, int y)
        {
            Color pixel = ((Bitmap)page.Image).GetPixel(x, y);
            // Colours are matched by ARGB because a named colour never equals a plain pixel colour
            // under Color equality; a pixel of no listed colour is returned as it is and so fails
            // any comparison with a named one.
            return new[] { Color.White, Color.Red, Color.Lime, Color.Blue, Color.Yellow }
                .Where(color => color.ToArgb() == pixel.ToArgb()).DefaultIfEmpty(pixel).First();
        }

        private static int Percent(string zoom)
        {
            // Strips the trailing percent sign: "63%" gives 63; any other text makes int.Parse
            // throw.
            return int.Parse(zoom.TrimEnd('%'));
        }
    }
}
