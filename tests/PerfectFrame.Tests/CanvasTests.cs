/*
 * Drives the canvas as a user would, raising its protected mouse and drag handlers by name through
 * Ui.Raise and clicking its context-menu items. It then reads the results back from the shared
 * ConfigData state and from the rendered picture. The first test follows one photo from drop to
 * zoom slider, and each step starts from the state the step before left. The second test drags the
 * divider between two cells.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PerfectFrame.Tests
{
    /// <summary>
    /// The canvas driven by mouse and menu events, on the default 2 x 2 layout at 50 %: cell 0 is
    /// 480 x 270 on screen, 960 x 540 in the picture.
    /// </summary>
    public class CanvasTests
    {
        /// <summary>
        /// Builds the args the handlers receive: a click count of 1 for any pressed button, 0 for a
        /// plain move with MouseButtons.None, and a wheel delta of 0.
        /// </summary>
        private static MouseEventArgs Mouse(MouseButtons button, int x, int y)
        {
            return new MouseEventArgs(button, button == MouseButtons.None ? 0 : 1, x, y, 0);
        }

        /// <summary>
        /// Drags a file over the canvas point and drops it, as from a file manager.
        /// </summary>
        internal static void Drop(ContentForm canvas, string file, int x, int y)
        {
            // DragEventArgs carries screen coordinates, so the canvas point is converted first.
            // The canvas must answer the drag-over with Copy before the drop is raised, or the
            // assertion stops the test there.
            Point screen = canvas.PointToScreen(new Point(x, y));
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
            DragEventArgs args = new DragEventArgs(data, 0, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.None);
            Ui.Raise(canvas, "OnDragOver", args);
            Assert.Equal(DragDropEffects.Copy, args.Effect);
            Ui.Raise(canvas, "OnDragDrop", args);
        }

        [Fact]
        public void PhotoIsDroppedDraggedZoomedFittedRotatedAndScaled()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                ContentForm canvas = Ui.Canvas(form);
                // A JPEG file, as a user has it: libgdiplus loads it as 24 bpp.
                Drop(canvas, Ui.Image(400, 300, Color.Red, ".jpg"), 240, 135);

                // A photo smaller than its cell keeps its size and is centred in it.
                Assert.Equal("jpg", ConfigData.photo[0].fileFormat);
                Assert.Equal(1, ConfigData.photo[0].scale);
                Assert.Equal(400, ConfigData.photo[0].scaleWidth);
                // Worked numbers: the cell is 960 x 540, so the 400 x 300 photo sits at ((960 -
                // 400) / 2, (540 - 300) / 2) = (280, 120).
                Assert.Equal(new PointF(280, 120), ConfigData.photo[0].position);
                // Ui.Picture is the on-screen image, so the drop point (240, 135) is read
                // directly; it lies inside the photo, which spans 140 to 340 by 60 to 210 on
                // screen.
                Assert.True(Ui.Near(Color.Red, Ui.Picture(form).GetPixel(240, 135)));

                // Press, move and release with the same button make one drag that starts inside
                // the photo.
                Ui.Raise(canvas, "OnMouseDown", Mouse(MouseButtons.Left, 240, 135));
                Ui.Raise(canvas, "OnMouseMove", Mouse(MouseButtons.Left, 250, 140));
                Ui.Raise(canvas, "OnMouseUp", Mouse(MouseButtons.Left, 250, 140));
                // The photo follows the pointer: 10 x 5 px on screen are 20 x 10 in the picture.
                Assert.Equal(new PointF(300, 130), ConfigData.photo[0].position);
                // The new left edge, 300 in the picture, is 150 on screen, so column 152 is inside
                // the photo and 148 outside it; row 77 is below its top at 65.
                Assert.True(Ui.Near(Color.Red, Ui.Picture(form).GetPixel(152, 77)));
                Assert.False(Ui.Near(Color.Red, Ui.Picture(form).GetPixel(148, 77)));

                // Mono raises the wheel with a plain MouseEventArgs.
                Ui.Raise(canvas, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 240, 135, 120));
                // A positive wheel delta shrinks the photo by 5 %: 1 x 0.95 = 0.95, and scaleWidth
                // follows as 400 x 0.95 = 380.
                Assert.Equal(0.95, ConfigData.photo[0].scale, 6);
                Assert.Equal(380, ConfigData.photo[0].scaleWidth, 6);
                Ui.Raise(canvas, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 240, 135, -120));
                // A negative delta grows it by 5 % of the current scale rather than back to 1:
                // 0.95 x 1.05 = 0.9975.
                Assert.Equal(0.9975, ConfigData.photo[0].scale, 6);

                // The right-click over the photo comes before the menu items are clicked;
                // contextMenuStrip1 is closed at the end of the test.
                Ui.Raise(canvas, "OnMouseDown", Mouse(MouseButtons.Right, 240, 135));
                Ui.Field<ToolStripMenuItem>(canvas, "sizeToFitToolStripMenuItem").PerformClick();
                // Size to fit restores scale 1 and the centred position, as the photo is smaller
                // than its 960 x 540 cell.
                Assert.Equal(1, ConfigData.photo[0].scale);
                Assert.Equal(new PointF(280, 120), ConfigData.photo[0].position);

                // Rotating right swaps width and height of both the image and its scaled copy, 400
                // x 300 to 300 x 400.
                Ui.Field<ToolStripMenuItem>(canvas, "rotateRightToolStripMenuItem").PerformClick();
                Assert.Equal(new Size(300, 400), ConfigData.photo[0].image.Size);
                Assert.Equal(new Size(300, 400), ConfigData.photo[0].scaledBitmap.Size);

                // The zoom item adds a single TrackBar to the canvas, starting at the scale in
                // percent, 1 x 100 = 100.
                Ui.Field<ToolStripMenuItem>(canvas, "zoomToolStripMenuItem").PerformClick();
                TrackBar slider = canvas.Controls.OfType<TrackBar>().Single();
                Assert.Equal(100, slider.Value);
                // Setting Value alone raises no Scroll event, so OnScroll is raised by hand. 50
                // becomes scale 0.5 and a 150 x 200 scaled bitmap from the rotated 300 x 400
                // image.
                slider.Value = 50;
                Ui.Raise(slider, "OnScroll", System.EventArgs.Empty);
                Assert.Equal(0.5, ConfigData.photo[0].scale);
                Assert.Equal(new Size(150, 200), ConfigData.photo[0].scaledBitmap.Size);
                Ui.Field<ContextMenuStrip>(canvas, "contextMenuStrip1").Close();
            }
        }

        [Fact]
        public void DividerDraggedBetweenTwoCellsMovesBoth()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Ui.Find<NumericUpDown>(Ui.Panel(form, "_photoForm"), "spacingNumericUpDown").Value = 20;
                ContentForm canvas = Ui.Canvas(form);
                PhotoContainerData[] cells = ConfigData.frame[ConfigData.frameIndex].photoContainer;
                // Spacing 20 leaves a gap of 20 between the right edge of cell 0 and the left edge
                // of cell 1.
                double left = cells[0].right, right = cells[1].left;
                Assert.Equal(20, right - left);

                // Hovering over the divider with no button down switches the cursor to VSplit; x
                // 480 is the middle of the 960-wide canvas.
                Ui.Raise(canvas, "OnMouseMove", Mouse(MouseButtons.None, 480, 100));
                Assert.Equal(Cursors.VSplit, canvas.Cursor);
                // Dragging the divider 40 px to the right moves both edges by 40, so the gap stays
                // 20. The cell list is read again afterwards and compared with a precision of 0
                // decimals.
                Ui.Raise(canvas, "OnMouseDown", Mouse(MouseButtons.Left, 480, 100));
                Ui.Raise(canvas, "OnMouseMove", Mouse(MouseButtons.Left, 520, 100));
                Ui.Raise(canvas, "OnMouseUp", Mouse(MouseButtons.Left, 520, 100));

                cells = ConfigData.frame[ConfigData.frameIndex].photoContainer;
                Assert.Equal(left + 40, cells[0].right, 0);
                Assert.Equal(right + 40, cells[1].left, 0);
                // The cells below follow the same divider.
                Assert.Equal(left + 40, cells[2].right, 0);
            }
        }
    }
}
