/*
 * Checks the General tab's panels. Each carries one title bar that tracks its width, and the Size
 * panel keeps format, width, aspect ratio and canvas in step. Picking a font changes the rendered
 * description.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PerfectFrame.Tests
{
    public class PanelTests
    {
        [Fact]
        public void EachGeneralPanelCarriesItsTitledBarAtItsWidth()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                var panels = new[] { Tuple.Create("_sizeForm", "Size"), Tuple.Create("_backGroundForm", "Background"),
                                     Tuple.Create("_photoForm", "Photo"), Tuple.Create("_descriptionForm", "Description") };
                foreach (var panel in panels)
                {
                    Form owner = Ui.Field<Form>(form, panel.Item1);
                    // Exactly one TitleBarForm per panel, placed at the top, with the panel's
                    // title and full width.
                    TitleBarForm bar = owner.Controls.OfType<TitleBarForm>().Single();
                    Assert.Equal(panel.Item2, Ui.Find<Label>(bar, "titleLabel").Text);
                    Assert.Equal(0, bar.Top);
                    Assert.Equal(owner.Width, bar.Width);

                    // Widening the panel by 40 must widen the bar too, so the bar follows later
                    // resizes and not only the first layout.
                    owner.Width += 40;
                    Assert.Equal(owner.Width, bar.Width);
                }
            }
        }

        [Fact]
        public void SizePanelSetsFormatAndAspectRatioAndResizesCanvas()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Form sizeForm = Ui.Field<Form>(form, "_sizeForm");
                ContentForm canvas = Ui.Canvas(form);

                Ui.Find<ComboBox>(sizeForm, "formatComboBox").SelectedItem = "1024x768";
                Assert.Equal(1024, ConfigData.width);
                Assert.Equal(768, ConfigData.height);
                // At the default 50 % zoom, 1024 x 768 becomes a 512 x 384 canvas. The width box
                // and the aspect ratio box are updated to match, 1024 : 768 being 4 : 3.
                Assert.Equal(new Size(512, 384), canvas.Size);
                Assert.Equal("1024", Ui.Find<NumericUpDown>(sizeForm, "widthNumericUpDown").Value.ToString());
                Assert.Equal("4 : 3", Ui.Find<ComboBox>(sizeForm, "aspectRatioComboBox").Text);

                // A width that no longer fits the chosen format turns the format box to Custom;
                // only the canvas width is checked, 1920 x 0.5 = 960.
                Ui.Find<NumericUpDown>(sizeForm, "widthNumericUpDown").Value = 1920;
                Assert.Equal(1920, ConfigData.width);
                Assert.Equal("Custom", Ui.Find<ComboBox>(sizeForm, "formatComboBox").Text);
                Assert.Equal(960, canvas.Width);

                // With the width locked, choosing 16 : 9 keeps width 1920 and derives height 1920
                // x 9 / 16 = 1080, which the format box shows as 1920x1080.
                Ui.Find<CheckBox>(sizeForm, "widthLockCheckBox").Checked = true;
                Ui.Find<ComboBox>(sizeForm, "aspectRatioComboBox").SelectedItem = "16 : 9";
                Assert.Equal(1920, ConfigData.width);
                Assert.Equal(1080, ConfigData.height);
                Assert.Equal("1920x1080", Ui.Find<ComboBox>(sizeForm, "formatComboBox").Text);
                Assert.Equal(new Size(960, 540), canvas.Size);
            }
        }

        [Fact]
        public void FontPickChangesDescriptionFace()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Form description = Ui.Field<Form>(form, "_descriptionForm");
                Ui.Find<ComboBox>(description, "showDescComboBox").SelectedItem = "Yes";
                // The description is switched on first so the font shows in the picture, and the
                // picture is copied before the change for the pixel comparison.
                ComboBox fonts = description.Controls.OfType<DalleTor.FontComboBox.FontComboBox>().Single();
                Bitmap before = new Bitmap(Ui.Picture(form));

                // Takes the first listed face that is neither the current face nor DejaVu Sans.
                string face = fonts.Items.Cast<string>().First(name => name != ConfigData.fontName && name != "DejaVu Sans");
                fonts.SelectedItem = face;

                Assert.Equal(face, ConfigData.fontName);
                // Compared with the copy taken before, so the face change must reach the rendered
                // picture and not only ConfigData.fontName.
                Assert.False(Ui.SamePixels(before, Ui.Picture(form)));
            }
        }
    }
}
