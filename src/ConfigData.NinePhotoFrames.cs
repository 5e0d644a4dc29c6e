/*
 * Fills six consecutive entries of a frame array with nine-cell photo layouts. Each cell is a
 * rectangle given as four corners in fractional coordinates from 0.00 to 1.00. showFrame9 starts
 * at the shared frameIndex counter and gives the current frame nine containers. It then allocates
 * each container's four-point array and passes every corner to createShape, along with the frame
 * and container indices. frameIndex is advanced after each layout, so it ends six past where it
 * started. The layouts split the unit square either into one half-size cell plus eight 0.25 by
 * 0.25 cells, or into a central 0.50 band flanked by two strips of four such cells.
 */
namespace PerfectFrame
{
    public static partial class ConfigData
    {

        /// <summary>
        /// Expects _frame to hold at least frameIndex + 6 entries; an index past the end throws
        /// IndexOutOfRangeException, by which point the earlier frames are already written and
        /// frameIndex already advanced. Each createShape call passes frame index, container index
        /// and corner index 0–3, then two value/int pairs. In this data the int is 0 when its value
        /// is 0.00 or 1.00, -1 when the value is the cell's upper bound on that axis, and +1 when
        /// it is the lower bound. So a line at 0.50 shared by two cells appears as 0.50,-1 in one
        /// and 0.50,1 in the other.
        /// </summary>
        public static void showFrame9(ref FrameData[] _frame)
        {
            // Frame 1 of 6: container 0 is a half-size cell (first axis 0.00–0.50, whole second
            // axis), and eight 0.25 by 0.25 cells fill the other half, two across and four down. A
            // fresh array of nine default containers replaces whatever this frame held before.
            _frame[frameIndex].photoContainer = new PhotoContainerData[9];
            // Corners go in the order (lo,lo), (hi,lo), (hi,hi), (lo,hi) over the two axes, so
            // consecutive corners share one coordinate; for container 0 that is (0,0), (0.5,0),
            // (0.5,1), (0,1). Each point array is allocated before the four createShape calls that
            // address its container.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.00, 0, 0.00, 0);
            // 0.50 is this cell's upper first-axis bound, hence the -1; the same line reappears as
            // 0.50,1 in containers 1, 3, 5 and 7.
            createShape(ref _frame, frameIndex, 0, 1, 0.50, -1, 0.00, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.50, -1, 1.00, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0.00, 0, 1.00, 0);


            // Containers 1–8 walk the second half row by row: odd indices take 0.50–0.75 on the
            // first axis and even ones 0.75–1.00, and each pair steps 0.25 along the second axis.
            // For example, container 5 spans 0.50–0.75 by 0.50–0.75.
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.50, 1, 0.00, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.75, -1, 0.00, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.75, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.50, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.75, 1, 0.00, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1.00, 0, 0.00, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1.00, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.75, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.50, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.75, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.75, -1, 0.50, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.50, 1, 0.50, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.75, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1.00, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1.00, 0, 0.50, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.75, 1, 0.50, -1);


            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.50, 1, 0.50, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.75, -1, 0.50, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.75, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.50, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.75, 1, 0.50, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1.00, 0, 0.50, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1.00, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 6, 3, 0.75, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.50, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 1, 0.75, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 2, 0.75, -1, 1.00, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.50, 1, 1.00, 0);


            // Container 8 closes the grid at the far corner, 0.75–1.00 on both axes; its 1.00
            // values carry 0, like the 0.00 values at the origin.
            _frame[frameIndex].photoContainer[8].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 8, 0, 0.75, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 1, 1.00, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 2, 1.00, 0, 1.00, 0);
            createShape(ref _frame, frameIndex, 8, 3, 0.75, 1, 1.00, 0);


            // Advanced only after all nine containers are built, so the next layout starts in a
            // new slot instead of overwriting this one.
            frameIndex++;

            // Frame 2: container 0 is a full-width band over the first half of the second axis
            // (0.00–0.50), and containers 1–8 split the remaining half into four columns by two
            // rows, taken row by row.
            _frame[frameIndex].photoContainer = new PhotoContainerData[9];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.00, 0, 0.00, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1.00, 0, 0.00, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1.00, 0, 0.50, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.00, 0, 0.50, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // Row one, 0.50–0.75 on the second axis, holds containers 1 to 4, with first-axis
            // bounds stepping 0.00, 0.25, 0.50, 0.75; at 0.25 the left cell carries -1 and the
            // right cell +1.
            createShape(ref _frame, frameIndex, 1, 0, 0.00, 0, 0.50, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.25, -1, 0.50, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.25, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.00, 0, 0.75, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.25, 1, 0.50, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.50, -1, 0.50, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.50, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.25, 1, 0.75, -1);


            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.50, 1, 0.50, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.75, -1, 0.50, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.75, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.50, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.75, 1, 0.50, 1);
            // Container 4 ends at 1.00, so its far edge carries 0 rather than -1.
            createShape(ref _frame, frameIndex, 4, 1, 1.00, 0, 0.50, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1.00, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.75, 1, 0.75, -1);


            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Row two, 0.75–1.00, repeats the same column bounds for containers 5 to 8.
            createShape(ref _frame, frameIndex, 5, 0, 0.00, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.25, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.25, -1, 1.00, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.00, 0, 1.00, 0);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.25, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.50, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.50, -1, 1.00, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.25, 1, 1.00, 0);

            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.50, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 1, 0.75, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 2, 0.75, -1, 1.00, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.50, 1, 1.00, 0);


            _frame[frameIndex].photoContainer[8].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 8, 0, 0.75, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 1, 1.00, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 2, 1.00, 0, 1.00, 0);
            createShape(ref _frame, frameIndex, 8, 3, 0.75, 1, 1.00, 0);


            // Frame 3 mirrors frame 1, with the eight small cells first and the large cell last.
            // Containers 0–3 fill the 0.00–0.25 strip of the first axis top to bottom, and 4–7
            // fill the 0.25–0.50 strip, so index 5 spans 0.25–0.50 on both axes.
            frameIndex++;
            _frame[frameIndex].photoContainer = new PhotoContainerData[9];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.00, 0, 0.00, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0.00, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.00, 0, 0.25, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.00, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.25, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.25, -1, 0.50, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.00, 0, 0.50, -1);


            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.00, 0, 0.50, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.25, -1, 0.50, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.25, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.00, 0, 0.75, -1);


            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.00, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.25, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.25, -1, 1.00, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.00, 0, 1.00, 0);


            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 4 starts the second column at 0.25, tagged +1 where containers 0–3 tag the
            // same line -1.
            createShape(ref _frame, frameIndex, 4, 0, 0.25, 1, 0.00, 0);
            createShape(ref _frame, frameIndex, 4, 1, 0.50, -1, 0.00, 0);
            createShape(ref _frame, frameIndex, 4, 2, 0.50, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.25, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.25, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.50, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.50, -1, 0.50, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.25, 1, 0.50, -1);


            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.25, 1, 0.50, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.50, -1, 0.50, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.50, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 6, 3, 0.25, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.25, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 1, 0.50, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 2, 0.50, -1, 1.00, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.25, 1, 1.00, 0);

            _frame[frameIndex].photoContainer[8].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 8 takes the second half of the first axis at full height, 0.50–1.00 by
            // 0.00–1.00, so the large cell's index is 8 in this frame but 0 in frame 1.
            createShape(ref _frame, frameIndex, 8, 0, 0.50, 1, 0.00, 0);
            createShape(ref _frame, frameIndex, 8, 1, 1.00, 0, 0.00, 0);
            createShape(ref _frame, frameIndex, 8, 2, 1.00, 0, 1.00, 0);
            createShape(ref _frame, frameIndex, 8, 3, 0.50, 1, 1.00, 0);


            // Frame 4 mirrors frame 2: containers 0–7 are 0.25 by 0.25 cells covering the first
            // half of the second axis, four across, with 0–3 in the 0.00–0.25 row and 4–7 in the
            // 0.25–0.50 row.
            frameIndex++;
            _frame[frameIndex].photoContainer = new PhotoContainerData[9];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.00, 0, 0.00, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0.00, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.00, 0, 0.25, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.25, 1, 0.00, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.50, -1, 0.00, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.50, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.25, 1, 0.25, -1);


            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.50, 1, 0.00, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.75, -1, 0.00, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.75, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.50, 1, 0.25, -1);


            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.75, 1, 0.00, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1.00, 0, 0.00, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1.00, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.75, 1, 0.25, -1);


            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // The second row starts again at first-axis 0.00, so index 4 sits next to index 0 on
            // the second axis.
            createShape(ref _frame, frameIndex, 4, 0, 0.00, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.25, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.25, -1, 0.50, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.00, 0, 0.50, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.25, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.50, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.50, -1, 0.50, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.25, 1, 0.50, -1);


            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.50, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.75, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.75, -1, 0.50, -1);
            createShape(ref _frame, frameIndex, 6, 3, 0.50, 1, 0.50, -1);

            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.75, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1.00, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1.00, 0, 0.50, -1);
            createShape(ref _frame, frameIndex, 7, 3, 0.75, 1, 0.50, -1);

            _frame[frameIndex].photoContainer[8].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 8 is the full-width lower band, 0.00–1.00 by 0.50–1.00; both of its
            // first-axis values are edge values and so both carry 0.
            createShape(ref _frame, frameIndex, 8, 0, 0.00, 0, 0.50, 1);
            createShape(ref _frame, frameIndex, 8, 1, 1.00, 0, 0.50, 1);
            createShape(ref _frame, frameIndex, 8, 2, 1.00, 0, 1.00, 0);
            createShape(ref _frame, frameIndex, 8, 3, 0.00, 0, 1.00, 0);


            // Frame 5 splits the first axis into a 0.25 strip, a 0.50 band and another 0.25 strip.
            // Containers 0–3 stack down the 0.00–0.25 strip in steps of 0.25 on the second axis.
            frameIndex++;
            _frame[frameIndex].photoContainer = new PhotoContainerData[9];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.00, 0, 0.00, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0.00, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.00, 0, 0.25, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.00, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.25, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.25, -1, 0.50, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.00, 0, 0.50, -1);


            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.00, 0, 0.50, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.25, -1, 0.50, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.25, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.00, 0, 0.75, -1);


            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.00, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.25, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.25, -1, 1.00, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.00, 0, 1.00, 0);


            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 4 is the central band, 0.25–0.75 across the full second axis, twice the
            // width of the side cells. Its bounds 0.25 (+1) and 0.75 (-1) pair with the 0.25,-1 of
            // containers 0–3 and the 0.75,1 of containers 5–8.
            createShape(ref _frame, frameIndex, 4, 0, 0.25, 1, 0.00, 0);
            createShape(ref _frame, frameIndex, 4, 1, 0.75, -1, 0.00, 0);
            createShape(ref _frame, frameIndex, 4, 2, 0.75, -1, 1.00, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.25, 1, 1.00, 0);


            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 5–8 stack down the 0.75–1.00 strip in the same order as containers 0–3.
            createShape(ref _frame, frameIndex, 5, 0, 0.75, 1, 0.00, 0);
            createShape(ref _frame, frameIndex, 5, 1, 1.00, 0, 0.00, 0);
            createShape(ref _frame, frameIndex, 5, 2, 1.00, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.75, 1, 0.25, -1);


            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.75, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1.00, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1.00, 0, 0.50, -1);
            createShape(ref _frame, frameIndex, 6, 3, 0.75, 1, 0.50, -1);

            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.75, 1, 0.50, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1.00, 0, 0.50, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1.00, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 7, 3, 0.75, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[8].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 8, 0, 0.75, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 1, 1.00, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 2, 1.00, 0, 1.00, 0);
            createShape(ref _frame, frameIndex, 8, 3, 0.75, 1, 1.00, 0);


            // Frame 6 swaps the roles of the axes from frame 5. Containers 0–3 run along the
            // 0.00–0.25 row, container 4 is a full-width band from 0.25 to 0.75, and containers
            // 5–8 run along the 0.75–1.00 row, all in steps of 0.25.
            frameIndex++;
            _frame[frameIndex].photoContainer = new PhotoContainerData[9];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.00, 0, 0.00, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0.00, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.00, 0, 0.25, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.25, 1, 0.00, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.50, -1, 0.00, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.50, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.25, 1, 0.25, -1);


            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.50, 1, 0.00, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.75, -1, 0.00, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.75, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.50, 1, 0.25, -1);


            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.75, 1, 0.00, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1.00, 0, 0.00, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1.00, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.75, 1, 0.25, -1);


            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // The band's second-axis bounds 0.25 and 0.75 carry +1 and -1, the inverse of how the
            // rows on either side tag the same values.
            createShape(ref _frame, frameIndex, 4, 0, 0.00, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1.00, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1.00, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.00, 0, 0.75, -1);


            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.00, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.25, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.25, -1, 1.00, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.00, 0, 1.00, 0);


            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.25, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.50, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.50, -1, 1.00, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.25, 1, 1.00, 0);

            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.50, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 1, 0.75, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 2, 0.75, -1, 1.00, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.50, 1, 1.00, 0);

            _frame[frameIndex].photoContainer[8].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 8, 0, 0.75, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 1, 1.00, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 2, 1.00, 0, 1.00, 0);
            createShape(ref _frame, frameIndex, 8, 3, 0.75, 1, 1.00, 0);


            // Leaves frameIndex six past its value on entry, pointing at the first slot after
            // these layouts.
            frameIndex++;


        }



    }


}
