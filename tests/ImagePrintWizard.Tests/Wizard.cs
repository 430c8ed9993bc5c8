using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Greatis.PrintSuite.Designer;

namespace ImagePrintWizard.Tests
{
    // The wizard window as Program starts it, driven through its controls and handlers.
    sealed class Wizard : IDisposable
    {
        public readonly ImagePrintWizardForm Form = new ImagePrintWizardForm();

        // the licence dialog of a first run is closed with OK
        public Wizard()
            : this(dialog => Click(dialog, "OK"))
        {
        }

        public Wizard(Action<Form> answerLicence)
        {
            Licence = Answer(Form.Show, answerLicence);
            Settle();
        }

        // the dialog shown at start, or null
        public Form Licence { get; private set; }

        public T Get<T>(string field)
        {
            return (T)Field(Form, field);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Settle();
        }

        public void ClickHeader(int x)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<PictureBox>("pictureBoxImage"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, 10, 0) });
            Settle();
        }

        // Load image... with the file dialog answered; then answers the dialogs that follow
        public void Load(string path, params Action<Form>[] then)
        {
            List<Action<Form>> answers = new List<Action<Form>>();
            answers.Add(dialog =>
            {
                OpenFileDialog files = Get<OpenFileDialog>("openFileDialog");
                ComboBox name = (ComboBox)Field(files, "fileNameComboBox");
                // Mono's dialog takes no file while the folder it shows is gone: then first to the picture's folder
                if (!Directory.Exists((string)Field(Field(files, "mwfFileView"), "currentRealFolder")))
                {
                    name.Text = Path.GetDirectoryName(path);
                    ClickOpen(files);
                }
                name.Text = path;
                ClickOpen(files);
            });
            answers.AddRange(then);
            Answer(() => Click("buttonImage"), answers.ToArray());
        }

        // Clicks Open once the dialog lists its folder, holding the lock of its thumbnail thread:
        // Mono's file dialog locks up when it stops that thread while it draws.
        static void ClickOpen(FileDialog files)
        {
            object gate = null;
            Settle(() =>
            {
                object thumbnails = Field(Field(files, "mwfFileView"), "thumbCreator");
                gate = thumbnails == null ? null : Field(thumbnails, "lockobject");
                return gate != null && Monitor.TryEnter(gate);
            });
            try
            {
                ((Button)Field(files, "openSaveButton")).PerformClick();
            }
            finally
            {
                if (gate != null && Monitor.IsEntered(gate))
                    Monitor.Exit(gate);
            }
        }

        // a wizard on the Setup tab, with a new picture of four coloured quarters loaded
        public static Wizard OnSetup(int width, int height)
        {
            Wizard wizard = new Wizard();
            wizard.Load(Picture(width, height));
            wizard.Click("buttonNext");
            return wizard;
        }

        // From the Setup tab: the mode, scale and anti-alias chosen, the pages that the Print tab previews, drawn; then back.
        public PreviewPageInfo[] Preview(string mode, int scale, bool antiAlias)
        {
            Get<RadioButton>(mode).PerformClick();
            Get<NumericUpDown>("numericUpDownScale").Value = scale;
            Get<CheckBox>("checkBoxAntiAlias").Checked = antiAlias;
            Click("buttonNext");
            PrintDocument document = Get<DocumentDesigner>("documentDesigner").Document;
            PreviewPrintController controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            Click("buttonPrevious");
            return controller.GetPreviewPageInfo();
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        public static object Field(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(Control parent, string text)
        {
            Find<Button>(parent, text).PerformClick();
        }

        // the control of that type and text, its mnemonic aside
        public static T Find<T>(Control parent, string text) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                T found = control is T && control.Text.Replace("&", "") == text ? (T)control : Find<T>(control, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        // Runs action and hands each modal dialog that opens meanwhile to the next answer; returns the first dialog.
        public static Form Answer(Action action, params Action<Form>[] answers)
        {
            List<Form> seen = new List<Form>();
            Exception failure = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible && !seen.Contains(form));
                    if (dialog == null)
                        return;
                    seen.Add(dialog);
                    timer.Stop();
                    try
                    {
                        if (seen.Count > answers.Length)
                            throw new InvalidOperationException("Unexpected dialog: " + dialog.Text);
                        // lets the dialog finish opening
                        Settle();
                        answers[seen.Count - 1](dialog);
                    }
                    catch (Exception e)
                    {
                        failure = e;
                        dialog.Close();
                    }
                    timer.Start();
                };
                timer.Start();
                action();
            }
            if (failure != null)
                throw failure;
            return seen.Count > 0 ? seen[0] : null;
        }

        // lets the window handle what is pending, until the condition holds
        public static void Settle(Func<bool> until = null)
        {
            DateTime end = DateTime.Now.AddSeconds(until == null ? 0.2 : 20);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (DateTime.Now < end && (until == null || !until()));
        }

        // a new folder with a picture of four coloured quarters: red, green / blue, yellow
        public static string Picture(int width, int height)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "picture.png");
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.FillRectangle(Brushes.Red, 0, 0, width / 2, height / 2);
                    g.FillRectangle(Brushes.Lime, width / 2, 0, width - width / 2, height / 2);
                    g.FillRectangle(Brushes.Blue, 0, height / 2, width / 2, height - height / 2);
                    g.FillRectangle(Brushes.Yellow, width / 2, height / 2, width - width / 2, height - height / 2);
                }
                bitmap.SetResolution(96, 96);
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }
    }
}
