/*
 * Fills twenty consecutive entries of the frame array with layouts of five photo containers each.
 * It starts at the shared static frameIndex and advances it by one after each layout, so on return
 * it is twenty past its entry value. Each layout creates a five-element container array, gives
 * every container a four-element point array, and sets each corner with one createShape call. A
 * call passes the container index, the point index and two number pairs. In each pair the first
 * number lies between 0 and 1, and the second is 0 on the outer edges 0 and 1, -1 where a
 * container ends at an interior line and +1 where its neighbour starts there.
 */
namespace PerfectFrame
{
    public static partial class ConfigData
    {
        /// <summary>
        /// Writes slots frameIndex through frameIndex + 19 of _frame. The array must have that many
        /// entries from frameIndex onward, or an IndexOutOfRangeException is thrown partway
        /// through, after earlier layouts are written and frameIndex has already moved. Each
        /// touched slot gets a new photoContainer array, so any containers that slot held before
        /// are dropped. frameIndex is read on entry and never reset, so whatever it holds at the
        /// call decides where the first layout lands.
        /// </summary>
        public static void showFrame5(ref FrameData[] _frame)
        {
            // Layout 1 is five equal strips along the first coordinate, cut at 0.2, 0.4, 0.6 and
            // 0.8, each spanning the second coordinate from 0 to 1. The container array must be
            // allocated before the lines below assign point arrays into its elements.
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.2, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.2, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);

            // Container 1 starts at 0.2 with +1, the opposite of the -1 that container 0 used for
            // the same line, and ends at 0.4 with -1. Every interior line shared by two containers
            // in this method gets this +1/-1 pairing.
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.2, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.4, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.4, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0.2, 1, 1, 0);

            // Container 2 covers 0.4 to 0.6, container 3 covers 0.6 to 0.8, and both follow the
            // same start +1, end -1 pattern on the first coordinate. Their second coordinate stays
            // at the frame edges 0 and 1, so it carries 0 throughout.
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.4, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.6, -1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.6, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.4, 1, 1, 0);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.6, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 0.8, -1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 0.8, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.6, 1, 1, 0);

            // The last strip ends on the frame edge 1, so its points 1 and 2 carry 0 instead of
            // -1. Only its start at 0.8 has a neighbour, which gives +1.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.8, 1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.8, 1, 1, 0);

            // Moves to the next slot. Without this step the next allocation would replace the
            // layout just built in the same FrameData.
            frameIndex++;

            // Layout 2 is the transpose of layout 1: five strips along the second coordinate, cut
            // at 0.2, 0.4, 0.6 and 0.8. The first coordinate always spans 0 to 1, so all
            // first-coordinate companions are 0.
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 0.2, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.2, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 1 begins on that same 0.2 line with +1. The corner order still moves along
            // the first coordinate first (points 0 to 1), then along the second (points 1 to 2).
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.2, 1);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0.2, 1);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.4, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.4, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.4, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.4, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.6, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 0.6, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.6, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.6, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.8, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 0.8, -1);

            // The final strip runs from 0.8 with +1 to the outer edge 1 with 0, closing the stack.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.8, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.8, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 1, 0);

            frameIndex++;

            // Layout 3 splits the first coordinate at 0.5. The left half is cut in two at second
            // coordinate 0.5 (containers 0 and 1), and the right half is cut in three at 0.33 and
            // 0.66 (containers 2, 3 and 4).
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            // Container 0 is the upper-left quarter, 0 to 0.5 on both coordinates. Both of its
            // inner edges carry -1 because it ends at an interior line on each axis.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);

            // Container 1 shares the first-coordinate range 0 to 0.5 with container 0 but starts
            // at second coordinate 0.5 with +1 and runs to the edge 1.
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 1, 0);

            // Container 2 is the top cell of the right half: first coordinate 0.5 (+1) to 1 (0),
            // second 0 to 0.33 (-1). With cuts at 0.33 and 0.66, the right half's three cells
            // measure 0.33, 0.33 and 0.34 along the second coordinate.
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.5, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.5, 1, 0.66, -1);

            // Container 4 starts at 0.66 with +1 and reaches the edge 1, completing the right
            // column.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.5, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.5, 1, 1, 0);

            frameIndex++;

            // Layout 4 splits the second coordinate at 0.5. The first band holds two halves cut at
            // first coordinate 0.5 (containers 0 and 1), and the second band holds three cells cut
            // at 0.33 and 0.66 (containers 2, 3 and 4). It is layout 3 with the axes swapped.
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);

            // Container 1 is first coordinate 0.5 to 1, second 0 to 0.5. Its start on the first
            // axis carries +1 and its end on the second axis carries -1, matching container 0's -1
            // at first coordinate 0.5.
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.5, -1);

            // Containers 2, 3 and 4 all start at second coordinate 0.5 with +1 and end on the edge
            // 1. They differ only in their first-coordinate ranges: 0 to 0.33, 0.33 to 0.66 and
            // 0.66 to 1.
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.33, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.33, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.66, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.33, 1, 1, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 1, 0);

            // Advances to the fifth slot written by this method.
            frameIndex++;

            // Layout 5 mirrors layout 3. The first coordinate is cut at 0.5, but now the left half
            // holds three cells cut at second coordinate 0.33 and 0.66 (containers 0, 1, 2), and
            // the right half holds two cells cut at 0.5 (containers 3, 4).
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.33, -1);

            // Container 1 is the middle cell of the left column: first 0 to 0.5 (-1 at 0.5),
            // second 0.33 (+1) to 0.66 (-1). It is the only container in this layout with interior
            // lines on both sides of one axis.
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.5, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.5, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.5, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 1, 0);

            // Container 3 starts the right column at first coordinate 0.5 with +1. Its
            // second-coordinate cut at 0.5 does not line up with the left column's cuts at 0.33
            // and 0.66.
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.5, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.5, 1, 1, 0);

            frameIndex++;

            // Layout 6 cuts the second coordinate at 0.5. The first band is split in three at
            // first coordinate 0.33 and 0.66 (containers 0, 1, 2), and the second band is split in
            // two at 0.5 (containers 3, 4). It is layout 4 with the bands swapped.
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);

            // Container 1 is the middle third of the first band: first 0.33 (+1) to 0.66 (-1),
            // second 0 to 0.5 (-1).
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.5, -1);

            // Container 3 covers first 0 to 0.5 and second 0.5 to 1. Its first-coordinate end at
            // 0.5 carries -1 and lies inside container 1's range in the band above, so the cuts of
            // the two bands do not meet.
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.5, 1, 1, 0);

            frameIndex++;

            // Layout 7 gives container 0 a wide column from first coordinate 0 to 0.66 over the
            // full second range. The remaining column from 0.66 to 1 is cut into quarters at 0.25,
            // 0.5 and 0.75 (containers 1 to 4).
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);

            // Container 1 is the first quarter of the narrow column: first 0.66 (+1) to 1 (0),
            // second 0 (0) to 0.25 (-1). Containers 2 and 3 repeat this shape one quarter further
            // along.
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.66, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 0.75, -1);

            // Container 4 closes the column from 0.75 (+1) to the edge 1 (0). Its first-coordinate
            // pairs match containers 1 to 3, so all four cells line up with container 0's edge at
            // 0.66.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 1, 0);

            frameIndex++;

            // Layout 8 is layout 7 transposed. Container 0 spans the full first coordinate and the
            // second coordinate from 0 to 0.66. The band from 0.66 to 1 is cut into quarters along
            // the first coordinate at 0.25, 0.5 and 0.75 (containers 1 to 4).
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.66, -1);

            // Container 1 covers first 0 to 0.25 (-1) and second 0.66 (+1) to 1 (0). Each
            // following container moves its first-coordinate range up by 0.25.
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.25, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.25, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.25, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.5, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.25, 1, 1, 0);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.5, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.75, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.75, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.5, 1, 1, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.75, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.75, 1, 1, 0);

            // Advances to the ninth slot written by this method.
            frameIndex++;

            // Layout 9 puts four small cells in a left column, first coordinate 0 to 0.33, cut at
            // second coordinate 0.25, 0.5 and 0.75 (containers 0 to 3). Container 4 takes the
            // large area from 0.33 to 1 over the full second range.
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            // Container 0 is first 0 to 0.33 and second 0 to 0.25, so both inner edges carry -1.
            // Containers 1 to 3 keep the same first-coordinate pair and step the second by 0.25.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.25, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.33, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.33, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.33, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.33, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 0.75, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.33, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 1, 0);

            // Container 4 is listed last although it is the largest area. It starts at first
            // coordinate 0.33 with +1, the counterpart of the -1 the four small cells use on that
            // line.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.33, 1, 1, 0);

            frameIndex++;

            // Layout 10 is layout 9 transposed. A first band from second coordinate 0 to 0.33 is
            // cut into quarters along the first coordinate (containers 0 to 3), and container 4
            // fills the second coordinate from 0.33 to 1 at full width.
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.25, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.5, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.25, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.75, -1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.75, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.75, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.75, 1, 0.33, -1);

            // Container 4 starts at second coordinate 0.33 with +1 and runs to 1. Its first
            // coordinate spans 0 to 1 with 0 companions, because the big area has no neighbour
            // along that axis.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 1, 0);

            frameIndex++;

            // Layout 11 has two full-height columns, first coordinate 0 to 0.33 (container 0) and
            // 0.33 to 0.66 (container 1). The third column, 0.66 to 1, is cut in three at second
            // coordinate 0.33 and 0.66 (containers 2, 3, 4).
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);

            // Container 1 sits between two interior lines on the first axis, so it carries +1 at
            // 0.33 and -1 at 0.66, while its second coordinate stays 0 to 1 with 0.
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 1, 0);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.33, -1);

            // Container 3 is the middle cell of the right column: first 0.66 (+1) to 1 (0), second
            // 0.33 (+1) to 0.66 (-1).
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 1, 0);

            frameIndex++;

            // Layout 12 is layout 11 transposed. Two full-width bands cover second coordinate 0 to
            // 0.33 (container 0) and 0.33 to 0.66 (container 1). The last band, 0.66 to 1, is cut
            // in three along the first coordinate (containers 2, 3, 4).
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.66, -1);

            // Container 2 is first 0 to 0.33 (-1) and second 0.66 (+1) to 1. Containers 3 and 4
            // shift the first range to 0.33 to 0.66 and 0.66 to 1.
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.33, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.33, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.66, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.33, 1, 1, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 1, 0);

            // Advances to the thirteenth slot written by this method.
            frameIndex++;

            // Layout 13 puts three stacked cells in the left column, first coordinate 0 to 0.33,
            // cut at second coordinate 0.33 and 0.66 (containers 0, 1, 2). Two full-height columns
            // follow, 0.33 to 0.66 (container 3) and 0.66 to 1 (container 4). It is layout 11
            // mirrored.
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.33, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.33, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.33, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 1, 0);

            // Container 3 starts at 0.33 with +1, matching the -1 that containers 0 to 2 all use
            // there, and ends at 0.66 with -1 where container 4 begins with +1.
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.33, 1, 1, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 1, 0);

            frameIndex++;

            // Layout 14 is layout 13 transposed. A first band from second coordinate 0 to 0.33
            // holds three cells cut at first coordinate 0.33 and 0.66 (containers 0, 1, 2). Two
            // full-width bands follow, 0.33 to 0.66 (container 3) and 0.66 to 1 (container 4).
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.33, -1);

            // Container 3 has 0 companions on the first axis because it spans the whole width. On
            // the second axis it carries +1 at 0.33 and -1 at 0.66.
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 1, 0);

            frameIndex++;

            // Layout 15 has full-height outer columns, first coordinate 0 to 0.33 (container 0)
            // and 0.66 to 1 (container 4). The middle column is cut in three at second coordinate
            // 0.33 and 0.66 (containers 1, 2, 3).
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.33, -1);

            // Container 2 is the centre cell. All four of its edges are interior lines, so each
            // corner carries a non-zero companion on both axes: +1 at the 0.33 starts and -1 at
            // the 0.66 ends.
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.33, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.66, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.66, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.33, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.33, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.66, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.33, 1, 1, 0);

            // Container 4 is listed after the middle cells even though it sits beside them on the
            // first axis. Its start at 0.66 carries +1 and its second coordinate spans 0 to 1.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 1, 0);

            // Advances to the sixteenth slot written by this method.
            frameIndex++;

            // Layout 16 is layout 15 transposed. Full-width bands lie at second coordinate 0 to
            // 0.33 (container 0) and 0.66 to 1 (container 4), and the middle band is cut in three
            // along the first coordinate (containers 1, 2, 3).
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.33, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.33, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.66, -1);

            // Container 2 is the centre cell with the same coordinates as the centre of layout 15:
            // 0.33 to 0.66 on both axes, with interior companions on every corner.
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.33, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.66, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.66, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.33, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 1, 0);

            frameIndex++;

            // Layout 17 has a full-height first column, first coordinate 0 to 0.33 (container 0).
            // The middle column, 0.33 to 0.66 (containers 1, 2), and the last column, 0.66 to 1
            // (containers 3, 4), are each cut in two at second coordinate 0.5.
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);

            // Container 1 is first 0.33 (+1) to 0.66 (-1) and second 0 to 0.5 (-1). Container 2
            // below it repeats the first pair and covers 0.5 (+1) to 1.
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.33, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.66, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.33, 1, 1, 0);

            // Containers 3 and 4 use the same second-coordinate cut at 0.5 as containers 1 and 2,
            // so the halves of the last two columns line up.
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 1, 0);

            frameIndex++;

            // Layout 18 is layout 17 transposed. A full-width first band covers second coordinate
            // 0 to 0.33 (container 0). The bands 0.33 to 0.66 (containers 1, 2) and 0.66 to 1
            // (containers 3, 4) are each cut in two at first coordinate 0.5.
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.5, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.5, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.66, -1);

            // Container 2 is first 0.5 (+1) to 1 (0) and second 0.33 (+1) to 0.66 (-1), the right
            // half of the middle band.
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.5, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.5, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.5, 1, 1, 0);

            frameIndex++;

            // Layout 19 has two split columns and one whole column. Columns at first coordinate 0
            // to 0.33 (containers 0, 1) and 0.33 to 0.66 (containers 2, 3) are each cut at second
            // coordinate 0.5, and container 4 fills 0.66 to 1 at full height.
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.33, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 1, 0);

            // Container 2 is the upper half of the middle column: first 0.33 (+1) to 0.66 (-1) and
            // second 0 to 0.5 (-1).
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.66, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.33, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.33, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.66, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.33, 1, 1, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 1, 0);

            frameIndex++;

            // Layout 20 is layout 19 transposed. Bands at second coordinate 0 to 0.33 (containers
            // 0, 1) and 0.33 to 0.66 (containers 2, 3) are each cut at first coordinate 0.5, and
            // container 4 spans the full width from 0.66 to 1.
            _frame[frameIndex].photoContainer = new PhotoContainerData[5];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.5, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.5, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.5, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.5, 1, 0.66, -1);

            // Container 4 starts at second coordinate 0.66 with +1 and has 0 companions on the
            // first axis, since nothing borders it across the width.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 1, 0);

            // After this final increment, frameIndex is one past the twentieth slot written, which
            // is twenty more than its value on entry.
            frameIndex++;
        }
    }
}
