/*
 * Builds ten fixed eight-photo layouts into consecutive entries of a caller-supplied frame array,
 * starting at the shared static frameIndex counter. Each layout gets eight photo containers, and
 * each container gets four corner points written by createShape. Each point is given as a fraction
 * of the unit square plus a -1, 0 or +1 edge flag for each of two axes. Each layout's eight
 * rectangles together cover the whole unit square without overlapping. frameIndex is advanced
 * after each layout, so it ends ten past where it started and whatever runs next continues from
 * there.
 */
using System.Xml.Serialization;
using System.Drawing.Imaging;

namespace PerfectFrame
{
    public static partial class ConfigData
    {
        /// <summary>
        /// Fills _frame[frameIndex] through _frame[frameIndex + 9]. The array must already have
        /// those slots, or the first write past its end throws IndexOutOfRangeException. Any
        /// photoContainer array already held by those slots is replaced, not merged. The ref
        /// parameter is passed on unchanged to every createShape call.
        /// </summary>
        public static void showFrame8(ref FrameData[] _frame)
        {
            // Layout 1 is a two-by-four grid. The first axis is cut at 0.5 and the second at 0.25,
            // 0.5 and 0.75, giving eight equal cells half wide and a quarter deep. They are
            // numbered in pairs: containers 0 and 1 form the first band, 2 and 3 the next, down to
            // 6 and 7 at the far edge.
            _frame[frameIndex].photoContainer = new PhotoContainerData[8];
            // A container's point array is allocated before the createShape calls that address it
            // by container and point index, so each array creation has to stay ahead of that
            // container's four calls.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            // After the frame, container and point indices come two pairs, each a fraction and an
            // edge flag: one pair for the first axis, then one for the second. The first axis
            // changes from point 0 to point 1 and the second from point 1 to point 2, so points 0
            // to 3 walk the rectangle's corners in order starting at its smaller values. Here all
            // four values are zero: the square's origin.
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            // The flag is 0 where the fraction is 0 or 1 on the outer border. At an interior cut
            // it is -1 when the value is this container's far edge (points 1 and 2 on the first
            // axis, points 2 and 3 on the second) and +1 when it is the near edge. Two containers
            // sharing a cut therefore get the same fraction with opposite flags: 0.5 with -1 here,
            // 0.5 with +1 at container 1 point 0.
            createShape(ref _frame, frameIndex, 0, 1, 0.5F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5F, -1, 0.25F, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.25F, -1);
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 1 traced: (0.5,+1 | 0,0), (1,0 | 0,0), (1,0 | 0.25,-1), (0.5,+1 |
            // 0.25,-1). On the first axis it runs from the middle to the border, and on the second
            // from 0 to a quarter.
            createShape(ref _frame, frameIndex, 1, 0, 0.5F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.25F, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5F, 1, 0.25F, -1);
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            // In the second band the second axis runs from 0.25 with +1, the band's near edge, to
            // 0.5 with -1, its far edge.
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.25F, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.5F, -1, 0.25F, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.5F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 0.5, -1);
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.5F, 1, 0.25F, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.25F, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.5F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.5F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.5F, -1, 0.75F, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 0.75F, -1);
            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.5F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 0.75F, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.5F, 1, 0.75F, -1);
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0, 0, 0.75F, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.5F, -1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.5F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0, 0, 1, 0);
            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.5F, 1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1, 0, 0.75F, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.5F, 1, 1, 0);
            // Advancing the shared counter between blocks keeps each layout in its own slot;
            // without it the next block would overwrite this one.
            frameIndex++;

            // Layout 2 is a four-by-two grid, layout 1 with its axes swapped. The first axis is
            // cut at 0.25, 0.5 and 0.75 and the second at 0.5. Containers 0 to 3 fill the near
            // half of the second axis in order along the first axis, and containers 4 to 7 fill
            // the far half.
            _frame[frameIndex].photoContainer = new PhotoContainerData[8];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // The cut at 0.25 shows up as 0.25 with -1 on container 0 and 0.25 with +1 here,
            // following the same flag rule.
            createShape(ref _frame, frameIndex, 1, 0, 0.25F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.5F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.5F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.25F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.5F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.75F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.75F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.75F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.75F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 4 starts the far half: its second axis runs from 0.5 with +1 to the border
            // 1 with flag 0.
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.25F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.25F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 1, 0);
            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.25F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.5F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.5F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.25F, 1, 1, 0);
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.5F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.75F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.75F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.5F, 1, 1, 0);
            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.75F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.75F, 1, 1, 0);
            frameIndex++;

            // Layout 3 mixes the first two grids. Containers 0 to 3 repeat layout 2's near half:
            // four cells a quarter wide and half deep. Containers 4 to 7 repeat layout 1's last
            // two bands: two cells half wide and a quarter deep in each band.
            _frame[frameIndex].photoContainer = new PhotoContainerData[8];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.25F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.5F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.5F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.25F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.5F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.75F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.75F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.75F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.75F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // From here the first axis is cut only at 0.5 instead of at quarters, so container 4's
            // far edge is 0.5 rather than 0.25.
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.5F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.5F, -1, 0.75F, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 0.75F, -1);
            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.5F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 0.75F, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.5F, 1, 0.75F, -1);
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0, 0, 0.75F, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.5F, -1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.5F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0, 0, 1, 0);
            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.5F, 1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1, 0, 0.75F, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.5F, 1, 1, 0);
            frameIndex++;

            // Layout 4 splits the first axis at 0.5. The near half is a two-by-two block of cells
            // a quarter wide and half deep (containers 0 to 3). The far half is four stacked bands
            // half wide and a quarter deep (containers 4 to 7).
            _frame[frameIndex].photoContainer = new PhotoContainerData[8];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.25F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.5F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.5F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.25F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 2 and 3 take the far half of the second axis inside the near half of the
            // first axis. This way the whole block from 0 to 0.5 on the first axis is numbered
            // before any container beyond 0.5.
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.25F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.25F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 1, 0);
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.25F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.5F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.5F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.25F, 1, 1, 0);
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 4 begins the far half's bands at the origin of the second axis, and each
            // following container moves a quarter further along it.
            createShape(ref _frame, frameIndex, 4, 0, 0.5F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 0.25F, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.5F, 1, 0.25F, -1);
            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.5F, 1, 0.25F, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0.25F, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.5F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.5F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 0.75F, -1);
            createShape(ref _frame, frameIndex, 6, 3, 0.5F, 1, 0.75F, -1);
            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.5F, 1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1, 0, 0.75F, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.5F, 1, 1, 0);
            frameIndex++;

            // Layout 5 is layout 3 with its two halves swapped along the second axis. The near
            // half (second axis 0 to 0.5) holds a two-by-two block of half-wide, quarter-deep
            // cells as containers 0 to 3. The far half holds four quarter-wide, half-deep cells as
            // containers 4 to 7.
            _frame[frameIndex].photoContainer = new PhotoContainerData[8];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5F, -1, 0.25F, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.25F, -1);
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.5F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.25F, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5F, 1, 0.25F, -1);
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.25F, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.5F, -1, 0.25F, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.5F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 0.5, -1);
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.5F, 1, 0.25F, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.25F, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.5F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 4 is only a quarter wide on the first axis but spans the second axis from
            // 0.5 to the border 1.
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.25F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.25F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 1, 0);
            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.25F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.5F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.5F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.25F, 1, 1, 0);
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.5F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.75F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.75F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.5F, 1, 1, 0);
            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.75F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.75F, 1, 1, 0);
            frameIndex++;

            // Layout 6 mirrors layout 4 across 0.5 on the first axis. Containers 0 to 3 are four
            // stacked bands, half wide and a quarter deep, on the near side. Containers 4 to 7
            // form a two-by-two block of quarter-wide, half-deep cells on the far side, numbered
            // along the first axis first.
            _frame[frameIndex].photoContainer = new PhotoContainerData[8];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5F, -1, 0.25F, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.25F, -1);
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.25F, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.5F, -1, 0.25F, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.5F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.5, -1);
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.5F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.5F, -1, 0.75F, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 0.75F, -1);
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.75F, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.5F, -1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.5F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 1, 0);
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 4's near edge is 0.5 with +1. This pairs with the 0.5 with -1 on the far
            // edges of containers 0 to 3.
            createShape(ref _frame, frameIndex, 4, 0, 0.5F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 0.75F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 0.75F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.5F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.75F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.75F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.5F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.75F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.75F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.5F, 1, 1, 0);
            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.75F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.75F, 1, 1, 0);
            frameIndex++;

            // Layout 7 has one large container and seven small ones. Container 0 covers 0 to 0.75
            // on both axes, nine sixteenths of the square. Containers 1 to 4 are
            // quarter-by-quarter cells along the far strip of the first axis, and containers 5 to
            // 7 run along the far strip of the second axis, so 9/16 + 7 × 1/16 fills the square.
            _frame[frameIndex].photoContainer = new PhotoContainerData[8];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.75F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.75F, -1, 0.75F, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.75F, -1);
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 1 to 4 share the first-axis span from 0.75 (+1) to 1. They step the
            // second axis by 0.25, and the last one reaches the corner at (1, 1).
            createShape(ref _frame, frameIndex, 1, 0, 0.75F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.25F, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.75F, 1, 0.25F, -1);
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.75F, 1, 0.25F, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.25F, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.75F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.75F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.75F, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.75F, 1, 0.75F, -1);
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.75F, 1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0.75F, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.75F, 1, 1, 0);
            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 5 to 7 fill the remaining strip from 0.75 to 1 on the second axis. They
            // step the first axis from 0 to 0.75, ending where container 4 begins.
            createShape(ref _frame, frameIndex, 5, 0, 0, 0, 0.75F, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.25F, -1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.25F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0, 0, 1, 0);
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.25F, 1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.5F, -1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.5F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.25F, 1, 1, 0);
            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.5F, 1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 7, 1, 0.75F, -1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 7, 2, 0.75F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.5F, 1, 1, 0);
            frameIndex++;

            // Layout 8 moves the large block. Containers 0 to 3 are quarter cells along the near
            // strip of the first axis (0 to 0.25). Container 4 covers 0.25 to 1 on the first axis
            // by 0 to 0.75 on the second. Containers 5 to 7 fill the far strip of the second axis
            // from 0.25 to 1.
            _frame[frameIndex].photoContainer = new PhotoContainerData[8];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25F, -1, 0.25F, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.25F, -1);
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.25F, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.25F, -1, 0.25F, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.25F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.5, -1);
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.25F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.25F, -1, 0.75F, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 0.75F, -1);
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0, 0, 0.75F, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.25F, -1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.25F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0, 0, 1, 0);
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // The large block runs on the first axis from 0.25 (+1) all the way to the border. It
            // is 0.75 wide as in layout 7, only placed against the other side.
            createShape(ref _frame, frameIndex, 4, 0, 0.25F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 1, 0, 0.75F, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.25F, 1, 0.75F, -1);
            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.25F, 1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.5F, -1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.5F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.25F, 1, 1, 0);
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.5F, 1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.75F, -1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.75F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0.5F, 1, 1, 0);
            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.75F, 1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1, 0, 0.75F, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.75F, 1, 1, 0);
            frameIndex++;

            // Layout 9 puts the large block in the far corner. Containers 0 to 3 are the quarter
            // cells from 0 to 0.25 on the second axis. Containers 4 to 6 continue along the near
            // strip of the first axis. Container 7 covers 0.25 to 1 on both axes.
            _frame[frameIndex].photoContainer = new PhotoContainerData[8];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25F, -1, 0.25F, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.25F, -1);
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.25F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.5F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.5F, -1, 0.25F, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.25F, 1, 0.25F, -1);
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.5F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.75F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.75F, -1, 0.25F, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5F, 1, 0.25F, -1);
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.75F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.25F, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.75F, 1, 0.25F, -1);
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.25F, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.25F, -1, 0.25F, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.25F, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 0.5, -1);
            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 0.25F, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 0.25F, -1, 0.75F, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0, 0, 0.75F, -1);
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0, 0, 0.75F, 1);
            createShape(ref _frame, frameIndex, 6, 1, 0.25F, -1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 6, 2, 0.25F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 6, 3, 0, 0, 1, 0);
            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 7's near corner (0.25, 0.25) carries +1 on both axes because both values
            // are interior cuts on its near side. Its far corner is the border at (1, 1).
            createShape(ref _frame, frameIndex, 7, 0, 0.25F, 1, 0.25F, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1, 0, 0.25F, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.25F, 1, 1, 0);
            frameIndex++;

            // Layout 10 keeps layout 9's first row of four quarter cells (containers 0 to 3). It
            // places the large block, container 4, at 0 to 0.75 on the first axis and 0.25 to 1 on
            // the second. Containers 5 to 7 are stacked along the far strip of the first axis.
            _frame[frameIndex].photoContainer = new PhotoContainerData[8];
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.25F, -1, 0.25F, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.25F, -1);
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.25F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.5F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.5F, -1, 0.25F, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.25F, 1, 0.25F, -1);
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.5F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.75F, -1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.75F, -1, 0.25F, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5F, 1, 0.25F, -1);
            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.75F, 1, 0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.25F, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.75F, 1, 0.25F, -1);
            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 4 is 0.75 by 0.75: on the first axis from 0 to 0.75 (-1), and on the
            // second from 0.25 (+1) to 1.
            createShape(ref _frame, frameIndex, 4, 0, 0, 0, 0.25F, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.75F, -1, 0.25F, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.75F, -1, 1, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0, 0, 1, 0);
            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 5 starts at 0.25 (+1) on the second axis, the line where the first row
            // ends. The far strip below that row is split into three quarter cells, containers 5
            // to 7.
            createShape(ref _frame, frameIndex, 5, 0, 0.75F, 1, 0.25F, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0.25F, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 5, 3, 0.75F, 1, 0.5, -1);
            _frame[frameIndex].photoContainer[6].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 6, 0, 0.75F, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 6, 2, 1, 0, 0.75F, -1);
            createShape(ref _frame, frameIndex, 6, 3, 0.75F, 1, 0.75F, -1);
            _frame[frameIndex].photoContainer[7].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 7, 0, 0.75F, 1, 0.75F, 1);
            createShape(ref _frame, frameIndex, 7, 1, 1, 0, 0.75F, 1);
            createShape(ref _frame, frameIndex, 7, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 7, 3, 0.75F, 1, 1, 0);
            // The final increment leaves frameIndex at the first slot after these ten layouts, so
            // the next writer to the frame array starts past them.
            frameIndex++;
        }
    }
}
