using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace PerfectFrame.Tests
{
    /// <summary>
    /// The Photo panel as a user drives it, and the cells the canvas draws from it (the default
    /// 2 x 2 layout at 50 %: 960 x 540 on screen).
    /// </summary>
    public class PhotoPanelTests
    {
        [Fact]
        public void MarginSpacingCornersColourAndShadowShapeTheCells()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Form panel = Ui.Panel(form, "_photoForm");
                Ui.Find<ComboBox>(panel, "backgroundColorComboBox").SelectedItem = "Single Color";
                Ui.Answer(Color.Red);
                Ui.Raise(Ui.Find<PictureBox>(panel, "backgroundColorPictureBox1"), "OnClick", System.EventArgs.Empty);
                Assert.Equal(0, ConfigData.photoBackgroundColorType);
                Assert.True(Ui.Near(Color.Red, Ui.Picture(form).GetPixel(2, 2)));

                // Margin 20 and spacing 20 are 10 px on screen: cell 0 runs from 10 to 470.
                Ui.Find<NumericUpDown>(panel, "marginNumericUpDown").Value = 20;
                Ui.Find<NumericUpDown>(panel, "spacingNumericUpDown").Value = 20;
                Assert.Equal(20, ConfigData.margin);
                Assert.False(Ui.Near(Color.Red, Ui.Picture(form).GetPixel(5, 100)));
                Assert.True(Ui.Near(Color.Red, Ui.Picture(form).GetPixel(12, 100)));
                Assert.True(Ui.Near(Color.Red, Ui.Picture(form).GetPixel(468, 100)));
                Assert.False(Ui.Near(Color.Red, Ui.Picture(form).GetPixel(480, 100)));

                // Mono's libgdiplus fills only the inside of the shadow's path gradient, which the
                // cell covers, so the shadow is checked as the setting the canvas draws from.
                Ui.Find<ComboBox>(panel, "dropShadowComboBox").SelectedItem = "Disable";
                Assert.Equal(1, ConfigData.dropShadow);

                Ui.Find<NumericUpDown>(panel, "roundCornersNumericUpDown").Value = 40;
                Assert.Equal(40, ConfigData.roundCorners);
                Assert.False(Ui.Near(Color.Red, Ui.Picture(form).GetPixel(11, 11)));
                Assert.True(Ui.Near(Color.Red, Ui.Picture(form).GetPixel(30, 30)));
            }
        }
    }
}
