/*
 * Checks printing. The Print Preview menu item opens a preview dialog and sets the page
 * orientation from the picture's shape. The canvas's PrintDocument, printed through a
 * PreviewPrintController, yields one page whose sampled pixel shows the picture's colour.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace PerfectFrame.Tests
{
    /// <summary>
    /// Needs a default printer: CUPS with the cups-pdf printer, as .ci/run sets it up.
    /// </summary>
    public class PrintTests
    {
        [Fact]
        public void PreviewRendersOnePageOfThePictureInItsOrientation()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                // Background and photo cells are both plain red, so whichever part of the picture
                // lands at the sample point is red.
                ConfigData.backgroundColorType = 0;
                ConfigData.backgroundColor1 = Color.Red;
                ConfigData.photoBackgroundColorType = 0;
                ConfigData.photoBackgroundColor1 = Color.Red;
                PrintDocument document = Ui.Field<PrintDocument>(Ui.Canvas(form), "printDocument1");
                ToolStripMenuItem printPreview = Ui.Field<ToolStripMenuItem>(form, "printPreviewToolStripMenuItem");

                bool previewShown = false;
                Ui.WhenShown("PrintPreviewDialog", dialog => { previewShown = true; dialog.Close(); });
                printPreview.PerformClick();
                Assert.True(previewShown);
                // The default 1920 x 1080 picture is wider than tall, so the menu item sets the
                // page to landscape.
                Assert.True(document.DefaultPageSettings.Landscape);

                // A PreviewPrintController keeps the printed pages as images instead of sending
                // them to the printer.
                PreviewPrintController preview = new PreviewPrintController();
                document.PrintController = preview;
                document.Print();

                PreviewPageInfo page = Assert.Single(preview.GetPreviewPageInfo());
                // Copied to a Bitmap to read a pixel, sampled at half the width and a quarter of
                // the height.
                using (Bitmap picture = new Bitmap(page.Image))
                    Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(picture.Width / 2, picture.Height / 4).ToArgb());

                // A picture taller than wide prints portrait.
                ConfigData.height = 2000;
                // The orientation is set by the menu item, so it is run again after the height
                // change; 2000 is taller than the 1920 width.
                Ui.WhenShown("PrintPreviewDialog", dialog => dialog.Close());
                printPreview.PerformClick();
                Assert.False(document.DefaultPageSettings.Landscape);
            }
        }
    }
}
