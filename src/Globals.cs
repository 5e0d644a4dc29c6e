/*
 * Declares the enumerations and plain data structs shared across the PerfectFrame namespace; none
 * of them has behavior, and the structs only carry internal fields that other code fills and
 * reads.
 */
using System;

namespace PerfectFrame
{
    #region enums
    /// <summary>
    /// Each enum here starts at zero and counts up in declaration order, so inserting or reordering
    /// members shifts the numeric values of later ones.
    /// </summary>
    public enum PointXStat { psMinX = 0, psMaxX }
    public enum PointYStat { psMinY = 0, psMaxY }
    public enum AlignmentData { aLeft = 0, aCenter, aRight }
    public enum AspectRatioData { ar1_1 = 0, ar2_3, ar3_2, ar3_4, ar4_3, ar16_9, ar21_9, arCustom }
    public enum BackgroundImagePositionData { bipCenter = 0, bipStretch, bipTile }
    /// <summary>
    /// fdCustom comes last and is numbered 12, after the twelve fixed formats.
    /// </summary>
    public enum FormatData
    {
        fd1024_600 = 0, fd1024_768, fd1136_640, fd1280_800, fd1366_768, fd1440_900, fd1600_900, fd1680_1050,
        fd1920_1080, fd2048_1536, fd2560_1600, fd2880_1800, fdCustom
    }
    public enum ImageExportData { ieFile = 0, iePrinter, ieNone }
    public enum ResizeXOrientation { roLeft = 0, roRight, roXNone }
    public enum ResizeYOrientation { roTop = 0, roBottom, roYNone }
    #endregion

    #region Structs
    /// <summary>
    /// Assigning this value type copies every field, so changes made to a copy never reach the
    /// original.
    /// </summary>
    public struct PhotoContainertPointData
    {
        internal LayoutPosData xLayoutPos;
        internal LayoutPosData yLayoutPos;
        internal PointXStat pointXStat;
        internal PointYStat pointYStat;
        internal ResizeXOrientation resizeXOrientation;
        internal double resizeXLeftFactor;
        internal double resizeXRightFactor;
        internal ResizeYOrientation resizeYOrientation;
        internal double resizeYTopFactor;
        internal double resizeYBottomFactor;
        internal int triangleIndex;
        internal int trialngleOrientation;
    }

    public struct LayoutPosData
    {
        internal double relativePos;
        internal int indent;
    }

    public struct LineData
    {
        internal System.Drawing.PointF point1;
        internal System.Drawing.PointF point2;
        internal System.Drawing.PointF centerPoint;
        internal double width;
        internal double height;
        internal bool isVertical;
        internal bool isHorizontal;
        internal double m;
        internal double c;
        internal double length;
    }

    /// <summary>
    /// A default FrameData has a null photoContainer, and copying one copies only the array
    /// reference, so both copies share the same containers.
    /// </summary>
    public struct FrameData
    {
        internal PhotoContainerData[] photoContainer;
    }

    public struct FrameMoveData
    {
        internal Int32 photoContainerIndex;
        internal Int32 PointIndex;
    }
    #endregion
}
