/*
 * Builds the shared lookup tables and frame tables of ConfigData. These are the display-name lists
 * for formats, aspect ratios and alignments, and two FrameData arrays of maxFrame entries, each
 * given the same ten showFrame calls in turn. The two helpers below write single points of a
 * frame's photo containers, and take the target array and the frame index as arguments. setupData
 * must run before anything reads formatList, aspectRatioList, alignmentList, frame or layoutFrame.
 */
namespace PerfectFrame
{
	using System.Windows.Forms;

    public static partial class ConfigData
	{
		public static void setupData()
        {
			// A list's slot order is the order the values are passed in here, so a list index
			// names the same option as its position in these lines; the custom entry sits last in
			// the format and aspect-ratio lists, at index 12 and 7.
			formatList = new string[13];
			formatList[0] =  formatToString(FormatData.fd1024_600);
			formatList[1] =  formatToString(FormatData.fd1024_768);
			formatList[2] =  formatToString(FormatData.fd1136_640);
			formatList[3] =  formatToString(FormatData.fd1280_800);
			formatList[4] =  formatToString(FormatData.fd1366_768);
			formatList[5] =  formatToString(FormatData.fd1440_900);
			formatList[6] =  formatToString(FormatData.fd1600_900);
			formatList[7] =  formatToString(FormatData.fd1680_1050);
			formatList[8] =  formatToString(FormatData.fd1920_1080);
			formatList[9] =  formatToString(FormatData.fd2048_1536);
			formatList[10] =  formatToString(FormatData.fd2560_1600);
			formatList[11] =  formatToString(FormatData.fd2880_1800);
			formatList[12] =  formatToString(FormatData.fdCustom);

			aspectRatioList = new string[8];
			aspectRatioList[0] = aspectRatioToString(AspectRatioData.ar1_1);
			aspectRatioList[1] = aspectRatioToString(AspectRatioData.ar2_3);
			aspectRatioList[2] = aspectRatioToString(AspectRatioData.ar3_2);
			aspectRatioList[3] = aspectRatioToString(AspectRatioData.ar3_4);
			aspectRatioList[4] = aspectRatioToString(AspectRatioData.ar4_3);
			aspectRatioList[5] = aspectRatioToString(AspectRatioData.ar16_9);
			aspectRatioList[6] = aspectRatioToString(AspectRatioData.ar21_9);
			aspectRatioList[7] = aspectRatioToString(AspectRatioData.arCustom);

			alignmentList = new string[3];
			alignmentList[0] = alignmentToString(AlignmentData.aLeft);
			alignmentList[1] = alignmentToString(AlignmentData.aCenter);
			alignmentList[2] = alignmentToString(AlignmentData.aRight);

            maxFrame = 107;
            frameIndex = 0;

            // frame and layoutFrame are separate arrays of the same size, maxFrame, and receive
            // the same sequence of showFrame calls.
            frame = new FrameData[maxFrame];
			showFrame1(ref frame);
			showFrame2(ref frame);
			showFrame3(ref frame);
			showFrame4(ref frame);
			showFrame5(ref frame);
			showFrame6(ref frame);
			showFrame7(ref frame);
			showFrame8(ref frame);
			showFrame9(ref frame);
			showFrame10(ref frame);

			// frameIndex goes back to 0 so the layoutFrame pass starts from the same value the
			// frame pass started from.
			frameIndex = 0;

            layoutFrame = new FrameData[maxFrame];
			showFrame1(ref layoutFrame);
			showFrame2(ref layoutFrame);
			showFrame3(ref layoutFrame);
			showFrame4(ref layoutFrame);
			showFrame5(ref layoutFrame);
			showFrame6(ref layoutFrame);
			showFrame7(ref layoutFrame);
			showFrame8(ref layoutFrame);
			showFrame9(ref layoutFrame);
			showFrame10(ref layoutFrame);

            // Whatever the showFrame calls did with frameIndex, setupData leaves it at 17.
            frameIndex = 17;
        }

        /// <summary>
        /// Writes the x and y relativePos and indent of one point, found by frame, container and
        /// point index. All four writes use the same path, so an out-of-range index throws on the
        /// first line and nothing is written.
        /// </summary>
        public static void createShape(ref FrameData[] _frame, int _frameIndex, int photoContainerIndex, int photoContainertPointIndex,
            double xRelativePos, int xIndent, double yRelativePos, int yIndent)
        {
            _frame[_frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[photoContainertPointIndex].xLayoutPos.relativePos = xRelativePos;
            _frame[_frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[photoContainertPointIndex].xLayoutPos.indent = xIndent;
            _frame[_frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[photoContainertPointIndex].yLayoutPos.relativePos = yRelativePos;
            _frame[_frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[photoContainertPointIndex].yLayoutPos.indent = yIndent;
        }

        /// <summary>
        /// Like createShape, but it leaves both indent values as they were and stores triangleIndex
        /// and trialngleOrientation on the point instead.
        /// </summary>
        public static void createTriangleShape(ref FrameData[] _frame, int _frameIndex, int photoContainerIndex, int photoContainertPointIndex,
            double xRelativePos, double yRelativePos, int triangleIndex, int trialngleOrientation)
        {
            _frame[_frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[photoContainertPointIndex].xLayoutPos.relativePos = xRelativePos;
            _frame[_frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[photoContainertPointIndex].yLayoutPos.relativePos = yRelativePos;
            _frame[_frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[photoContainertPointIndex].triangleIndex = triangleIndex;
            _frame[_frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[photoContainertPointIndex].trialngleOrientation = trialngleOrientation;
        }
	}
}
