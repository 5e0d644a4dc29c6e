/*
 * Round-trips a project: state set through the canvas and ConfigData is saved, overwritten and
 * then opened again. Both the restored ConfigData values and the panels built from them are
 * checked. Save and open go through Run, which waits for the background work to finish. Fail
 * drives the same path with files that cannot be read or written, then checks the error report and
 * the recovered window.
 */
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PerfectFrame.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// Save Project and Open Project hand the file to a thread of their own; the progress bar
        /// reaches 100 and hides when it is done.
        /// </summary>
        private static void Run(MainForm form, string menuItem, string path)
        {
            ProgressBar progress = Ui.Field<ProgressBar>(Ui.Canvas(form), "progressBar1");
            // Reset to 0 first, so a 100 left from an earlier run cannot end the wait at once.
            progress.Value = 0;
            // Ui.Answer is given the path before the click that asks for a file.
            Ui.Answer(path);
            Ui.Field<ToolStripMenuItem>(form, menuItem).PerformClick();
            // Pumps messages until the work has reported 100 and the bar is hidden; one more pump
            // then handles messages still pending after that.
            Ui.PumpUntil(() => progress.Value == 100 && !progress.Visible);
            Ui.Pump();
        }

        private static void SetPhoto(ContentForm canvas, string file, int x, int y)
        {
            // The right-click at the point comes before Set Photo. With a 2 x 2 layout on a 960 x
            // 540 canvas, (720, 135) falls in cell 1 and (240, 405) in cell 2.
            Ui.Raise(canvas, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, x, y, 0));
            Ui.Answer(file);
            Ui.Field<ToolStripMenuItem>(canvas, "setphotoToolStripMenuItem").PerformClick();
            Ui.Field<ContextMenuStrip>(canvas, "contextMenuStrip1").Close();
        }

        [Fact]
        public void OpenProjectRestoresWhatSaveProjectWrote()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                ContentForm canvas = Ui.Canvas(form);
                // Set photo in cell 1 (top right), a bitmap file; cell 2 stays empty.
                SetPhoto(canvas, Ui.Image(300, 200, Color.Red, ".bmp"), 720, 135);
                // Everything from here to the save is the state the file must carry; the changes
                // after the save are what opening must undo.
                ConfigData.setFormat(FormatData.fd1024_768);
                ConfigData.backgroundColorType = 0;
                ConfigData.backgroundColor1 = Color.Blue;
                ConfigData.backgroundImage = new Bitmap(20, 10);
                ConfigData.backgroundImagePosition = BackgroundImagePositionData.bipTile;
                ConfigData.margin = 12;
                ConfigData.dropShadow = 1;
                ConfigData.showDescription = 0;
                ConfigData.alignment = AlignmentData.aRight;
                ConfigData.numOfLine = 3;
                ConfigData.line3 = "third";
                string project = Path.Combine(Ui.Files, "collage.pfj");
                Run(form, "saveProjectToolStripMenuItem", project);

                // Each value is changed away from the saved one, and a backgroundPattern and a
                // photo in cell 2 are added that the saved file does not hold.
                ConfigData.setFormat(FormatData.fd1920_1080);
                ConfigData.backgroundColor1 = Color.Green;
                ConfigData.backgroundImage = null;
                ConfigData.backgroundPattern = new Bitmap(8, 8);
                ConfigData.margin = 0;
                ConfigData.showDescription = 1;
                ConfigData.line3 = "changed";
                SetPhoto(canvas, Ui.Image(300, 200, Color.Red, ".png"), 240, 405);
                Run(form, "openProjectToolStripMenuItem", project);

                Assert.Equal(1024, ConfigData.width);
                Assert.Equal(768, ConfigData.height);
                Assert.Equal(FormatData.fd1024_768, ConfigData.format);
                Assert.Equal(Color.Blue.ToArgb(), ConfigData.backgroundColor1.ToArgb());
                Assert.Equal(new Size(20, 10), ConfigData.backgroundImage.Size);
                // The pattern added after saving is gone after opening.
                Assert.Null(ConfigData.backgroundPattern);
                Assert.Equal(BackgroundImagePositionData.bipTile, ConfigData.backgroundImagePosition);
                Assert.Equal(12, ConfigData.margin);
                Assert.Equal(1, ConfigData.dropShadow);
                Assert.Equal(0, ConfigData.showDescription);
                Assert.Equal(AlignmentData.aRight, ConfigData.alignment);
                Assert.Equal("third", ConfigData.line3);
                // Cell 1 holds the 300 x 200 bitmap, with its file format kept as bmp.
                Assert.Equal(new Size(300, 200), ConfigData.photo[1].image.Size);
                Assert.Equal("bmp", ConfigData.photo[1].fileFormat);
                // A slot that is empty in the file is empty after opening it.
                Assert.Null(ConfigData.photo[2].image);

                // The panels and the canvas show what was loaded.
                Assert.Equal(1024, Ui.Find<NumericUpDown>(Ui.Panel(form, "_sizeForm"), "widthNumericUpDown").Value);
                // Exact item lists and counts show that reloading the panels does not add their
                // items a second time.
                Assert.Equal(new[] { "Center", "Stretch", "Tile" }, Ui.Find<ComboBox>(Ui.Panel(form, "_backGroundForm"), "imagePositionComboBox").Items.Cast<string>());
                Assert.Equal(2, Ui.Find<ComboBox>(Ui.Panel(form, "_photoForm"), "dropShadowComboBox").Items.Count);
                Form description = Ui.Panel(form, "_descriptionForm");
                Assert.Equal(3, Ui.Find<ComboBox>(description, "alignmentComboBox").Items.Count);
                Assert.Equal("Right", Ui.Find<ComboBox>(description, "alignmentComboBox").Text);
                // The third line box, shown because numOfLine is 3, must fit inside the
                // description panel.
                Assert.True(Ui.Find<TextBox>(description, "line3TextBox").Bottom <= description.Height);
                // The canvas takes the loaded 1024 x 768 size at 50 %.
                Assert.Equal(new Size(512, 384), canvas.Size);
            }
        }

        /// <summary>
        /// Runs the menu item on a file it cannot read or write: the failure is shown in a message
        /// box, the file is closed and the menus come back.
        /// </summary>
        private static void Fail(MainForm form, string menuItem, string path)
        {
            Form shown = null;
            // The handler records the message box and clicks its first button to close it.
            Ui.WhenShown("MessageBoxForm", box =>
            {
                shown = box;
                box.Controls.OfType<Button>().First().PerformClick();
            });
            // Run still waits for the bar to reach 100 and hide, so a failed run ends its progress
            // the same way as a successful one. The message box can appear after that, hence the
            // second wait.
            Run(form, menuItem, path);
            Ui.PumpUntil(() => shown != null);
            // The box caption is the main window's title, and the menu strip is enabled again
            // afterwards.
            Assert.Equal(form.Text, shown.Text);
            Assert.True(Ui.Field<MenuStrip>(form, "menuStrip1").Enabled);
            // Opening the file with FileShare.None throws if the program still holds it open, so
            // this checks that the failed run released it.
            if (File.Exists(path))
                using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }

        [Fact]
        public void ProjectFilesThatCannotBeReadOrWrittenAreReported()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Directory.CreateDirectory(Ui.Files);
                string project = Path.Combine(Ui.Files, "cut.pfj");
                // A valid project is saved first and then cut to its first half, by integer
                // division of its length, so it cannot be read in full.
                Run(form, "saveProjectToolStripMenuItem", project);
                byte[] bytes = File.ReadAllBytes(project);
                File.WriteAllBytes(project, bytes.Take(bytes.Length / 2).ToArray());
                Fail(form, "openProjectToolStripMenuItem", project);

                // Saving into a folder that does not exist fails; that file never exists, so the
                // sharing check is skipped.
                Fail(form, "saveProjectToolStripMenuItem", Path.Combine(Ui.Files, "missing", "collage.pfj"));
            }
        }
    }
}
