/*
 * Checks the layout gallery: clicking a tile makes its layout the canvas's current frame and moves
 * the highlight, and the photo-count box filters tiles to layouts with that many cells. Tiles are
 * matched to entries of ConfigData.frame through getIndex.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PerfectFrame.Tests
{
    public class LayoutTests
    {
        private static LayoutContentForm[] Tiles(MainForm form)
        {
            return Ui.Field<LayoutForm>(form, "_layoutForm").Controls.OfType<LayoutContentForm>().ToArray();
        }

        private static bool Marked(LayoutContentForm tile)
        {
            // The chosen tile is painted SteelBlue near its corner; pixel (1, 1) is compared by
            // ARGB value.
            return ((Bitmap)tile.BackgroundImage).GetPixel(1, 1).ToArgb() == Color.SteelBlue.ToArgb();
        }

        [Fact]
        public void ClickOnTileChoosesItsLayoutForCanvas()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                int chosen = ConfigData.frameIndex;
                LayoutContentForm old = Tiles(form).Single(t => t.getIndex() == chosen);
                LayoutContentForm tile = Tiles(form).First(t => t.getIndex() != chosen);
                Assert.True(Marked(old));
                // Cells of a layout that has not been chosen yet have no point, so non-null points
                // after the click show that the canvas laid them out.
                Assert.Null(ConfigData.frame[tile.getIndex()].photoContainer[0].point);

                Ui.Raise(tile, "OnClick", System.EventArgs.Empty);

                // frameIndex becomes the clicked tile's index, and prevFrameIndex keeps the index
                // it replaced.
                Assert.Equal(tile.getIndex(), ConfigData.frameIndex);
                Assert.Equal(chosen, ConfigData.prevFrameIndex);
                Assert.True(Marked(tile));
                Assert.False(Marked(old));
                // The canvas laid out the new layout's cells on its own size.
                PhotoContainerData[] cells = ConfigData.frame[tile.getIndex()].photoContainer;
                Assert.All(cells, cell => Assert.NotNull(cell.point));
                // The rightmost cell edge equals the canvas width.
                Assert.Equal(Ui.Canvas(form).Width, cells.Max(cell => cell.right));
            }
        }

        [Fact]
        public void PhotoCountListsOnlyLayoutsWithThatManyCells()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Ui.Field<ComboBox>(form, "photoCountComboBox").SelectedItem = "2 Photos";

                // Expected indices are computed from ConfigData and compared sorted, so the order
                // of the tiles does not matter.
                int[] expected = Enumerable.Range(0, ConfigData.frame.Length).Where(i => ConfigData.frame[i].photoContainer.Length == 2).ToArray();
                Assert.Equal(expected, Tiles(form).Select(t => t.getIndex()).OrderBy(i => i));
                Assert.Equal(4, expected.Length);

                Ui.Field<ComboBox>(form, "photoCountComboBox").SelectedItem = "Show All";
                // Show All lists a tile for every layout.
                Assert.Equal(ConfigData.frame.Length, Tiles(form).Length);
            }
        }
    }
}
