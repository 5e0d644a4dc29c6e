/*
 * Checks the main window at start-up and the zoom box. At start the General tab's panels are in
 * order, the gallery shows only four-photo layouts, and the canvas is the picture size times the
 * zoom.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PerfectFrame.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsPanelsFourPhotoLayoutsAndScaledCanvas()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                TabPage general = Ui.Field<TabPage>(form, "tabPage1");
                // Panels are sorted by Top, so this checks their stacking order from top to
                // bottom.
                Assert.Equal(new[] { "SizeForm", "BackGroundForm", "PhotoForm", "DescriptionForm" },
                    general.Controls.OfType<Form>().OrderBy(f => f.Top).Select(f => f.GetType().Name));

                LayoutForm layouts = Ui.Field<LayoutForm>(form, "_layoutForm");
                // The gallery starts filtered to layouts of four cells, and the default layout is
                // one of them.
                int fourPhotoLayouts = ConfigData.frame.Count(f => f.photoContainer.Length == 4);
                Assert.Equal(fourPhotoLayouts, layouts.Controls.OfType<LayoutContentForm>().Count());
                Assert.All(layouts.Controls.OfType<LayoutContentForm>(),
                    tile => Assert.Equal(4, ConfigData.frame[tile.getIndex()].photoContainer.Length));

                ContentForm canvas = Ui.Canvas(form);
                // Canvas size is picture size times scale, rounded by Convert.ToInt32 to the
                // nearest integer with ties to even; 1920 x 0.5 = 960.
                Assert.Equal(Convert.ToInt32(ConfigData.width * ConfigData.scale), canvas.Width);
                Assert.Equal(Convert.ToInt32(ConfigData.height * ConfigData.scale), canvas.Height);
                Assert.Equal(4, ConfigData.frame[ConfigData.frameIndex].photoContainer.Length);
            }
        }

        [Fact]
        public void ZoomBoxScalesTheCanvas()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Form titleBar = Ui.Field<Form>(form, "_contentTitleBarForm");
                ComboBox zoom = Ui.Find<ComboBox>(titleBar, "scaleComboBox");
                Assert.Equal("50%", zoom.Text);

                zoom.SelectedItem = "30%";

                Assert.Equal(0.3, ConfigData.scale);
                // 1920 x 0.3 = 576 and 1080 x 0.3 = 324; the rendered picture has the same size as
                // the canvas.
                Assert.Equal(new System.Drawing.Size(576, 324), Ui.Canvas(form).Size);
                Assert.Equal(new System.Drawing.Size(576, 324), Ui.Picture(form).Size);
            }
        }
    }
}
