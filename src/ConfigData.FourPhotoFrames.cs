/*
 * Fills eighteen consecutive entries of a FrameData array with four-region layouts. It starts at
 * the shared frameIndex counter of ConfigData and advances that counter once per layout. For each
 * entry it allocates a four-element container array, then allocates each container's point array
 * and fills its slots through createShape; the last layout also uses createTriangleShape. The
 * first seventeen layouts are rectangles given by four corners, and together they cover the 0 to 1
 * range on both coordinates without overlap. The last layout splits that square into four
 * triangles that meet at its centre.
 */
namespace PerfectFrame
{
    public static partial class ConfigData
    {
        /// <summary>
        /// The caller must set frameIndex to the first slot to fill, and _frame must have at least
        /// eighteen entries from there; frameIndex ends eighteen higher. Every createShape call
        /// passes the slot, the container index, the point index, and then two value pairs. In each
        /// pair the first number is a position from 0 to 1 and the second is a companion of 0, 1 or
        /// -1. In the rectangle layouts the companion is 0 on the outer boundary, -1 where a
        /// divider is a container's upper bound, and 1 where it is its lower bound.
        /// </summary>
        public static void showFrame4(ref FrameData[] _frame)
        {



            // Layout one is four strips along the first coordinate, split at 0.25, 0.5 and 0.75.
            // Each strip spans the whole 0 to 1 range of the second coordinate.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
            // Each point array is created before the createShape calls for its container, which
            // address point indexes 0 to 3. It must be sized to the number of points that follow:
            // four for a rectangle and three for a triangle.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            // Corners follow the same order in every rectangle here: low-low, high-low, high-high,
            // low-high, with the first coordinate listed first. Container 0 therefore runs 0,0
            // then 0.25,0 then 0.25,1 then 0,1.
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            // The divider 0.25 closes container 0, so it carries companion -1 here. Container 1
            // reuses the same 0.25 with companion 1. To move a divider, change the value in both
            // neighbours and keep the companions as they are.
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);




            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            // Container 1 starts exactly where container 0 ends. Its low edge 0.25 is paired with
            // 1 and its high edge 0.5 with -1.
            createShape(ref _frame, frameIndex, 1, 0, 0.25, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0.25, 1, 1, 0);




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.75, -1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.75, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 1, 0);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 3, 0, 0.75, 1, 0, 0);
            // The last strip reaches the outer boundary at 1, so those corners take companion 0,
            // as the corners at 0 in container 0 do.
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.75, 1, 1, 0);





            // Advancing the shared counter moves writing to the next slot. A missing increment
            // would overwrite this layout with the next one. An extra increment would skip a slot
            // that this method then never fills.
            frameIndex++;

            // Layout two is the transpose of layout one: four bands along the second coordinate,
            // split at 0.25, 0.5 and 0.75. Each band spans the full first coordinate.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.25, -1);




            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            // Here the dividers lie on the second coordinate, so it is the second pair that
            // carries the 1 and -1 companions. The first pair stays on the boundary with 0.
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.5, -1);




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 0.75, -1);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 1, 0);





            // The counter now points at the slot for layout three.
            frameIndex++;

            // Layout three is a two-by-two grid split at 0.5 on both coordinates. Containers are
            // ordered low-low, high-low, low-high, high-high, with the first coordinate varying
            // fastest.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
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




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            // Container 2 sits in the low half of the first coordinate and the high half of the
            // second. Its corner 0,0.5 therefore takes companion 1 on the second pair only.
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 1, 0);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            // Container 3 is the only cell with no corner at the origin side. Both pairs of its
            // first corner are the 0.5 divider with companion 1.
            createShape(ref _frame, frameIndex, 3, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.5, 1, 1, 0);





            frameIndex++;

            // Layout four is one large region from 0 to 0.66 on the first coordinate, full height.
            // The column from 0.66 to 1 is cut into three cells on the second coordinate, at 0.33
            // and 0.66.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);




            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 1, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.66, 1, 0.33, -1);




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            // The middle cell of the column is bounded by 0.33 below, with companion 1, and 0.66
            // above, with companion -1. Its neighbours use the opposite companion on the same
            // values.
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.66, -1);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            // The thirds are written as 0.33 and 0.66, so the three cells measure 0.33, 0.33 and
            // 0.34 along the second coordinate.
            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 1, 0);





            frameIndex++;


            // Layout five is layout four turned on its side. One full-width region covers 0 to
            // 0.66 on the second coordinate. The band from 0.66 to 1 is split into three cells on
            // the first coordinate, at 0.33 and 0.66.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.66, -1);




            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.33, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 1, 0);




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            // The middle cell of the lower band has interior dividers on both sides of the first
            // coordinate, 0.33 with 1 and 0.66 with -1. Its second coordinate starts at the 0.66
            // divider with 1.
            createShape(ref _frame, frameIndex, 2, 0, 0.33, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.66, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.33, 1, 1, 0);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 1, 0);





            frameIndex++;


            // Layout six mirrors layout four. Containers 0 to 2 stack along the second coordinate
            // in the column from 0 to 0.33. Container 3 fills 0.33 to 1 at full height.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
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




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            // Container 3 spans the whole second range, so only its low first coordinate 0.33 is a
            // divider. That is why it alone carries companion 1.
            createShape(ref _frame, frameIndex, 3, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.33, 1, 1, 0);





            frameIndex++;



            // Layout seven mirrors layout five. Containers 0 to 2 sit side by side at thirds of
            // the first coordinate in the band from 0 to 0.33. Container 3 covers the full first
            // range from 0.33 to 1.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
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




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            // Container 3 spans the whole first coordinate. Its only divider is the low second
            // value 0.33, with companion 1.
            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 1, 0);





            frameIndex++;

            // Layout eight has a left column from 0 to 0.33 at full height. Two cells at thirds of
            // the first coordinate fill 0 to 0.33 of the second. A block covers 0.33 to 1 on both
            // coordinates.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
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




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.33, -1);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            // The block's low corner sits on both 0.33 dividers, so both pairs carry 1. Its far
            // corner at 1,1 returns to companion 0.
            createShape(ref _frame, frameIndex, 3, 0, 0.33, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.33, 1, 1, 0);





            frameIndex++;




            // Layout nine has a full-width band from 0 to 0.33. Below it is a region from 0 to
            // 0.66 by 0.33 to 1. Beside that region, the column from 0.66 to 1 is split at 0.66
            // into two cells.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.33, -1);




            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 1, 0);




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            // Container 2 meets container 1 at 0.66 on the first coordinate and container 3 at
            // 0.66 on the second. Each meeting value takes companion 1 here and -1 on the
            // neighbour.
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.66, -1);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 1, 0);





            frameIndex++;


            // Layout ten has a square from 0 to 0.66 on both coordinates. Two cells at thirds of
            // the first coordinate sit beneath it. A column from 0.66 to 1 runs the full height of
            // the second coordinate.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.66, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.66, -1);




            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.33, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 1, 0);




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            // The second of the small cells spans 0.33 to 0.66 on the first coordinate, closing
            // against the square's 0.66 edge.
            createShape(ref _frame, frameIndex, 2, 0, 0.33, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.66, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.33, 1, 1, 0);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 1, 0);





            frameIndex++;


            // Layout eleven has two small cells stacked from 0 to 0.33 on the first coordinate,
            // covering 0 to 0.66 of the second. A full-width band covers 0.66 to 1. A region from
            // 0.33 to 1 by 0 to 0.66 fills the rest.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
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
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 1, 0);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            // Container 3 is written last, yet it lies beside containers 0 and 1. Container order
            // here does not follow position.
            createShape(ref _frame, frameIndex, 3, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.33, 1, 0.66, -1);





            frameIndex++;





            // Layout twelve has a first column from 0 to 0.33, split at 0.5 on the second
            // coordinate into containers 0 and 1. Containers 2 and 3 are full-height strips from
            // 0.33 to 0.66 and from 0.66 to 1.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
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




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            // Containers 2 and 3 have no divider on the second coordinate, so that pair stays at
            // boundary values with companion 0.
            createShape(ref _frame, frameIndex, 2, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.33, 1, 1, 0);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 1, 0);





            frameIndex++;




            // Layout thirteen is layout twelve turned on its side. A band from 0 to 0.33 is split
            // at 0.5 on the first coordinate. Two full-width bands follow, from 0.33 to 0.66 and
            // from 0.66 to 1.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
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
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 0.66, -1);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 1, 0);






            frameIndex++;




            // Layout fourteen mirrors layout twelve. There are two full-height strips at thirds,
            // then a last column from 0.66 to 1 split at 0.5 on the second coordinate.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);




            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 1, 0);




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.5, -1);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            // The lower cell of the split column starts on two dividers at once, 0.66 and 0.5,
            // each with companion 1.
            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 1, 0);





            frameIndex++;


            // Layout fifteen mirrors layout thirteen. There are two full-width bands at thirds of
            // the second coordinate, then a band from 0.66 to 1 split at 0.5 on the first
            // coordinate.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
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




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.5, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 1, 0);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 3, 0, 0.5, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.5, 1, 1, 0);





            frameIndex++;




            // Layout sixteen has full-height strips from 0 to 0.33 and from 0.66 to 1. The middle
            // strip is split at 0.5 on the second coordinate into containers 1 and 2.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);




            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.5, -1);




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            // Container 2 has dividers on three sides: 0.33 and 0.66 on the first coordinate and
            // 0.5 on the second. Only its far second edge at 1 has companion 0.
            createShape(ref _frame, frameIndex, 2, 0, 0.33, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.66, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.33, 1, 1, 0);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 1, 0);






            frameIndex++;



            // Layout seventeen is layout sixteen turned on its side. There are full-width bands
            // from 0 to 0.33 and from 0.66 to 1. The middle band is split at 0.5 on the first
            // coordinate into containers 1 and 2.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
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




            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 0.66, -1);




            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];

            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 1, 0);




            // The counter now points at the slot for the triangle layout.
            frameIndex++;

            // Layout eighteen cuts the square into four triangles, one for each outer edge, all
            // sharing the centre point 0.5,0.5.
            _frame[frameIndex].photoContainer = new PhotoContainerData[4];
            // Triangles need three points, so these arrays have three slots rather than four. Only
            // indexes 0 to 2 are addressed below.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[3];

            // Point 0 of each triangle comes from createTriangleShape with the same 0.5, 0.5. The
            // following argument is 1, 2, 3 or 4 by container, and it is the only argument that
            // differs between the four centre calls.
            createTriangleShape(ref _frame, frameIndex, 0, 0, 0.5, 0.5, 1, 0);
            // Unlike the rectangles, the boundary values of these edge points carry nonzero
            // companions: 0 is paired with 1 and 1 with -1. Container 0 takes the edge where the
            // second coordinate is 0, going from first coordinate 0 to 1.
            createShape(ref _frame, frameIndex, 0, 1, 0, 1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, -1, 0, 0);


            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[3];

            createTriangleShape(ref _frame, frameIndex, 1, 0, 0.5, 0.5, 2, 0);
            // Container 1 takes the edge where the first coordinate is 1, going from second
            // coordinate 0 to 1. It uses the same 0 with 1 and 1 with -1 pairing, now on the
            // second pair.
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 1);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 1, -1);


            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[3];

            createTriangleShape(ref _frame, frameIndex, 2, 0, 0.5, 0.5, 3, 0);
            // Container 2 takes the edge where the second coordinate is 1, going from first
            // coordinate 1 back to 0. This continues around the square from where container 1
            // ended.
            createShape(ref _frame, frameIndex, 2, 1, 1, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0, 1, 1, 0);


            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[3];

            createTriangleShape(ref _frame, frameIndex, 3, 0, 0.5, 0.5, 4, 0);
            // Container 3 takes the edge where the first coordinate is 0, going from second
            // coordinate 1 back to 0. This closes the loop at the starting corner of container 0.
            createShape(ref _frame, frameIndex, 3, 1, 0, 0, 1, -1);
            createShape(ref _frame, frameIndex, 3, 2, 0, 0, 0, 1);

            // After this final increment, frameIndex is eighteen above the value it had on entry.
            frameIndex++;


        }
    }
}
