/*
 * Drops a red photo into the first cell and saves the picture once through each save menu item.
 * Each save answers the file dialog with a path and then checks the file's encoding, its 1920 x
 * 1080 size and, for PNG only, which pixels are red.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PerfectFrame.Tests
{
    public class SavePhotoTests
    {
        [Fact]
        public void SavePhotoWritesEachFormatAtThePictureSize()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                // Centred in cell 0, which is 960 x 540 in the picture: the photo spans 280 to 680.
                CanvasTests.Drop(Ui.Canvas(form), Ui.Image(400, 300, Color.Red, ".png"), 240, 135);

                var formats = new[] { new { Item = "bmpToolStripMenuItem", Format = ImageFormat.Bmp },
                                      new { Item = "gifToolStripMenuItem", Format = ImageFormat.Gif },
                                      new { Item = "jpgToolStripMenuItem", Format = ImageFormat.Jpeg },
                                      new { Item = "pngToolStripMenuItem", Format = ImageFormat.Png },
                                      new { Item = "tiffToolStripMenuItem", Format = ImageFormat.Tiff } };
                foreach (var format in formats)
                {
                    string path = Path.Combine(Ui.Files, format.Item + ".picture");
                    // The answer must be queued before the click, because the modal dialog blocks
                    // PerformClick until it closes.
                    Ui.Answer(path);
                    Ui.Field<ToolStripMenuItem>(form, format.Item).PerformClick();

                    using (Bitmap saved = new Bitmap(path))
                    {
                        Assert.Equal(format.Format.Guid, saved.RawFormat.Guid);
                        Assert.Equal(new Size(1920, 1080), saved.Size);
                        // JPEG is lossy, so the pixel checks are limited to the PNG.
                        if (format.Format.Equals(ImageFormat.Png))
                        {
                            // The photo spans x from 280 to 680, so x = 300 lies inside it and x =
                            // 260 lies just left of it.
                            Assert.True(Ui.Near(Color.Red, saved.GetPixel(300, 270)));
                            Assert.False(Ui.Near(Color.Red, saved.GetPixel(260, 270)));
                        }
                    }
                }
            }
        }
    }
}
