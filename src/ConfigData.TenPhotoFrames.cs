/*
 * Fills six consecutive entries of the shared frame array, starting at the static frameIndex, with
 * fixed ten-photo layouts. Each layout allocates maxPhoto containers and gives containers 0 to 9 a
 * four-point array, whose corners are then set one by one through createShape. Every layout splits
 * the range 0 to 1 on both coordinates into two half-by-half cells and eight quarter-by-quarter
 * cells, so the areas add up to 2 × 0.25 + 8 × 0.0625 = 1. frameIndex is incremented after each
 * layout's last corner, so every call for one layout targets the same slot, and the next layout
 * lands in the next slot.
 */
namespace PerfectFrame
{
    public static partial class ConfigData
    {
        /// <summary>
        /// Needs _frame to have at least frameIndex + 6 entries and maxPhoto to be at least 10,
        /// because containers 0 to 9 are indexed directly; either shortfall throws
        /// IndexOutOfRangeException partway through, leaving earlier slots filled and frameIndex
        /// already advanced. The method never reassigns _frame itself; the ref is only passed on to
        /// createShape. Nothing is returned: the caller sees the result in the array and in
        /// frameIndex, which ends six higher than on entry.
        /// </summary>
        public static void showFrame10( ref FrameData[] _frame)
        {
            // A new container array replaces whatever this slot held before, so calling the method
            // twice rebuilds the layouts rather than adding to them. If maxPhoto is above 10, the
            // elements past index 9 stay at their default values here.
            _frame[frameIndex].photoContainer = new PhotoContainerData[maxPhoto];
            // Assigning through photoContainer[0] without first creating the element only works if
            // PhotoContainerData is a value type, because a reference-type element would still be
            // null. Four points are allocated, and the createShape calls below pass point indices
            // 0 to 3 to match.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            // Arguments after the container and point index come in pairs: a first coordinate with
            // an int, then a second coordinate with an int. The corners run (low, low), (high,
            // low), (high, high), (low, high). So container 0 here is the cell from 0 to 0.5 on
            // both coordinates.
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            // Across all six layouts the int follows one pattern: 0 for a coordinate of 0 or 1, 1
            // when the value is the lower bound of its cell, and -1 when it is the upper bound.
            // Here 0.5 closes container 0, so it takes -1. The same 0.5 opens container 2 with 1.
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.5, -1);

            // Container 1 is the second half-sized cell: 0 to 0.5 on the first coordinate and 0.5
            // to 1 on the second. It shares the 0.5 boundary with container 0, which is why the
            // second coordinate switches from -1 there to 1 here.
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0.0, 0, 1, 0);

            // Containers 2 to 5 form a column of quarter cells between 0.5 and 0.75 on the first
            // coordinate. They step through 0–0.25, 0.25–0.5, 0.5–0.75 and 0.75–1 on the second
            // coordinate.
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.75, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.75, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 3 opens at 0.25 with 1 because container 2 closed at 0.25 with -1. Each
            // inner boundary appears once with each sign.
            createShape(ref _frame, frameIndex, 3, 0, 0.5, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.75, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.75, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.5, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.75, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.75, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.5, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.5, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.75, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.75, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.5, 1, 1, 0);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 6 to 9 repeat the same four-step column between 0.75 and 1 on the first
            // coordinate. The value 1 is a frame edge and is passed with 0 rather than -1.
            createShape(ref _frame, frameIndex, 6, 0, 0.75, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 6, 3, 0.75, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.75, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 7, 3, 0.75, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[8].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 8, 0, 0.75, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 8, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 8, 2, 1, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 8, 3, 0.75, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[9].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 9 is the quarter cell in the (high, high) corner, 0.75 to 1 on both
            // coordinates. It is also the last container in this layout.
            createShape(ref _frame, frameIndex, 9, 0, 0.75, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 9, 1, 1, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 9, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 9, 3, 0.75, 1, 1, 0);

            // Moves the shared index to the next slot. Every createShape call below then writes
            // there instead of over the layout just built.
            frameIndex++;


            //-------------------------------
            //frame 2
            _frame[frameIndex].photoContainer = new PhotoContainerData[maxPhoto];
            // Second layout: the two half cells sit side by side along the first coordinate,
            // covering 0 to 0.5 on the second. The eight quarter cells fill the 0.5 to 1 band
            // below them.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 1 runs from 0.5 to 1 on the first coordinate, so it ends at the frame
            // edge. That edge takes 1 with 0.
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 2 to 5 form a row at 0.5–0.75 on the second coordinate and step along the
            // first coordinate. The first layout ordered its small cells column by column instead,
            // so the same container index does not mean the same position in different layouts.
            createShape(ref _frame, frameIndex, 2, 0, 0.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.25, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.25, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.0, 0, 0.75, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.25, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.5, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.25, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.75, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.75, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.5, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.75, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.75, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 6 to 9 form the last row, 0.75 to 1 on the second coordinate. Container 6
            // starts at the 0 edge on the first coordinate.
            createShape(ref _frame, frameIndex, 6, 0, 0.0, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.25, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.25, -1, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.0, 0, 1, 0);

            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.25, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 1, 0.5, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.25, 1, 1, 0);

            _frame[frameIndex].photoContainer[8].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 8, 0, 0.5, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 1, 0.75, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 2, 0.75, -1, 1, 0);
            createShape(ref _frame, frameIndex, 8, 3, 0.5, 1, 1, 0);

            _frame[frameIndex].photoContainer[9].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 9 again ends in the (high, high) corner. The code keeps that corner on the
            // last index in this layout as in the first, though other layouts differ.
            createShape(ref _frame, frameIndex, 9, 0, 0.75, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 9, 1, 1, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 9, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 9, 3, 0.75, 1, 1, 0);

            // Advances to the third slot; the allocation that follows targets the new frameIndex.
            frameIndex++;

            //-------------
            //frame 3
            _frame[frameIndex].photoContainer = new PhotoContainerData[maxPhoto];
            // Third layout mirrors the first along the first coordinate: eight quarter cells fill
            // 0 to 0.5, and the two half cells fill 0.5 to 1. Containers 0 to 3 form the first
            // column and 4 to 7 the second.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.25, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 1 is directly after container 0 on the second coordinate (0.25 to 0.5).
            // The first coordinate stays on the 0 to 0.25 column.
            createShape(ref _frame, frameIndex, 1, 0, 0.0, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.25, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.25, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.25, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.25, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.0, 0, 0.75, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.0, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.25, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.25, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.0, 0, 1, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 4 begins the second column at 0.25 on the first coordinate. Since 0.25 is
            // that column's lower bound, it is passed with 1.
            createShape(ref _frame, frameIndex, 4, 0, 0.25, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 0.5, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 0.5, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.25, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.25, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.5, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.25, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.25, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.5, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 6, 3, 0.25, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.25, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 1, 0.5, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.25, 1, 1, 0);

            _frame[frameIndex].photoContainer[8].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 8 and 9 are the half cells: 0.5 to 1 on the first coordinate, split at
            // 0.5 on the second.
            createShape(ref _frame, frameIndex, 8, 0, 0.5, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 8, 1, 1, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 8, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 8, 3, 0.5, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[9].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 9, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 9, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 9, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 9, 3, 0.5, 1, 1, 0);

            // Advances to the fourth slot.
            frameIndex++;

            //-------------
            //frame 4
            _frame[frameIndex].photoContainer = new PhotoContainerData[maxPhoto];
            // Fourth layout treats the frame as four 0.5 quadrants. The (low, low) and (high,
            // high) quadrants are each split into four quarter cells, while the other two stay
            // whole.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.25, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 1 is the (high, low) quarter of the first quadrant, 0.25 to 0.5 on the
            // first coordinate. Containers 0 to 3 complete that quadrant row by row.
            createShape(ref _frame, frameIndex, 1, 0, 0.25, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.5, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.5, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.25, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.0, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.25, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.25, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.25, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.5, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.25, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 4 is a whole quadrant, 0.5 to 1 on the first coordinate and 0 to 0.5 on
            // the second. It is one of the two half cells.
            createShape(ref _frame, frameIndex, 4, 0, 0.5, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.5, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 5 is the other whole quadrant: 0 to 0.5 on the first coordinate and 0.5 to
            // 1 on the second.
            createShape(ref _frame, frameIndex, 5, 0, 0.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.0, 0, 1, 0);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 6 to 9 split the (high, high) quadrant into quarters row by row, starting
            // at 0.5 on both coordinates.
            createShape(ref _frame, frameIndex, 6, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.75, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.75, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 6, 3, 0.5, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.75, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 7, 3, 0.75, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[8].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 8, 0, 0.5, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 1, 0.75, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 2, 0.75, -1, 1, 0);
            createShape(ref _frame, frameIndex, 8, 3, 0.5, 1, 1, 0);

            _frame[frameIndex].photoContainer[9].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 9, 0, 0.75, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 9, 1, 1, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 9, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 9, 3, 0.75, 1, 1, 0);

            // Advances to the fifth slot.
            frameIndex++;

            //-------------
            //frame 5
            _frame[frameIndex].photoContainer = new PhotoContainerData[maxPhoto];
            // Fifth layout is the reverse of the fourth: the (low, low) quadrant, container 0, and
            // the (high, high) quadrant, container 9, stay whole. The two other quadrants are each
            // cut into four quarter cells.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 1 to 4 quarter the (high, low) quadrant, 0.5 to 1 on the first coordinate
            // and 0 to 0.5 on the second, row by row.
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.75, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.75, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.75, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.75, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.5, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.75, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.75, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.5, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.75, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.75, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 5 to 8 quarter the (low, high) quadrant, 0 to 0.5 on the first coordinate
            // and 0.5 to 1 on the second.
            createShape(ref _frame, frameIndex, 5, 0, 0.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.25, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.25, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.0, 0, 0.75, -1);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.25, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.5, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 6, 3, 0.25, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.0, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 1, 0.25, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 7, 2, 0.25, -1, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.0, 0, 1, 0);

            _frame[frameIndex].photoContainer[8].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 8, 0, 0.25, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 1, 0.5, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 8, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 8, 3, 0.25, 1, 1, 0);

            _frame[frameIndex].photoContainer[9].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 9 opens at 0.5 on both coordinates and closes at the frame edges. So all
            // four of its corners use 1 or 0.
            createShape(ref _frame, frameIndex, 9, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 9, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 9, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 9, 3, 0.5, 1, 1, 0);

            // Advances to the sixth slot.
            frameIndex++;

            //-------------
            //frame 6
            _frame[frameIndex].photoContainer = new PhotoContainerData[maxPhoto];
            // Sixth layout mirrors the second along the second coordinate. The eight quarter cells
            // fill the 0 to 0.5 band in two rows of four, and the two half cells fill 0.5 to 1.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.25, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.25, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.5, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.5, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.25, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.75, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.75, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.75, 1, 0.0, 0);
            // The float literals 1f here and 0.0f on container 4 carry the same values as the
            // plain literals elsewhere. Both 1 and 0 are exact in float, so the corner positions
            // do not change.
            createShape(ref _frame, frameIndex, 3, 1, 1f, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1f, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.75, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 4 to 7 are the second row of quarter cells, 0.25 to 0.5 on the second
            // coordinate, starting from the 0 edge.
            createShape(ref _frame, frameIndex, 4, 0, 0.0f, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.25, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.25, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.25, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.5, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.25, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.5, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.75, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.75, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 6, 3, 0.5, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.75, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 7, 3, 0.75, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[8].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 8 and 9 are the half cells: 0 to 0.5 and 0.5 to 1 on the first
            // coordinate, both covering 0.5 to 1 on the second.
            createShape(ref _frame, frameIndex, 8, 0, 0.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 8, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 8, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 8, 3, 0.0, 0, 1, 0);

            _frame[frameIndex].photoContainer[9].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 9, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 9, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 9, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 9, 3, 0.5, 1, 1, 0);

            // After this last increment frameIndex points just past the six slots filled here. The
            // next layout added to the shared array will start there.
            frameIndex++;
        }
    }
}
