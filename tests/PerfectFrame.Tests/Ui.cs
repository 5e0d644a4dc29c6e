using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PerfectFrame;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PerfectFrame.Tests
{
    /// <summary>
    /// Starts the real main window the way Program does, and reaches the controls and handlers a
    /// user's action reaches.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Dialog answers still waiting; a new test drops those that a failed one left.
        /// </summary>
        private static readonly System.Collections.Generic.List<Timer> pending = new System.Collections.Generic.List<Timer>();

        /// <summary>
        /// The files a test makes and picks in the program's file dialogs.
        /// </summary>
        public static readonly string Files = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "perfectframe-tests");

        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// ConfigData is static: its initializers run again so that every test starts from the
        /// program's defaults.
        /// </summary>
        public static MainForm ShowMainForm()
        {
            foreach (Timer timer in pending)
                timer.Dispose();
            pending.Clear();
            if (System.IO.Directory.Exists(Files))
                System.IO.Directory.Delete(Files, true);
            typeof(ConfigData).TypeInitializer.Invoke(null, null);
            MainForm form = new MainForm();
            form.Show();
            Pump();
            return form;
        }

        public static void Pump()
        {
            for (int i = 0; i < 10; i++)
                Application.DoEvents();
        }

        public static T Field<T>(object owner, string name)
        {
            FieldInfo field = null;
            for (Type t = owner.GetType(); field == null; t = t.BaseType)
                field = t.GetField(name, All | BindingFlags.DeclaredOnly);
            return (T)field.GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, All).Invoke(owner, args);
        }

        /// <summary>
        /// Raises a control's event as a user's action does, through its protected On... method.
        /// </summary>
        public static void Raise(Control control, string onEvent, System.EventArgs args)
        {
            MethodInfo method = null;
            for (System.Type t = control.GetType(); method == null; t = t.BaseType)
                method = t.GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            method.Invoke(control, new object[] { args });
        }

        /// <summary>
        /// Runs act on the first visible open form of that type name once it shows, from inside
        /// the modal loop of the dialog that the next action opens.
        /// </summary>
        public static void WhenShown(string typeName, Action<Form> act)
        {
            Timer timer = new Timer();
            pending.Add(timer);
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (dialog == null)
                    return;
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next common dialog (Mono's CommonDialog.DialogForm) the way a user does:
        /// a file dialog gets the path typed as its file name, a colour dialog the colour, then OK.
        /// </summary>
        public static void Answer(object value)
        {
            WhenShown("DialogForm", form =>
            {
                CommonDialog dialog = Field<CommonDialog>(form, "owner");
                if (dialog is FileDialog)
                {
                    // Mono's file dialog makes thumbnails of the images it lists on a thread of
                    // its own; closing the dialog while that runs deadlocks, and a user is never
                    // that quick.
                    Wait(500);
                    Field<ComboBox>(dialog, "fileNameComboBox").Text = (string)value;
                    Field<Button>(dialog, "openSaveButton").PerformClick();
                }
                else
                {
                    ((ColorDialog)dialog).Color = (Color)value;
                    Field<Button>(dialog, "okButton").PerformClick();
                }
            });
        }

        /// <summary>
        /// Pumps messages until the condition holds, for work that a menu handler hands to a
        /// thread of its own.
        /// </summary>
        public static void PumpUntil(Func<bool> condition)
        {
            Xunit.Assert.True(Pump(condition, 20000), "timed out waiting");
        }

        private static void Wait(int milliseconds)
        {
            Pump(() => false, milliseconds);
        }

        /// <summary>
        /// Pumps messages until the condition holds or the time is up; says whether it holds.
        /// </summary>
        private static bool Pump(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        public static string Image(int width, int height, Color color, string extension)
        {
            System.IO.Directory.CreateDirectory(Files);
            string path = System.IO.Path.Combine(Files, Guid.NewGuid().ToString("N") + extension);
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(color);
                bitmap.Save(path, extension == ".bmp" ? System.Drawing.Imaging.ImageFormat.Bmp : extension == ".jpg" ? System.Drawing.Imaging.ImageFormat.Jpeg : System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// Gradients and scaled images blend at their edges, so colours are compared with some
        /// room.
        /// </summary>
        public static bool Near(Color expected, Color actual)
        {
            return Math.Abs(expected.R - actual.R) <= 16 && Math.Abs(expected.G - actual.G) <= 16 && Math.Abs(expected.B - actual.B) <= 16;
        }

        public static bool SamePixels(Bitmap a, Bitmap b)
        {
            if (a.Size != b.Size)
                return false;
            for (int y = 0; y < a.Height; y++)
                for (int x = 0; x < a.Width; x++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return false;
            return true;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static Bitmap Background(MainForm form)
        {
            return Field<Bitmap>(Canvas(form), "backgroundBitmap");
        }

        /// <summary>
        /// A General-tab panel, with that tab chosen as a user chooses it before using the panel.
        /// </summary>
        public static Form Panel(MainForm form, string name)
        {
            Field<TabControl>(form, "tabControl1").SelectedIndex = 0;
            Pump();
            return Field<Form>(form, name);
        }

        public static ContentForm Canvas(MainForm form)
        {
            return Field<ContentContainerForm>(form, "_contentContainerForm")._contentForm;
        }

        /// <summary>
        /// The canvas as drawn on screen.
        /// </summary>
        public static Bitmap Picture(MainForm form)
        {
            return Field<Bitmap>(Canvas(form), "mybitmap");
        }
    }
}
