using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PerfectFrame.Tests
{
    /// <summary>
    /// The Background panel as a user drives it, and the background the canvas paints from it.
    /// </summary>
    public class BackgroundPanelTests
    {
        private static Color Top(MainForm form) { return Ui.Background(form).GetPixel(5, 5); }
        private static Color Bottom(MainForm form) { return Ui.Background(form).GetPixel(5, Ui.Background(form).Height - 6); }

        [Fact]
        public void ColourTypeColoursAndSwapPaintTheBackground()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Form panel = Ui.Panel(form, "_backGroundForm");

                Ui.Answer(Color.Blue);
                Ui.Raise(Ui.Find<PictureBox>(panel, "colorPictureBox1"), "OnClick", System.EventArgs.Empty);
                Ui.Answer(Color.Yellow);
                Ui.Raise(Ui.Find<PictureBox>(panel, "colorPictureBox2"), "OnClick", System.EventArgs.Empty);
                Assert.Equal(Color.Blue.ToArgb(), ConfigData.backgroundColor1.ToArgb());
                // Gradient top to bottom, the default type.
                Assert.True(Ui.Near(Color.Blue, Top(form)));
                Assert.False(Ui.Near(Color.Blue, Bottom(form)));

                Ui.Find<Button>(panel, "colorButton").PerformClick();
                Assert.Equal(Color.Yellow.ToArgb(), ConfigData.backgroundColor1.ToArgb());
                Assert.True(Ui.Near(Color.Yellow, Top(form)));

                Ui.Find<ComboBox>(panel, "colorComboBox").SelectedItem = "Single Color";
                Assert.Equal(0, ConfigData.backgroundColorType);
                Assert.True(Ui.Near(Color.Yellow, Bottom(form)));
                Assert.False(Ui.Find<PictureBox>(panel, "colorPictureBox2").Visible);
            }
        }

        [Fact]
        public void PatternFromPatternFormIsTiledOverTheColours()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Form panel = Ui.Panel(form, "_backGroundForm");
                Assert.False(Ui.Near(Color.White, Bottom(form)));

                Ui.WhenShown("PatternForm", dialog =>
                {
                    Ui.Find<ListView>(dialog, "patternListView").Items[3].Selected = true;
                    Ui.Find<Button>(dialog, "selectButton").PerformClick();
                });
                Ui.Find<Button>(panel, "patternAddButton").PerformClick();

                Assert.NotNull(ConfigData.backgroundPattern);
                // The placeholder patterns are blank white.
                Assert.True(Ui.Near(Color.White, Bottom(form)));

                Ui.Find<Button>(panel, "patternClearButton").PerformClick();
                Assert.Null(ConfigData.backgroundPattern);
                Assert.False(Ui.Near(Color.White, Bottom(form)));
            }
        }

        [Fact]
        public void ImageIsCentredStretchedOrTiled()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Form panel = Ui.Panel(form, "_backGroundForm");
                Ui.Answer(Ui.Image(400, 200, Color.Blue, ".png"));
                Ui.Find<Button>(panel, "addImageButton").PerformClick();
                Assert.NotNull(ConfigData.backgroundImage);

                // A file that is no image, picked under "All files", is reported and changes
                // nothing; the panel goes on working.
                string text = System.IO.Path.Combine(Ui.Files, "notes.txt");
                System.IO.File.WriteAllText(text, "no image");
                bool reported = false;
                Ui.WhenShown("MessageBoxForm", box =>
                {
                    reported = true;
                    box.Controls.OfType<Button>().First().PerformClick();
                });
                Ui.Answer(text);
                Ui.Find<Button>(panel, "addImageButton").PerformClick();
                Assert.True(reported);
                Assert.Equal(new Size(400, 200), ConfigData.backgroundImage.Size);

                // Centre: the image, at its own size in the picture, in the middle only. On screen
                // at 50 % it is 200 x 100.
                Bitmap background = Ui.Background(form);
                Assert.True(Ui.Near(Color.Blue, background.GetPixel(background.Width / 2, background.Height / 2)));
                Assert.True(Ui.Near(Color.Blue, background.GetPixel(background.Width / 2 + 90, background.Height / 2 + 45)));
                Assert.False(Ui.Near(Color.Blue, Top(form)));

                ComboBox position = Ui.Find<ComboBox>(panel, "imagePositionComboBox");
                position.SelectedItem = "Stretch";
                Assert.Equal(BackgroundImagePositionData.bipStretch, ConfigData.backgroundImagePosition);
                Assert.True(Ui.Near(Color.Blue, Top(form)));
                Assert.True(Ui.Near(Color.Blue, Bottom(form)));

                position.SelectedItem = "Tile";
                Assert.True(Ui.Near(Color.Blue, Top(form)));
                Assert.True(Ui.Near(Color.Blue, Bottom(form)));

                Ui.Find<Button>(panel, "clearImageButton").PerformClick();
                Assert.Null(ConfigData.backgroundImage);
                Assert.False(Ui.Near(Color.Blue, Top(form)));
            }
        }
    }
}
