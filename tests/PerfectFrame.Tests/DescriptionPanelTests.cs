/*
 * Checks the description box by counting coloured pixels in the bottom 100 rows of the background,
 * split into left, middle and right thirds. It also reads how far down the lowest photo cell
 * reaches. The single test walks the panel's settings in order, and each assertion compares with
 * what the step before left, so the order of steps matters.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PerfectFrame.Tests
{
    /// <summary>
    /// The Description panel as a user drives it, and the description box the canvas paints at
    /// the bottom of the background (at 100 %, so at the picture's own size).
    /// </summary>
    public class DescriptionPanelTests
    {
        /// <summary>
        /// Pixels of the bottom 100 rows within a third of the width (0 left, 1 middle, 2 right).
        /// </summary>
        private static int Count(MainForm form, int third, Func<Color, bool> match)
        {
            // Width / 3 uses integer division: on a 1920-wide background the middle third is
            // columns 640 to 1279.
            Bitmap background = Ui.Background(form);
            int count = 0;
            for (int y = background.Height - 100; y < background.Height; y++)
                for (int x = third * background.Width / 3; x < (third + 1) * background.Width / 3; x++)
                    if (match(background.GetPixel(x, y)))
                        count++;
            return count;
        }

        /// <summary>
        /// Thresholds rather than exact colours, so smoothed text edges still count.
        /// </summary>
        private static bool Black(Color c) { return c.R < 60 && c.G < 60 && c.B < 60; }
        private static bool Blue(Color c) { return c.B > 180 && c.R < 60 && c.G < 60; }
        private static bool Red(Color c) { return c.R > 180 && c.G < 60 && c.B < 60; }

        private static double CellsBottom()
        {
            // The lowest bottom edge among the current layout's cells; the description box takes
            // its room from below it.
            return ConfigData.frame[ConfigData.frameIndex].photoContainer.Max(cell => cell.bottom);
        }

        [Fact]
        public void SettingsAndLinesShapeTheDescriptionBox()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Form titleBar = Ui.Field<Form>(form, "_contentTitleBarForm");
                // At 100 % the background is as large as the picture, so Count works in picture
                // pixels and the cells first reach the full 1080 height.
                Ui.Find<ComboBox>(titleBar, "scaleComboBox").SelectedItem = "100%";
                Form panel = Ui.Panel(form, "_descriptionForm");
                Assert.Equal(0, Count(form, 1, Black));
                Assert.Equal(1080, CellsBottom());

                // Showing the description draws centred text in the middle third only and lifts
                // the cells' bottom above 1080.
                Ui.Find<ComboBox>(panel, "showDescComboBox").SelectedItem = "Yes";
                Assert.True(Count(form, 1, Black) > 0);
                Assert.Equal(0, Count(form, 0, Black));
                double oneLine = CellsBottom();
                Assert.True(oneLine < 1080);

                ComboBox alignment = Ui.Find<ComboBox>(panel, "alignmentComboBox");
                // Each alignment moves the text to its own third and leaves the third it came from
                // empty.
                alignment.SelectedItem = "Left";
                Assert.True(Count(form, 0, Black) > 0);
                Assert.Equal(0, Count(form, 1, Black));
                alignment.SelectedItem = "Right";
                Assert.Equal(AlignmentData.aRight, ConfigData.alignment);
                Assert.True(Count(form, 2, Black) > 0);
                Assert.Equal(0, Count(form, 0, Black));

                // Ui.Answer is given the colour before the click on the swatch; afterwards the
                // text in the right third is blue and none of it is black.
                Ui.Answer(Color.Blue);
                Ui.Raise(Ui.Find<PictureBox>(panel, "descTextColorPictureBox1"), "OnClick", EventArgs.Empty);
                Assert.True(Count(form, 2, Blue) > 0);
                Assert.Equal(0, Count(form, 2, Black));

                ColorComboBox shadow = panel.Controls.OfType<ColorComboBox>().Single();
                shadow.SelectedItem = "Red";
                Assert.Equal("Red", ConfigData.descTextShadowColor);
                Assert.True(Count(form, 2, Red) > 0);

                // A larger font makes the box taller, so the cells end higher than with one line
                // at the default size.
                Ui.Find<NumericUpDown>(panel, "fontSizeNumericUpDown").Value = 36;
                Assert.Equal(36, ConfigData.fontSize);
                double largerFont = CellsBottom();
                Assert.True(largerFont < oneLine);

                // Three lines show the third text box and push the cells higher again.
                Ui.Find<NumericUpDown>(panel, "numOfLineNumericUpDown").Value = 3;
                Assert.True(Ui.Find<TextBox>(panel, "line3TextBox").Visible);
                Assert.True(CellsBottom() < largerFont);

                // Blank lines draw no text. A longer third line draws text again, with a blue
                // pixel count that differs from the lines that were there before.
                int withText = Count(form, 2, Blue);
                foreach (string line in new[] { "line1TextBox", "line2TextBox", "line3TextBox" })
                    Ui.Find<TextBox>(panel, line).Text = "";
                Assert.Equal("", ConfigData.line3);
                Assert.Equal(0, Count(form, 2, Blue));
                Ui.Find<TextBox>(panel, "line3TextBox").Text = "A much longer third line of text";
                Assert.True(Count(form, 2, Blue) > 0);
                Assert.NotEqual(withText, Count(form, 2, Blue));
            }
        }
    }
}
