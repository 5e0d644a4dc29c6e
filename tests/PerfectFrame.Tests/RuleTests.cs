/*
 * Checks the sizing rules kept in the static ConfigData and two pieces of canvas geometry. The
 * first three tests call ConfigData directly and set the width or height they rely on before each
 * step, because its fields carry over from one call to the next. The last two tests open the real
 * main window through Ui, which resets ConfigData, and reach the canvas's private methods by
 * reflection.
 */
using System.Drawing;
using Xunit;

namespace PerfectFrame.Tests
{
    /// <summary>
    /// The rules the Size panel and the canvas rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void AspectRatioKeepsTheLockedSideAndFindsTheFormat()
        {
            ConfigData.width = 1000;
            ConfigData.height = 800;
            // The width is kept and the height becomes 1000 / 2 * 3 = 1500, so the 2:3 ratio is
            // recorded along with the new size.
            ConfigData.setAspectRatio(AspectRatioData.ar2_3, true, false);
            Assert.Equal(1000, ConfigData.width);
            Assert.Equal(1500, ConfigData.height);
            Assert.Equal(AspectRatioData.ar2_3, ConfigData.aspectRatio);

            // The height of 1500 is kept this time, and the expected width uses the same division
            // then multiplication so the double compares exactly (about 2666.67).
            ConfigData.setAspectRatio(AspectRatioData.ar16_9, false, true);
            Assert.Equal(1500.0 / 9 * 16, ConfigData.width);
            Assert.Equal(1500, ConfigData.height);

            ConfigData.width = 1920;
            // A width of 1920 at 16:9 gives 1920 / 16 * 9 = 1080, which matches a listed format,
            // so the format is picked up too.
            ConfigData.setAspectRatio(AspectRatioData.ar16_9, true, false);
            Assert.Equal(1080, ConfigData.height);
            Assert.Equal(FormatData.fd1920_1080, ConfigData.format);

            // At 21:9 the height becomes about 822.86, which matches no listed format.
            ConfigData.setAspectRatio(AspectRatioData.ar21_9, true, false);
            Assert.Equal(FormatData.fdCustom, ConfigData.format);

            // Custom is recorded and leaves the size alone.
            double height = ConfigData.height;
            ConfigData.setAspectRatio(AspectRatioData.arCustom, true, false);
            Assert.Equal(AspectRatioData.arCustom, ConfigData.aspectRatio);
            Assert.Equal(1920, ConfigData.width);
            Assert.Equal(height, ConfigData.height);
        }

        [Fact]
        public void AspectRatioAndFormatAreFoundOnlyForExactSizes()
        {
            Assert.Equal(AspectRatioData.ar16_9, ConfigData.getAspectRatio(1920, 1080));
            Assert.Equal(AspectRatioData.ar4_3, ConfigData.getAspectRatio(1024, 768));
            Assert.Equal(AspectRatioData.ar1_1, ConfigData.getAspectRatio(500, 500));
            // 1366 / 768 is about 1.7786 rather than 1.7778, so a near miss counts as custom.
            Assert.Equal(AspectRatioData.arCustom, ConfigData.getAspectRatio(1366, 768));

            Assert.Equal(FormatData.fd2880_1800, ConfigData.getFormat(2880, 1800));
            Assert.Equal(FormatData.fdCustom, ConfigData.getFormat(1800, 2880));
            Assert.Equal(FormatData.fdCustom, ConfigData.getFormat(1920.5, 1080));
        }

        [Fact]
        public void FormatSetsTheSizeAndItsAspectRatio()
        {
            ConfigData.setFormat(FormatData.fd2048_1536);
            Assert.Equal(2048, ConfigData.width);
            Assert.Equal(1536, ConfigData.height);
            Assert.Equal(AspectRatioData.ar4_3, ConfigData.aspectRatio);

            // 1440 x 900 is 16:10, and the test requires that to come out as a custom ratio.
            ConfigData.setFormat(FormatData.fd1440_900);
            Assert.Equal(AspectRatioData.arCustom, ConfigData.aspectRatio);

            ConfigData.width = 700;
            // A custom format keeps the width of 700 set above and the height of 900 left by the
            // previous format.
            ConfigData.setFormat(FormatData.fdCustom);
            Assert.Equal(FormatData.fdCustom, ConfigData.format);
            Assert.Equal(700, ConfigData.width);
            Assert.Equal(900, ConfigData.height);
        }

        [Fact]
        public void PointerIsInsideTheCellThatHoldsIt()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                ConfigData.spacing = 20;
                form.contentFormPhotoChanged();
                ContentForm canvas = Ui.Canvas(form);
                int frame = ConfigData.frameIndex;

                // The points are the centres of the top-left and bottom-right quarters of a 960 by
                // 540 area.
                Assert.Equal(0, Ui.Call(canvas, "pointerInsideFrame", frame, new Point(240, 135), false));
                Assert.Equal(3, Ui.Call(canvas, "pointerInsideFrame", frame, new Point(720, 405), false));
                // In the gap between cells, and off the picture.
                Assert.Equal(-1, Ui.Call(canvas, "pointerInsideFrame", frame, new Point(480, 135), false));
                Assert.Equal(-1, Ui.Call(canvas, "pointerInsideFrame", frame, new Point(1200, 135), false));

                // Layout 3 is two triangles split by a diagonal; the divider probes skip them.
                ConfigData.frameIndex = 3;
                form.frameIndexChanged();
                Assert.Equal(0, Ui.Call(canvas, "pointerInsideFrame", 3, new Point(100, 100), false));
                // The last argument asks whether this is a divider probe.
                Assert.Equal(1, Ui.Call(canvas, "pointerInsideFrame", 3, new Point(860, 440), false));
                Assert.Equal(-1, Ui.Call(canvas, "pointerInsideFrame", 3, new Point(100, 100), true));
            }
        }

        /// <summary>
        /// How far the point at that angle on a circle of radius 40 lies from where the circle
        /// touches the line: 0 for the end of an arc that joins the line.
        /// </summary>
        private static double FromTouchPoint(PointF centre, double degrees, LineData line)
        {
            double dx = line.point2.X - line.point1.X, dy = line.point2.Y - line.point1.Y;
            // t locates the foot of the perpendicular from the centre to the line, as a fraction
            // along point1 to point2.
            double t = ((centre.X - line.point1.X) * dx + (centre.Y - line.point1.Y) * dy) / (dx * dx + dy * dy);
            // Example: a centre of (40,40) and a line from (0,0) to (100,0) give t = 0.4 and a
            // foot at (40,0). At 270 degrees the point on the circle is (40,0), so the distance is
            // 0.
            double x = centre.X + 40 * System.Math.Cos(degrees * System.Math.PI / 180) - (line.point1.X + t * dx);
            double y = centre.Y + 40 * System.Math.Sin(degrees * System.Math.PI / 180) - (line.point1.Y + t * dy);
            return System.Math.Sqrt(x * x + y * y);
        }

        [Fact]
        public void RoundedCornerArcsJoinTheEdgesOfATriangle()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                ConfigData.frameIndex = 3;
                // 80 is passed on as the arc's diameter, and the arc's square offset by 40 gives
                // its centre.
                ConfigData.roundCorners = 80;
                form.frameIndexChanged();
                ContentForm canvas = Ui.Canvas(form);
                LineData[] lines = ConfigData.frame[3].photoContainer[0].line;

                // The right-angled corner and the two slanted ones: each arc (radius 40, inside its
                // square) starts on the edge before the corner and ends on the edge after it.
                for (int i = 0; i < lines.Length; i++)
                {
                    // The index wraps around, so the last edge is paired with the first one.
                    LineData next = lines[(i + 1) % lines.Length];
                    // Invoke copies ref and out results back into this array, which is why the
                    // square, start and sweep are read from it afterwards.
                    object[] args = { lines[i], next, 80.0, 0.0, new PointF(), 0.0, 0.0 };
                    Assert.True((bool)Ui.Call(canvas, "createInsideCircleInTwoLines", args));
                    PointF square = (PointF)args[4];
                    PointF centre = new PointF(square.X + 40, square.Y + 40);
                    double start = (double)args[5], sweep = (double)args[6];
                    // A precision of 0 rounds both values, so each arc end only has to lie within
                    // about half a pixel of its touch point.
                    Assert.Equal(0, FromTouchPoint(centre, start, lines[i]), 0);
                    Assert.Equal(0, FromTouchPoint(centre, start + sweep, next), 0);
                }
            }
        }
    }
}
