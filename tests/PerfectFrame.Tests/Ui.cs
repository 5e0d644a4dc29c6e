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
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// ConfigData is static: its initializers run again so that every test starts from the
        /// program's defaults.
        /// </summary>
        public static MainForm ShowMainForm()
        {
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
            return (T)owner.GetType().GetField(name, All).GetValue(owner);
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
