/*
 * Plain data structs with no behavior. ImageData holds one picture with its scaled copy, position,
 * scale factors and format text. PhotoContainerData holds a container's bounds, size, point and
 * line arrays, center point and a readiness flag.
 */
using System.Drawing;

namespace PerfectFrame
{
    public struct ImageData
    {
        internal Image image;
        internal Bitmap scaledBitmap;
        internal PointF position;
        internal double scale;
        internal double scaleWidth;
        internal double scaleHeight;
        internal string fileFormat;
    }

    public struct PhotoContainerData
    {
        internal PhotoContainertPointData[] photoContainertPoint;

        //四周
        internal double left;
        internal double top;
        internal double right;
        internal double bottom;

        //长宽
        internal double width;
        internal double height;
        
        //中心点内所有点的集合
        internal PointF[] point;
        internal LineData[] line;

        //中心点
        internal PointF centerPoint;

        /// <summary>
        /// As a struct field it starts as false until code sets it.
        /// </summary>
        internal bool dataReady;
    }
}
