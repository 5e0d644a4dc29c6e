/*
 * Fills fourteen consecutive entries of a frame array with seven-photo layouts. Each layout is
 * made of seven rectangular containers, and each container's four corners are set through
 * createShape. showFrame7 reads the shared static frameIndex as the slot to fill, writes one
 * layout there, advances frameIndex by one and repeats. The caller must therefore place frameIndex
 * on the first slot to fill, and finds it fourteen higher afterwards. Every corner is passed as
 * two value-and-flag pairs with values from 0 to 1, and in every layout the seven rectangles cover
 * the 0 to 1 square without overlapping.
 */
namespace PerfectFrame
{
    public static partial class ConfigData
    {
        /// <summary>
        /// Writes layouts into _frame[frameIndex] through _frame[frameIndex + 13], so _frame must
        /// already hold at least frameIndex + 14 entries. Otherwise indexing throws
        /// IndexOutOfRangeException partway, after the earlier layouts are written and frameIndex
        /// has already moved past them. The array itself is never replaced here; the ref is only
        /// handed on to createShape. In each layout the photoContainer array is created before any
        /// photoContainer[i] field is assigned, since assigning through a null array would throw
        /// NullReferenceException.
        /// </summary>
        public static void showFrame7(ref FrameData[] _frame)
        {
            #region frame1.1.1
            // Layout 1.1.1 uses four equal quadrants, and the quadrant at the origin is split
            // again into a 2 by 2 grid of 0.25 cells (containers 0 to 3). Containers 4, 5 and 6
            // are the remaining quadrants [0.5,1]×[0,0.5], [0,0.5]×[0.5,1] and [0.5,1]×[0.5,1],
            // written as first-coordinate range × second-coordinate range. Reassigning
            // photoContainer replaces whatever containers this slot held before.
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

            // Each container gets exactly four corners, indices 0 to 3 in the createShape calls
            // that follow. They are walked as (a,c), (b,c), (b,d), (a,d) for first-coordinate
            // range [a,b] and second-coordinate range [c,d]; here a=0, b=0.25, c=0 and d=0.25.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            // Corner 0 of container 0 is the origin, with both values 0 and both flags 0.
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            // The number after each value follows one rule in every call of this method. It is 0
            // when the value is 0 or 1, 1 when the value is this container's lower bound inside
            // the square, and -1 when it is the upper bound. So 0.25 gets -1 here, where container
            // 0 ends, and 1 in container 1's first corner, where container 1 starts at the same
            // 0.25.
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.25, -1);

            // Container 1 is the grid cell next to container 0 along the first axis:
            // [0.25,0.5]×[0,0.25].
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.25, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.5, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.25, 1, 0.25, -1);

            // Container 2 follows container 0 along the second axis: [0,0.25]×[0.25,0.5]. Its 0.25
            // start carries flag 1, for the same reason container 1's first coordinate did.
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.25, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.25, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 0.5, -1);

            // Container 3 closes the small grid at [0.25,0.5]×[0.25,0.5]. It starts at an interior
            // line on both axes, so both flags of corner 0 are 1.
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.25, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.5, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.25, 1, 0.5, -1);

            // Container 4 reaches the outer edge at 1 on the first axis, and that value carries
            // flag 0 like the origin does.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.5, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0, 0, 1, 0);

            // Container 6 is the quadrant touching 1 on both axes, so its corner 2 is (1,0,1,0),
            // the opposite of container 0's corner 0.
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.5, 1, 1, 0);

            // Moves the shared cursor to the next slot. Without this increment the next region
            // would overwrite this layout, and the last of the fourteen slots would be left
            // untouched.
            frameIndex += 1;
            #endregion

            #region frame1.1.2
            // Layout 1.1.2 keeps the four quadrants but splits [0.5,1]×[0,0.5] instead. Container
            // 0 is the undivided quadrant at the origin, containers 1 to 4 are the 0.25 cells row
            // by row, and containers 5 and 6 are the quadrants from 0.5 to 1 on the second axis.
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);

            // Container 1 starts at 0.5 on the first axis with flag 1, exactly where container 0
            // ends with flag -1, giving [0.5,0.75]×[0,0.25].
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.75, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.75, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.75, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.75, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.5, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.75, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.75, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.5, 1, 0.5, -1);

            // Container 4 is the last small cell, [0.75,1]×[0.25,0.5]. Its upper bound 0.5 on the
            // second axis carries -1, matching containers 5 and 6, which start at 0.5 with flag 1.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.75, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.75, 1, 0.5, -1);

            // Containers 5 and 6 have exactly the same corners as in layout 1.1.1.
            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.5, 1, 1, 0);

            // Advances to the third of the fourteen slots.
            frameIndex += 1;
            #endregion

            #region frame1.1.3
            // Layout 1.1.3 splits the quadrant [0.5,1]×[0.5,1]. Unlike 1.1.1 and 1.1.2, the
            // undivided quadrant [0,0.5]×[0.5,1] comes last, as container 6, after the four small
            // cells 2 to 5. Container numbers therefore do not map to the same positions across
            // layouts.
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

            // Containers 0 and 1 are the whole quadrants [0,0.5]×[0,0.5] and [0.5,1]×[0,0.5].
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.5, -1);

            // Containers 2 to 5 are the 0.25 cells inside [0.5,1]×[0.5,1], taken along the first
            // axis within each row: 2 starts at (0.5,0.5), 3 at (0.75,0.5), 4 at (0.5,0.75) and 5
            // at (0.75,0.75).
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.75, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.75, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.75, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.75, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.5, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.75, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.75, -1, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.5, 1, 1, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.75, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.75, 1, 1, 0);

            // Container 6 has the same corners that container 5 had in layouts 1.1.1 and 1.1.2.
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0, 0, 1, 0);

            // The third layout is done, and the cursor now points at the fourth slot.
            frameIndex += 1;
            #endregion

            #region frame1.1.4
            // Layout 1.1.4 splits the last quadrant, [0,0.5]×[0.5,1]. Across 1.1.1 to 1.1.4, each
            // quadrant is divided once while the other three stay whole.
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

            // Containers 0 and 1 match containers 0 and 1 of layout 1.1.3 corner for corner.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.5, -1);

            // Containers 2 to 5 are the 0.25 cells of the split quadrant. For example, container 2
            // is [0,0.25]×[0.5,0.75] and container 5 is [0.25,0.5]×[0.75,1].
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.25, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.25, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 0.75, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.25, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.5, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.25, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.25, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.25, -1, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.25, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.5, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.25, 1, 1, 0);

            // Container 6 is the whole quadrant [0.5,1]×[0.5,1], with the same corners as
            // container 6 in layouts 1.1.1 and 1.1.2.
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.5, 1, 1, 0);

            // Advances to the fifth slot.
            frameIndex += 1;
            #endregion

            #region frame1.2.1
            // In layout 1.2.1, container 0 is the half [0,0.5]×[0,1]. It spans the full second
            // axis, so only its first coordinate has an interior bound. The other half holds a 2
            // by 3 grid, with columns starting at 0.5 and 0.75 and rows split at thirds written as
            // 0.33 and 0.66.
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);

            // Container 1 is [0.5,0.75]×[0,0.33]. Neighbouring cells reuse the same literal, so
            // the rows meet exactly. Their heights come out as 0.33, 0.33 and 1 − 0.66 = 0.34.
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.75, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.75, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.75, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.75, 1, 0.33, -1);

            // Containers 3 and 4 form the middle row, between 0.33 with flag 1 and 0.66 with flag
            // -1.
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.5, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.75, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.75, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.5, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.75, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.75, 1, 0.66, -1);

            // Containers 5 and 6 form the last row, which ends at the outer edge 1 with flag 0.
            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.5, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.75, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.75, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.5, 1, 1, 0);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.75, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.75, 1, 1, 0);

            // Advances to the sixth slot.
            frameIndex += 1;
            #endregion

            #region frame1.2.2
            // Layout 1.2.2 swaps the axes of 1.2.1. Container 0 is the full-width half
            // [0,1]×[0,0.5]. The half [0,1]×[0.5,1] holds three columns split at 0.33 and 0.66 and
            // two rows split at 0.75.
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);

            // Containers 1, 2 and 3 run along the first axis in the band [0.5,0.75] of the second;
            // container 2, for example, is [0.33,0.66]×[0.5,0.75].
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.33, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.33, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.75, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.33, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.66, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.66, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.33, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 0.75, -1);

            // Containers 4 to 6 repeat the same 0.33 and 0.66 column split in the band [0.75,1].
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.33, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.33, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.66, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.33, 1, 1, 0);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.66, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.66, 1, 1, 0);

            // Advances to the seventh slot.
            frameIndex += 1;
            #endregion

            #region frame1.2.3
            // Layout 1.2.3 mirrors 1.2.1 along the first axis. The 2 by 3 grid fills [0,0.5]×[0,1]
            // as containers 0 to 5, and the half [0.5,1]×[0,1] comes last as container 6.
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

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

            // The grid is numbered row by row: containers 0 and 1 share the second-axis range
            // [0,0.33], 2 and 3 share [0.33,0.66], and 4 and 5 share [0.66,1].
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.25, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.25, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.25, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.5, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.5, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.25, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.25, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.25, -1, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.25, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.5, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.25, 1, 1, 0);

            // Container 6 touches the outer edge on three sides, so every flag except the one on
            // its 0.5 start is 0.
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.5, 1, 1, 0);

            // Advances to the eighth slot.
            frameIndex += 1;
            #endregion

            #region frame1.2.4
            // Layout 1.2.4 mirrors 1.2.2 along the second axis. A 3 by 2 grid covers [0,1]×[0,0.5]
            // as containers 0 to 5, then the full-width half [0,1]×[0.5,1] follows as container 6.
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.25, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.33, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.33, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.33, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.66, -1, 0.25, 1);
            // 0.50 is the same double value as 0.5, so this corner still lines up with the other
            // cells that end at 0.5.
            createShape(ref _frame, frameIndex, 4, 2, 0.66, -1, 0.50, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.33, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.66, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.66, 1, 0.50, -1);

            // Container 6 starts at 0.5 on the second axis with flag 1, the same value containers
            // 3 to 5 end on with flag -1.
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0, 0, 1, 0);

            // Advances to the ninth slot.
            frameIndex += 1;
            #endregion

            #region frame1.3.1
            // Layout 1.3.1 uses three columns. The column [0,0.25] is split into thirds
            // (containers 0 to 2), the middle column [0.25,0.75]×[0,1] is whole (container 3), and
            // [0.75,1] is split into thirds (containers 4 to 6). Unlike the grids above, numbering
            // runs through one column before moving to the next.
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.25, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.25, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.25, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.25, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 1, 0);

            // Container 3 spans the whole second axis, so all its second-coordinate flags are 0.
            // Both of its first-coordinate bounds are interior: 0.25 with flag 1 and 0.75 with
            // flag -1.
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.25, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 0.75, -1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 0.75, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.25, 1, 1, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.75, 1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.75, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.75, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.75, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.75, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.75, 1, 1, 0);

            // Advances to the tenth slot.
            frameIndex += 1;
            #endregion

            #region frame1.3.2
            // Layout 1.3.2 swaps the axes of 1.3.1. Rows of three cells sit at [0,0.25] and
            // [0.75,1] on the second axis, with the full-width band [0,1]×[0.25,0.75] between them
            // as container 3.
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.25, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 0.75, -1);
            // Container 4's point array is allocated here, above the blank line rather than below
            // it. The order of statements is the same as for every other container: first the
            // allocation, then that container's four createShape calls.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.33, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.33, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.66, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.33, 1, 1, 0);

            // Containers 4 to 6 form the second row of three, split at 0.33 and 0.66 like
            // containers 0 to 2.
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.66, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.66, 1, 1, 0);

            // Advances to the eleventh slot.
            frameIndex += 1;
            #endregion

            #region frame1.3.3
            // In layout 1.3.3, container 0 is the large block [0,0.75]×[0,0.66]. The band
            // [0,1]×[0.66,1] holds four cells 0.25 wide (containers 1 to 4). The column
            // [0.75,1]×[0,0.66] is split at 0.33 into containers 5 and 6.
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.75, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.75, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.25, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.25, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.25, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.50, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.50, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.25, 1, 1, 0);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.50, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.75, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.75, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.50, 1, 1, 0);

            // Container 4, [0.75,1]×[0.66,1], is the corner cell where the band and the column
            // meet. It belongs to the band, so containers 5 and 6 stop at 0.66 with flag -1.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.75, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.75, 1, 1, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.75, 1, 0, 0);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.75, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.75, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 6, 3, 0.75, 1, 0.66, -1);

            // Advances to the twelfth slot.
            frameIndex += 1;
            #endregion

            #region frame1.3.4
            // In layout 1.3.4, the column [0,0.33] is cut into four 0.25 cells (containers 0 to
            // 3). Container 4 is the block [0.33,1]×[0,0.75], and containers 5 and 6 split
            // [0.33,1]×[0.75,1] at 0.66.
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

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

            // Container 4 starts at 0.33 on the first axis and ends at 0.75 on the second. The
            // column and the bottom pair use these same two values with the opposite flags.
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.33, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.33, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.66, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.33, 1, 1, 0);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.66, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.66, 1, 1, 0);

            // Advances to the thirteenth slot.
            frameIndex += 1;
            #endregion

            #region frame1.3.5
            // In layout 1.3.5, the column [0,0.25] holds three cells split at 0.33 and 0.66
            // (containers 0 to 2). The band [0.25,1]×[0,0.33] holds three cells 0.25 wide
            // (containers 3 to 5). Container 6 is the remaining block [0.25,1]×[0.33,1].
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.25, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.25, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.25, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.25, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.25, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 0.5, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.25, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.50, 1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 0.75, -1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 0.75, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.50, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.75, 1, 0, 0);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.75, 1, 0.33, -1);

            // Container 6 begins at (0.25, 0.33) with both flags 1, where the column and the band
            // end, and runs to the far corner (1,1).
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.25, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.25, 1, 1, 0);

            // Advances to the fourteenth and last slot.
            frameIndex += 1;
            #endregion

            #region frame1.3.6
            // Layout 1.3.6 is another L arrangement. Three cells run across [0,1]×[0,0.25]
            // (containers 0 to 2), and a block [0,0.66]×[0.25,1] follows (container 3). The column
            // [0.66,1]×[0.25,1] is cut at 0.5 and 0.75 into three cells of 0.25 each (containers 4
            // to 6).
            _frame[frameIndex].photoContainer = new PhotoContainerData[7];

            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.25, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.25, -1);

            // Container 3 starts at 0 on the first axis and at 0.25 on the second, so corner 0
            // mixes flag 0 with flag 1.
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.66, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 1, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.66, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.66, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.66, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.66, 1, 1, 0);

            // The final increment leaves frameIndex one past the fourteenth layout, fourteen above
            // its value on entry.
            frameIndex += 1;
            #endregion
        }

    }

}
