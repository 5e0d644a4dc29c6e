/*
 * Opens the About dialog from its menu item and closes it with OK. It also checks that the build
 * places a compiled help file next to the program's assembly.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PerfectFrame.Tests
{
    public class HelpMenuTests
    {
        [Fact]
        public void AboutOpensFromItsMenuItemAndClosesWithOk()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                string title = null, name = null;
                Form shown = null;
                // The handler reads the dialog and clicks OK. The asserts run after the menu click
                // returns, once the dialog is closed and disposed.
                Ui.WhenShown("AboutForm", dialog =>
                {
                    shown = dialog;
                    title = dialog.Text;
                    name = Ui.Find<Label>(dialog, "nameLabel").Text;
                    Ui.Find<Button>(dialog, "okButton").PerformClick();
                });

                Ui.Field<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();

                Assert.NotNull(shown);
                Assert.Equal("About PerfectFrame", title);
                Assert.Equal("PerfectFrame", name);
                Assert.Equal(DialogResult.OK, shown.DialogResult);
                Assert.True(shown.IsDisposed);
            }
        }

        [Fact]
        public void BuildShipsCompiledHelpBesideTheProgram()
        {
            string help = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "help.chm");

            byte[] head = new byte[4];
            using (FileStream file = File.OpenRead(help))
                file.Read(head, 0, 4);

            // A compiled HTML help file begins with the ASCII signature ITSF, so the first four
            // bytes tell a real .chm from any other file.
            Assert.Equal("ITSF", Encoding.ASCII.GetString(head));
        }
    }
}
