/*
 * Fills eighteen consecutive entries of the caller's frame array with six-cell photo layouts, one
 * block per layout, and advances the shared static frameIndex after each block so the next block
 * writes the following entry. Each block replaces the entry's container array with six containers
 * and gives each container a four-slot point array. It then makes four createShape calls per
 * container, passing the frame array, frameIndex, the container number, the corner number 0 to 3,
 * and an x and a y between 0.0 and 1.0, each followed by a flag of -1, 0 or 1. Within a container
 * the corners are listed as (smaller x, smaller y), (larger x, smaller y), (larger x, larger y),
 * (smaller x, larger y). The starting entry comes from frameIndex, not from a parameter, so _frame
 * needs at least frameIndex plus eighteen entries, or an IndexOutOfRangeException stops the method
 * partway through.
 */
namespace PerfectFrame
{
	//用于全局共享的数据
	public static partial class ConfigData
	{
        /// <summary>
        /// 创建6格相框数
        /// </summary>
        public static void showFrame6(ref FrameData[] _frame)
        {
            //数据模型1
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 1 is a grid of three columns split at x 0.33 and 0.66 and two bands split at
            // y 0.5, numbered along x first: containers 0 to 2 cover y 0.0 to 0.5 and containers 3
            // to 5 cover y 0.5 to 1.0. Because 0.66 is not two thirds, the columns come out 0.33,
            // 0.33 and 0.34 wide. The four-slot array is created before the calls that address
            // corners 0 to 3 of this container.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            // Corner 0 of container 0 is the origin; both values lie on the outer edge, so both
            // flags are 0.
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            // At an interior value the flag is -1 when that value is the container's larger bound,
            // as x 0.33 is here, and +1 when it is the smaller bound; the outer edges 0.0 and 1.0
            // carry 0.
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0.0, 0);
            // The opposite corner (0.33, 0.5) has both values on inner dividing lines, and both
            // are this container's larger bounds, so both flags are -1.
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.5, -1);
            // Corner 3 returns to x 0.0 and keeps corner 2's y, with its -1 flag.
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // The line x 0.33 that closed container 0 with -1 opens container 1 with +1, so a
            // shared dividing line appears once with each sign.
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 2 runs from x 0.66 to the outer edge 1.0, which is why its right corners
            // carry 0 while its left corners carry +1.
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1.0, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // The second band starts here: y 0.5 is now the smaller bound, so it carries +1 where
            // containers 0 to 2 gave it -1.
            createShape(ref _frame, frameIndex, 3, 0, 0.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.33, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.33, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Like container 1, container 4 has no corner on the outer x edges, so every x flag
            // here is nonzero: +1 at 0.33 and -1 at 0.66.
            createShape(ref _frame, frameIndex, 4, 0, 0.33, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.66, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.66, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.33, 1, 1.0, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 5 is the cell touching both x 1.0 and y 1.0, so its corner 2 is the only
            // corner in this layout where both values are 1.0.
            createShape(ref _frame, frameIndex, 5, 0, 0.66, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.66, 1, 1.0, 0);

            // Moves the shared cursor to the next entry; without it the next block would overwrite
            // this layout. If frameIndex was 0 on entry, layout 1 now sits in entry 0 and layout 2
            // will go to entry 1.
            frameIndex += 1;


            //数据模型2 
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 2 has two columns split at x 0.5 and three bands split at y 0.33 and 0.66,
            // numbered along x first: containers 0 and 1 in y 0.0 to 0.33, 2 and 3 in 0.33 to
            // 0.66, 4 and 5 in 0.66 to 1.0, so the last band is 0.34 tall.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0.0, 0);
            // The whole number 1 in the x position names the same right edge that other blocks
            // write as 1.0, with the 0 flag that outer edges take.
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 2 opens the middle band, so y 0.33 carries +1 here after closing
            // containers 0 and 1 with -1.
            createShape(ref _frame, frameIndex, 2, 0, 0.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.5, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.5, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.5, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.5, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // The last band starts at y 0.66 with +1 and ends on the outer edge 1.0 with 0.
            createShape(ref _frame, frameIndex, 4, 0, 0.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.5, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.5, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.5, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.5, 1, 1.0, 0);

            // Advances to the entry for layout 3; with a starting frameIndex of 0 that is entry 2.
            frameIndex += 1;



            //数据模型3  
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 3 gives container 0 the whole left half, x 0.0 to 0.5 over the full height,
            // and container 1 the quarter x 0.5 to 1.0, y 0.0 to 0.5. Containers 2 to 5 split the
            // remaining quarter at x 0.75 and y 0.75 into four 0.25 by 0.25 cells, numbered along
            // x first. The areas add to 0.5 + 0.25 + 4 × 0.0625 = 1.0.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0.0, 0);
            // Corners 2 and 3 reach y 1.0, so container 0 touches three outer edges and only its
            // right side, x 0.5, carries a nonzero flag.
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 1 takes x 0.5 with +1, the opposite of container 0's -1 on the same line.
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1.0, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 2 starts at (0.5, 0.5), the smaller bound on both axes, so both flags are
            // +1; it is the only container in this layout with no corner on an outer edge.
            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.75, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.75, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 3 shares the line x 0.75 with container 2, taking +1 where container 2
            // gave -1.
            createShape(ref _frame, frameIndex, 3, 0, 0.75, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1.0, 0, 0.75, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.75, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.5, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.75, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.75, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.5, 1, 1.0, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 5 is the small corner cell at x and y 0.75 to 1.0, listed last so the four
            // small cells run along x, then along y.
            createShape(ref _frame, frameIndex, 5, 0, 0.75, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.75, 1, 1.0, 0);


            // Advances to the entry for layout 4.
            frameIndex += 1;



            //数据模型4 
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 4 gives container 0 the full width over y 0.0 to 0.5. Below it, containers 1
            // to 4 form a two by two block of 0.25 cells in x 0.0 to 0.5, numbered along x first,
            // and container 5 fills x 0.5 to 1.0, y 0.5 to 1.0. Container 5 comes after the small
            // cells even though it sits beside containers 2 and 4, so the index order does not
            // follow rows across the whole frame.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            // Corners 1 and 2 both lie on x 1.0, so container 0's only nonzero flags are the -1s
            // on y 0.5 at corners 2 and 3.
            createShape(ref _frame, frameIndex, 0, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1.0, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.25, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.25, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.0, 0, 0.75, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.25, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.5, -1, 0.75, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.25, 1, 0.75, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 3 starts the second row of small cells at y 0.75 with +1, the value that
            // containers 1 and 2 closed with -1.
            createShape(ref _frame, frameIndex, 3, 0, 0.0, 0, 0.75, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.25, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.25, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.25, 1, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.5, -1, 0.75, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.5, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.25, 1, 1.0, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 5 shares x 0.5 with the right sides of containers 2 and 4, which give it
            // -1; here it takes +1 as the smaller bound.
            createShape(ref _frame, frameIndex, 5, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.5, 1, 1.0, 0);

            // Advances to the entry for layout 5.
            frameIndex += 1;


            //数据模型5 
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 5 puts a two by two block of 0.25 cells, containers 0 to 3, in x and y 0.0 to
            // 0.5, places container 4 across x 0.0 to 0.5 below them, and gives container 5 the
            // whole right half, x 0.5 to 1.0 over the full height. Only 0.25 and 0.5 are used as
            // split values, so the areas are exact: four cells of 0.0625, one of 0.25 and one of
            // 0.5.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.25, -1, 0.0, 0);
            // Corner 2 at (0.25, 0.25) is container 0's only corner away from the outer edges, so
            // it carries -1 on both axes.
            createShape(ref _frame, frameIndex, 0, 2, 0.25, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.25, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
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
            // Container 4 spans x 0.0 to 0.5, the combined width of two small cells, and y 0.5 to
            // 1.0.
            createShape(ref _frame, frameIndex, 4, 0, 0.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.5, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 5 touches the outer edges at y 0.0, y 1.0 and x 1.0, so x 0.5 with +1 on
            // its two left corners is its only nonzero flag.
            createShape(ref _frame, frameIndex, 5, 0, 0.5, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.5, 1, 1.0, 0);

            // Advances to the entry for layout 6.
            frameIndex += 1;



            //数据模型6 
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 6 gives container 0 the quarter x and y 0.0 to 0.5, fills the quarter beside
            // it with a two by two block of 0.25 cells, containers 1 to 4 numbered along x first,
            // and gives container 5 the whole width over y 0.5 to 1.0.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0.0, 0);
            // The small block's dividing line x 0.75 carries -1 here and in container 3, and +1 in
            // containers 2 and 4.
            createShape(ref _frame, frameIndex, 1, 1, 0.75, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.75, -1, 0.25, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.75, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1.0, 0, 0.25, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.75, 1, 0.25, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 3 and 4 form the second row of the small block, so y 0.25 carries +1 and
            // y 0.5 carries -1.
            createShape(ref _frame, frameIndex, 3, 0, 0.5, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.75, -1, 0.25, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.75, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.5, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.75, 1, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1.0, 0, 0.25, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1.0, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.75, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 5 spans x 0.0 to 1.0, so only y 0.5 with +1 is nonzero, the opposite of
            // the -1 that containers 0, 3 and 4 give the same line.
            createShape(ref _frame, frameIndex, 5, 0, 0.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.0, 0, 1.0, 0);

            // Advances to the entry for layout 7.
            frameIndex += 1;





            //数据模型7 
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 7 has three columns split at x 0.33 and 0.66: container 0 fills the first
            // column over the full height, containers 1 and 2 split the middle column at y 0.5,
            // and containers 3 to 5 split the last column at y 0.33 and 0.66, numbered column by
            // column.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0.0, 0);
            // Corners 2 and 3 reach y 1.0, so container 0's only nonzero flags are the -1s on x
            // 0.33.
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 2 takes y 0.5 with +1 after container 1 closed on it with -1.
            createShape(ref _frame, frameIndex, 2, 0, 0.33, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.66, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.66, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.33, 1, 1.0, 0);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1.0, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1.0, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.66, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.66, 1, 1.0, 0);

            // Advances to the entry for layout 8.
            frameIndex += 1;


            //数据模型8
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 8 stacks three bands split at y 0.33 and 0.66: container 0 fills the first
            // band across the full width, containers 1 and 2 split the second band at x 0.5, and
            // containers 3 to 5 split the last band at x 0.33 and 0.66. Each container covers the
            // region of layout 7's container with the same number with x and y exchanged; corners
            // 1 and 3 trade places because the corner order stays x first, e.g. layout 7's corner
            // 1 (0.33, 0.0) matches corner 3 (0.0, 0.33) here.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1.0, 0, 0.0, 0);
            // Corners 2 and 3 close the full-width band at y 0.33 with -1, while x 0.0 and 1.0 are
            // outer edges.
            createShape(ref _frame, frameIndex, 0, 2, 1.0, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.0, 0, 0.33, 1);
            // Container 1 takes y 0.33 with +1 and is divided from container 2 at x 0.5.
            createShape(ref _frame, frameIndex, 1, 1, 0.5, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.5, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1.0, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // The last band uses x 0.33 and 0.66, so its cells are 0.33, 0.33 and 0.34 wide and
            // 0.34 tall.
            createShape(ref _frame, frameIndex, 3, 0, 0.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.33, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.33, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.33, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.66, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.66, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.33, 1, 1.0, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.66, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.66, 1, 1.0, 0);

            // Advances to the entry for layout 9.
            frameIndex += 1;


            //数据模型9 
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 9 has columns holding three, two and one cells, numbered column by column:
            // containers 0 to 2 split x 0.0 to 0.33 at y 0.33 and 0.66, containers 3 and 4 split x
            // 0.33 to 0.66 at y 0.5, and container 5 fills x 0.66 to 1.0 over the full height.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 1 keeps x 0.0 to 0.33 and moves down one band, so its y 0.33 carries +1
            // where container 0 gave -1.
            createShape(ref _frame, frameIndex, 1, 0, 0.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.33, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.33, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.33, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.33, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 3 goes back to y 0.0 for the middle column; the column lines x 0.33 with
            // +1 and 0.66 with -1 bound it on both sides.
            createShape(ref _frame, frameIndex, 3, 0, 0.33, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 0.66, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 0.66, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.33, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.33, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.66, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.66, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.33, 1, 1.0, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 5 touches three outer edges, leaving x 0.66 with +1 as its only nonzero
            // flag.
            createShape(ref _frame, frameIndex, 5, 0, 0.66, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.66, 1, 1.0, 0);

            // Advances to the entry for layout 10.
            frameIndex += 1;

            //数据模型10 
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 10 has bands holding three, two and one cells: containers 0 to 2 split y 0.0
            // to 0.33 at x 0.33 and 0.66, containers 3 and 4 split y 0.33 to 0.66 at x 0.5, and
            // container 5 fills y 0.66 to 1.0 across the full width. Each container covers the
            // region of layout 9's container with the same number, with x and y exchanged.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1.0, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 3 starts the middle band at x 0.0, with y 0.33 taking +1 below the -1 of
            // containers 0 to 2.
            createShape(ref _frame, frameIndex, 3, 0, 0.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.5, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.5, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // The split x 0.5 matches neither 0.33 nor 0.66 of the first band, so the middle
            // band's cells are 0.5 wide while those above are 0.33 or 0.34.
            createShape(ref _frame, frameIndex, 4, 0, 0.5, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1.0, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.5, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 5 runs from x 0.0 to 1.0, so y 0.66 with +1 is its only nonzero flag.
            createShape(ref _frame, frameIndex, 5, 0, 0.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.0, 0, 1.0, 0);

            // Advances to the entry for layout 11.
            frameIndex += 1;


            //数据模型11
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 11 has columns holding two, one and three cells, numbered column by column:
            // containers 0 and 1 split x 0.0 to 0.33 at y 0.5, container 2 fills x 0.33 to 0.66
            // over the full height, and containers 3 to 5 split x 0.66 to 1.0 at y 0.33 and 0.66.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.5, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.33, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.33, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 2 reaches both y 0.0 and y 1.0, so only its x lines, 0.33 with +1 and 0.66
            // with -1, carry flags.
            createShape(ref _frame, frameIndex, 2, 0, 0.33, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 0.66, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0.66, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.33, 1, 1.0, 0);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // The last column starts at y 0.0 again with third lines in y; its cells are 0.34
            // wide.
            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1.0, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1.0, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.66, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.66, 1, 1.0, 0);

            // Advances to the entry for layout 12.
            frameIndex += 1;

            //数据模型12
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 12 has bands holding two, one and three cells: containers 0 and 1 split y 0.0
            // to 0.33 at x 0.5, container 2 spans the full width over y 0.33 to 0.66, and
            // containers 3 to 5 split y 0.66 to 1.0 at x 0.33 and 0.66. It covers the regions of
            // layout 11's containers with x and y exchanged, keeping the container numbers.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1.0, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 2 reaches x 0.0 and 1.0, so only y 0.33 with +1 and y 0.66 with -1 are
            // flagged.
            createShape(ref _frame, frameIndex, 2, 0, 0.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1.0, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // The last band's cells are 0.34 tall and 0.33, 0.33 and 0.34 wide.
            createShape(ref _frame, frameIndex, 3, 0, 0.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.33, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.33, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.33, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.66, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.66, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.33, 1, 1.0, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.66, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.66, 1, 1.0, 0);

            // Advances to the entry for layout 13.
            frameIndex += 1;

            //数据模型13
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 13 has columns holding three, one and two cells, numbered column by column:
            // containers 0 to 2 split x 0.0 to 0.33 at the third lines, container 3 fills x 0.33
            // to 0.66 over the full height, and containers 4 and 5 split x 0.66 to 1.0 at y 0.5.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.33, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.33, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.33, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.33, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 3 touches y 0.0 and 1.0, so its flags are +1 on x 0.33 and -1 on x 0.66
            // only.
            createShape(ref _frame, frameIndex, 3, 0, 0.33, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 0.66, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 0.66, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.33, 1, 1.0, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 4 and 5 split the last column at y 0.5, giving two cells 0.34 wide and
            // 0.5 tall.
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 4, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 4, 2, 1.0, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 0.5, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.66, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.66, 1, 1.0, 0);

            // Advances to the entry for layout 14.
            frameIndex += 1;

            //数据模型14
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 14 has bands holding three, one and two cells: containers 0 to 2 split y 0.0
            // to 0.33 at the third lines, container 3 spans the full width over y 0.33 to 0.66,
            // and containers 4 and 5 split y 0.66 to 1.0 at x 0.5. It covers the regions of layout
            // 13's containers with x and y exchanged and the numbers kept.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1.0, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 3 runs from x 0.0 to 1.0, so the flags sit on y only, +1 at 0.33 and -1 at
            // 0.66.
            createShape(ref _frame, frameIndex, 3, 0, 0.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 1.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 1.0, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // The last band is halved at x 0.5 into two cells 0.5 wide and 0.34 tall.
            createShape(ref _frame, frameIndex, 4, 0, 0.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.5, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.5, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.5, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.5, 1, 1.0, 0);

            // Advances to the entry for layout 15.
            frameIndex += 1;

            //数据模型15 
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 15 gives container 0 a large cell, x and y 0.0 to 0.66, and wraps five small
            // cells around two of its sides: containers 1 and 2 below it at y 0.66 to 1.0, and
            // containers 3 to 5 in the column x 0.66 to 1.0, with container 5 the corner cell. The
            // large cell covers 0.66 × 0.66 = 0.4356 of the frame.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.66, -1, 0.0, 0);
            // Corner 2 at (0.66, 0.66) is container 0's only corner away from the outer edges,
            // flagged -1 on both axes.
            createShape(ref _frame, frameIndex, 0, 2, 0.66, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 1 and 2 split the band below the large cell at x 0.33, a line the large
            // cell itself does not use.
            createShape(ref _frame, frameIndex, 1, 0, 0.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.33, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.33, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.33, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.66, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.66, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.33, 1, 1.0, 0);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.66, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 3, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1.0, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.66, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1.0, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 5 at x and y 0.66 to 1.0 is 0.34 by 0.34, so its area 0.1156 is a little
            // over the 0.1122 of each other small cell; with the large cell these add to 1.0.
            createShape(ref _frame, frameIndex, 5, 0, 0.66, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.66, 1, 1.0, 0);

            // Advances to the entry for layout 16.
            frameIndex += 1;

            //数据模型16
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 16 puts small cells in the column x 0.0 to 0.33 (containers 0 to 2) and in
            // the band y 0.66 to 1.0 (containers 4 and 5), with the large container 3 at x 0.33 to
            // 1.0, y 0.0 to 0.66. That large cell is 0.67 wide and 0.66 tall, since it runs from
            // 0.33 to the outer edge rather than from 0.0 to 0.66.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.33, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.33, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 0.33, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 0.33, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.33, 1, 0.0, 0);
            // Container 3 touches the outer edges at y 0.0 and x 1.0; its other sides are flagged
            // +1 at x 0.33 and -1 at y 0.66.
            createShape(ref _frame, frameIndex, 3, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 3, 2, 1.0, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.33, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 4 and 5 sit below the large cell, split at x 0.66, so container 4 is 0.33
            // wide and container 5 is 0.34.
            createShape(ref _frame, frameIndex, 4, 0, 0.33, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.66, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.66, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.33, 1, 1.0, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.66, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.66, 1, 1.0, 0);

            // Advances to the entry for layout 17.
            frameIndex += 1;

            //数据模型17
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 17 places small cells along the band y 0.0 to 0.33 (containers 0 to 2) and
            // down the column x 0.0 to 0.33 (containers 3 and 4), and gives container 5 the large
            // cell at x and y 0.33 to 1.0, 0.67 on each side.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1.0, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 3 and 4 continue the first column below container 0, at y 0.33 to 0.66
            // and 0.66 to 1.0.
            createShape(ref _frame, frameIndex, 3, 0, 0.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 1, 0.33, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.33, -1, 0.66, -1);
            createShape(ref _frame, frameIndex, 3, 3, 0.0, 0, 0.66, -1);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 4, 0, 0.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 1, 0.33, -1, 0.66, 1);
            createShape(ref _frame, frameIndex, 4, 2, 0.33, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 4, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            // Container 5 begins at (0.33, 0.33) with +1 on both axes and reaches the outer edges
            // at 1.0, so its other flags are 0.
            createShape(ref _frame, frameIndex, 5, 0, 0.33, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.33, 1, 1.0, 0);

            // Advances to the entry for layout 18.
            frameIndex += 1;

            //数据模型18
            _frame[frameIndex].photoContainer = new PhotoContainerData[6];
            // Layout 18 keeps the band of small cells at y 0.0 to 0.33 (containers 0 to 2), gives
            // container 3 the large cell at x 0.0 to 0.66, y 0.33 to 1.0, and puts containers 4
            // and 5 in the column x 0.66 to 1.0 below container 2. It covers the regions of layout
            // 16's containers with x and y exchanged, numbers kept.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 0, 0, 0.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0.0, 0, 0.33, -1);

            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0.0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 0.33, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1.0, 0, 0.0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1.0, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 0.33, -1);

            _frame[frameIndex].photoContainer[3].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 3, 0, 0.0, 0, 0.33, 1);
            // Container 3 is 0.66 wide and 0.67 tall; its corners at x 0.66 take -1, and y 0.33
            // takes +1 below containers 0 and 1.
            createShape(ref _frame, frameIndex, 3, 1, 0.66, -1, 0.33, 1);
            createShape(ref _frame, frameIndex, 3, 2, 0.66, -1, 1.0, 0);
            createShape(ref _frame, frameIndex, 3, 3, 0.0, 0, 1.0, 0);

            _frame[frameIndex].photoContainer[4].photoContainertPoint = new PhotoContainertPointData[4];
            // Containers 4 and 5 split the column beside the large cell at y 0.66, a line the
            // large cell does not use.
            createShape(ref _frame, frameIndex, 4, 0, 0.66, 1, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 1, 1.0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 4, 2, 1.0, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 4, 3, 0.66, 1, 0.66, -1);

            _frame[frameIndex].photoContainer[5].photoContainertPoint = new PhotoContainertPointData[4];
            createShape(ref _frame, frameIndex, 5, 0, 0.66, 1, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 1, 1.0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 5, 2, 1.0, 0, 1.0, 0);
            createShape(ref _frame, frameIndex, 5, 3, 0.66, 1, 1.0, 0);

            // The last advance leaves frameIndex at its entry value plus eighteen, so anything
            // that reads frameIndex after this method sees the entry just past layout 18.
            frameIndex += 1;
        }
    }
}
