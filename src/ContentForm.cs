/*
 * Renders a collage page of photo cells, all described by the shared static ConfigData, into
 * off-screen bitmaps, and lets the user edit the page on this form. drawBackground must run before
 * drawContent, because drawContent returns early when there is no background. drawContent then
 * works through each cell in turn: prepareDrawLayout turns its relative layout points into pixel
 * vertices, constructLineData builds its edges, bounds and centre, and drawLayout paints its
 * shadow, fill and clipped photo into mybitmap for the screen or exportBitmap for printing and
 * saving. Mouse, drop and menu handlers find cells with pointerInsideFrame to pan, load, zoom and
 * rotate photos, and to drag the gaps between cells, which rewrites the layout's relative
 * positions. Quick redraws are followed by a high-quality one once timer1 has counted
 * highQualityDelay down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace PerfectFrame
{
    /// <summary>
    /// Cells are addressed as ConfigData.frame[frame].photoContainer[cell] and their photos as
    /// ConfigData.photo[cell], so a photo slot is chosen by cell number alone, whatever the frame.
    /// </summary>
    internal class ContentForm : Form
    {
        /// <summary>
        /// Never shown, since Load hides it. Its Left and Top hold the current margin in pixels:
        /// drawContent sets them, and the geometry and drag code read them as the origin of the
        /// cell area.
        /// </summary>
        private Label dummyLabel;
        private PrintDialog printDialog1;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private PageSetupDialog pageSetupDialog1;
        /// <summary>
        /// Ticks every 250 ms while a high-quality redraw is pending; see timer1_Tick.
        /// </summary>
        private Timer timer1;
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem setphotoToolStripMenuItem;
        private ToolStripMenuItem sizeToFitToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem rotateLeftToolStripMenuItem;
        private ToolStripMenuItem rotateRightToolStripMenuItem;
        private ToolStripMenuItem zoomToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        /// <summary>
        /// Docked at the bottom and hidden in Load. It is driven by the show, hide and update
        /// methods at the end of the class, which hand the work to the UI thread when called from
        /// another thread.
        /// </summary>
        private ProgressBar progressBar1;
        /// <summary>
        /// Screen image at the form's outer size. drawContent rebuilds it on a full redraw and
        /// paints single cells over it, and ContentForm_Paint copies it to the window.
        /// </summary>
        private Bitmap mybitmap;
        /// <summary>
        /// Page-size image built for printing or saving; EndPrint and saveContent dispose it when
        /// done.
        /// </summary>
        private Bitmap exportBitmap;
        /// <summary>
        /// Prepared page background that drawContent copies under the cells. drawContent does
        /// nothing while this is null, so drawBackground must run first.
        /// </summary>
        private Bitmap backgroundBitmap;
        /// <summary>
        /// Height of the caption box at page scale, set by drawDescriptionBox; -1 until that first
        /// runs.
        /// </summary>
        private double photosDescriptionBoxHeightRealSize;
        /// <summary>
        /// Gates ContentForm_Paint: drawContent clears it while it rebuilds and sets it again when
        /// it ends.
        /// </summary>
        private bool startDraw;
        /// <summary>
        /// Graphics of the form window, recreated on each paint and disposed with the form.
        /// </summary>
        private Graphics displayGraphics;
        /// <summary>
        /// Frame last drawn by drawContent; printing and saving redraw this frame.
        /// </summary>
        private int _index;
        /// <summary>
        /// Right and bottom limits of the cell area, in pixels of the current target: the bitmap
        /// width minus the margin, and its height minus the margin and, when shown, the caption
        /// box.
        /// </summary>
        private int maxLayoutWidth;
        private int maxLayoutHeight;
        private bool readyToDraw;
        /// <summary>
        /// Cell spacing in pixels of the current target. A layout point gains or loses this amount
        /// according to the sign of its indent.
        /// </summary>
        private double distant;
        /// <summary>
        /// First image file of the drag in progress, chosen by DragOver and loaded by DragDrop;
        /// empty when the drag holds none.
        /// </summary>
        private string currentDropFile;
        /// <summary>
        /// Cell hit by the last press, wheel turn, drag-over or double-click, or -1. Menu actions,
        /// single-cell redraws and the zoom slider all act on it.
        /// </summary>
        private int selectedPhotoContainer;
        /// <summary>
        /// Timer ticks left before the high-quality redraw. A value of 3 gives about one second at
        /// 250 ms per tick: 3, 2, 1, 0, then draw.
        /// </summary>
        private int highQualityDelay;
        /// <summary>
        /// True from a left press on a cell holding a photo until the next mouse-up; while it is
        /// set, MouseMove pans the photo.
        /// </summary>
        private bool startPhotoDrag;
        /// <summary>
        /// Pointer position at that press; together with oldImagePos it gives the pan offset.
        /// </summary>
        private Point startDragPos;
        //For frame horizontal and vertical move
        private bool frameVerticalMoveAvailable;
        /// <summary>
        /// True from a left press on a vertical gap until mouse-up; while it is set, MouseMove
        /// moves the collected corners sideways.
        /// </summary>
        private bool startFrameVerticalMove;
        /// <summary>
        /// Pointer position the next sideways step is measured from. After a clamped step it moves
        /// only by the distance actually applied.
        /// </summary>
        private Point startFrameVerticalMovePos;
        /// <summary>
        /// Cells found left and right of the vertical gap by the last hover test in MouseMove.
        /// </summary>
        private int verticalFrameMoveLeftIndex;
        private int verticalFrameMoveRightIndex;
        private int verticalFrameMoveIndexCount;
        /// <summary>
        /// Corners (cell and point index) on the left line of the dragged vertical gap. Only the
        /// first frameVerticalMoveLeftDataCount entries are current.
        /// </summary>
        private FrameMoveData[] frameVerticalMoveLeftData;
        private int frameVerticalMoveLeftDataCount;
        /// <summary>
        /// Corners on the right line of the dragged vertical gap, counted by
        /// frameVerticalMoveRightDataCount.
        /// </summary>
        private FrameMoveData[] frameVerticalMoveRightData;
        private int frameVerticalMoveRightDataCount;
        /// <summary>
        /// Set by MouseMove when the probes above and below the pointer land in two different
        /// cells. Cleared when no gap is under the pointer.
        /// </summary>
        private bool frameHorizontalMoveAvailable;
        /// <summary>
        /// True from a left press on a horizontal gap until mouse-up.
        /// </summary>
        private bool startFrameHorizontalMove;
        private Point startFrameHorizontalMovePos;
        /// <summary>
        /// Cells found above and below the horizontal gap by the last hover test.
        /// </summary>
        private int horizontalFrameMoveUpIndex;
        private int horizontalFrameMoveDownIndex;
        private int horizontalFrameMoveIndexCount;
        /// <summary>
        /// Corners on the upper line of the dragged horizontal gap, counted by
        /// frameHorizontalMoveUpDataCount.
        /// </summary>
        private FrameMoveData[] frameHorizontalMoveUpData;
        private int frameHorizontalMoveUpDataCount;
        /// <summary>
        /// Corners on the lower line of the dragged horizontal gap, counted by
        /// frameHorizontalMoveDownDataCount.
        /// </summary>
        private FrameMoveData[] frameHorizontalMoveDownData;
        private int frameHorizontalMoveDownDataCount;
        /// <summary>
        /// Photo position, in picture units, at the start of a pan.
        /// </summary>
        private PointF oldImagePos;
        private const double PI = Math.PI;
        /// <summary>
        /// Zoom slider created by the Zoom menu item over the selected cell. It is null when no
        /// slider is open, and any mouse press on the form closes it.
        /// </summary>
        TrackBar dynamicTrackBar;

        /// <summary>
        /// Creates the print components, timer, context menu and progress bar, and wires the form's
        /// load, paint, drag and mouse events. MouseWheel is wired in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContentForm));
            this.dummyLabel = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setphotoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sizeToFitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.rotateLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dummyLabel
            // 
            this.dummyLabel.Location = new System.Drawing.Point(12, 9);
            this.dummyLabel.Name = "dummyLabel";
            this.dummyLabel.Size = new System.Drawing.Size(35, 13);
            this.dummyLabel.TabIndex = 3;
            this.dummyLabel.Text = "label1";
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setphotoToolStripMenuItem,
            this.sizeToFitToolStripMenuItem,
            this.toolStripMenuItem1,
            this.rotateLeftToolStripMenuItem,
            this.rotateRightToolStripMenuItem,
            this.toolStripMenuItem2,
            this.zoomToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 126);
            // 
            // setphotoToolStripMenuItem
            // 
            this.setphotoToolStripMenuItem.Name = "setphotoToolStripMenuItem";
            this.setphotoToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.setphotoToolStripMenuItem.Text = "Set &photo...";
            this.setphotoToolStripMenuItem.Click += new System.EventHandler(this.setphotoToolStripMenuItem_Click);
            // 
            // sizeToFitToolStripMenuItem
            // 
            this.sizeToFitToolStripMenuItem.Name = "sizeToFitToolStripMenuItem";
            this.sizeToFitToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.sizeToFitToolStripMenuItem.Text = "&Size to fit";
            this.sizeToFitToolStripMenuItem.Click += new System.EventHandler(this.sizeToFitToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(133, 6);
            // 
            // rotateLeftToolStripMenuItem
            // 
            this.rotateLeftToolStripMenuItem.Name = "rotateLeftToolStripMenuItem";
            this.rotateLeftToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.rotateLeftToolStripMenuItem.Text = "Rotate &left";
            this.rotateLeftToolStripMenuItem.Click += new System.EventHandler(this.rotateLeftToolStripMenuItem_Click);
            // 
            // rotateRightToolStripMenuItem
            // 
            this.rotateRightToolStripMenuItem.Name = "rotateRightToolStripMenuItem";
            this.rotateRightToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.rotateRightToolStripMenuItem.Text = "Rotate &right";
            this.rotateRightToolStripMenuItem.Click += new System.EventHandler(this.rotateRightToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(133, 6);
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.zoomToolStripMenuItem.Text = "&Zoom...";
            this.zoomToolStripMenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 376);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(780, 23);
            this.progressBar1.TabIndex = 6;
            // 
            // ContentForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(780, 399);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.dummyLabel);
            this.MaximumSize = new System.Drawing.Size(10000, 10000);
            this.Name = "ContentForm";
            this.Text = "ContentForm";
            this.Load += new System.EventHandler(this.ContentForm_Load);
            this.Shown += new System.EventHandler(this.ContentForm_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ContentForm_DragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.ContentForm_DragOver);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ContentForm_Paint);
            this.DoubleClick += new System.EventHandler(this.ContentForm_DoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ContentForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ContentForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ContentForm_MouseUp);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        } //private void InitializeComponent()

        /// <summary>
        /// Turns one cell's layout points into pixel vertices in point[], then draws the cell
        /// through drawLayout. relativePos maps 0 to the margin, 1 to maxLayoutWidth or
        /// maxLayoutHeight, and any other value linearly between them. A positive indent then adds
        /// distant and a negative one subtracts it. Four-point cells use this rule for every
        /// coordinate. Other cells take only 0 or 1 from it, and place a point marked 0.5, 0.5 at
        /// the crossing of two lines chosen by triangleIndex.
        /// </summary>
        private void prepareDrawLayout(int frameIndex, int photoContainerIndex, ImageExportData imageExport, bool redrawShadow, bool highQuality)
        {
            double xTemp;
            double yTemp;
            double fLeft = 0;
            double fTop = 0;
            double fRight = 0;
            double fBottom = 0;
            int i;

            // Four points: every coordinate is interpolated, and the bounding box is tracked along
            // the way.
            if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint.GetLength(0) == 4)
            {
                // point[] is replaced on every call, so vertices never carry over from an earlier
                // target size.
                ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point = new PointF[ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint.GetLength(0)];
                // The minimums start at the target's far edge and the maximums at 0, so the first
                // vertex sets both.
                if (imageExport == ImageExportData.ieNone)
                {
                    fLeft = Width;
                    fTop = Height;
                }
                else
                {
                    fLeft = ConfigData.width;
                    fTop = ConfigData.height;
                }
                fRight = 0;
                fBottom = 0;

                // Each point is handled the same way: X from xLayoutPos, then Y from yLayoutPos,
                // then the bounds.
                for (i = 0; i < ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint.GetLength(0); i++)
                {
                    if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].xLayoutPos.relativePos == 0)
                    {
                        xTemp = dummyLabel.Left;
                    }
                    else if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].xLayoutPos.relativePos == 1)
                    {
                        xTemp = maxLayoutWidth;
                    }
                    else
                    {
                        // Example: margin 10, maxLayoutWidth 790 and relativePos 0.25 give 10 +
                        // 780 * 0.25 = 205; with indent > 0 and distant 5, the result is 210.
                        xTemp = dummyLabel.Left + (maxLayoutWidth - dummyLabel.Left) * ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].xLayoutPos.relativePos;
                    }
                    if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].xLayoutPos.indent > 0)
                    {
                        xTemp += distant;
                    }
                    else if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].xLayoutPos.indent < 0)
                    {
                        xTemp -= distant;
                    }
                    if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].yLayoutPos.relativePos == 0)
                    {
                        yTemp = dummyLabel.Top;
                    }
                    else if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].yLayoutPos.relativePos == 1)
                    {
                        yTemp = maxLayoutHeight;
                    }
                    else
                    {
                        // dummyLabel.Left and dummyLabel.Top hold the same margin, since
                        // drawContent sets both from it, so this span runs from the top margin to
                        // maxLayoutHeight.
                        yTemp = dummyLabel.Top + (maxLayoutHeight - dummyLabel.Left) * ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].yLayoutPos.relativePos;
                    }
                    if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].yLayoutPos.indent > 0)
                    {
                        yTemp += distant;
                    }
                    else if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].yLayoutPos.indent < 0)
                    {
                        yTemp -= distant;
                    }

                    PointF temp = new PointF();

                    temp.X = (float)xTemp;
                    temp.Y = (float)yTemp;
                    if (xTemp < fLeft)
                    {
                        fLeft = xTemp;
                    }
                    if (xTemp > fRight)
                    {
                        fRight = xTemp;
                    }
                    if (yTemp < fTop)
                    {
                        fTop = yTemp;
                    }
                    if (yTemp > fBottom)
                    {
                        fBottom = yTemp;
                    }
                    // The vertex is stored at the same index as its layout point, which keeps
                    // vertex order and edge order in step.
                    ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i] = temp;
                }
                ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].left = fLeft;
                ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].top = fTop;
                ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].right = fRight;
                ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].bottom = fBottom;
                // Draws the finished cell; control then reaches the final startDraw assignment.
                this.drawLayout(frameIndex, photoContainerIndex, imageExport, redrawShadow, highQuality);
            } //if(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint.GetLength(0) == 4)
            else
            {
                // Other point counts are triangles. pointIndex records the point marked 0.5, 0.5,
                // whose position is worked out after the loop.
                int pointIndex = -1;
                xTemp = 0;
                yTemp = 0;

                ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point = new PointF[ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint.GetLength(0)];
                for (i = 0; i < ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint.GetLength(0); i++)
                {
                    // Only 0 and 1 are mapped here; any other relativePos leaves xTemp as the
                    // previous point set it (0 for the first point).
                    if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].xLayoutPos.relativePos == 0)
                    {
                        xTemp = dummyLabel.Left;
                    }
                    else if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].xLayoutPos.relativePos == 1)
                    {
                        xTemp = maxLayoutWidth;
                    }

                    // The indent shift applies even when relativePos matched neither end.
                    if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].xLayoutPos.indent > 0)
                    {
                        xTemp += distant;
                    }
                    else if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].xLayoutPos.indent < 0)
                    {
                        xTemp -= distant;
                    }
                    if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].yLayoutPos.relativePos == 0)
                    {
                        yTemp = dummyLabel.Top;
                    }
                    else if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].yLayoutPos.relativePos == 1)
                    {
                        yTemp = maxLayoutHeight;
                    }

                    if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].yLayoutPos.indent > 0)
                    {
                        yTemp += distant;
                    }
                    else if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].yLayoutPos.indent < 0)
                    {
                        yTemp -= distant;
                    }

                    // A point marked 0.5, 0.5 stays at (0, 0) in the new point[] for now and is
                    // filled in by the triangleIndex cases below.
                    if ((ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].xLayoutPos.relativePos == 0.5) &
                        (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[i].yLayoutPos.relativePos == 0.5))
                    {
                        pointIndex = i;
                    }
                    else
                    {
                        PointF temp = new PointF();

                        temp.X = (float)xTemp;
                        temp.Y = (float)yTemp;
                        ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i] = temp;
                    }
                }

                // No marked point means every vertex is already set.
                if (pointIndex == -1)
                {
                    this.drawLayout(frameIndex, photoContainerIndex, imageExport, redrawShadow, highQuality);
                    return;
                }
                // Each triangleIndex names two lines across the cell area, each pulled in by
                // distant at one end. The marked point goes where the lines cross: x = (c2 - c1) /
                // (m1 - m2), y = m1 * x + c1. Only trialngleOrientation 0 is handled; any other
                // value, or an index outside 1 to 4, draws nothing for this cell.
                if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[pointIndex].triangleIndex == 1)
                {
                    if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[pointIndex].trialngleOrientation == 0)
                    {
                        double x1 = dummyLabel.Left + distant;
                        double y1 = dummyLabel.Top;
                        double x2 = maxLayoutWidth;
                        double y2 = maxLayoutHeight - distant;
                        double m1 = (y2 - y1) / (x2 - x1);
                        double c1 = y1 - m1 * x1;
                        double x3 = maxLayoutWidth - distant;
                        double y3 = dummyLabel.Top;
                        double x4 = dummyLabel.Left;
                        double y4 = maxLayoutHeight - distant;
                        double m2 = (y4 - y3) / (x4 - x3);
                        double c2 = y3 - m2 * x3;
                        xTemp = (c2 - c1) / (m1 - m2);
                        yTemp = m1 * xTemp + c1;
                        PointF temp = new PointF();
                        temp.X = (float)xTemp;
                        temp.Y = (float)yTemp;
                        ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[pointIndex] = temp;
                        this.drawLayout(frameIndex, photoContainerIndex, imageExport, redrawShadow, highQuality);
                        return;
                    }
                }
                else if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[pointIndex].triangleIndex == 2)
                {
                    if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[pointIndex].trialngleOrientation == 0)
                    {
                        // Same example for triangleIndex 2: the lines (100, 5)-(5, 100) and (100,
                        // 95)-(5, 0) cross at (55, 50), the centre moved right by distant.
                        double x1 = maxLayoutWidth;
                        double y1 = dummyLabel.Top + distant;
                        double x2 = dummyLabel.Left + distant;
                        double y2 = maxLayoutHeight;
                        double m1 = (y2 - y1) / (x2 - x1);
                        double c1 = y1 - m1 * x1;
                        double x3 = maxLayoutWidth;
                        double y3 = maxLayoutHeight - distant;
                        double x4 = dummyLabel.Left + distant;
                        double y4 = dummyLabel.Top;
                        double m2 = (y4 - y3) / (x4 - x3);
                        double c2 = y3 - m2 * x3;
                        xTemp = (c2 - c1) / (m1 - m2);
                        yTemp = m1 * xTemp + c1;
                        PointF temp = new PointF();
                        temp.X = (float)xTemp;
                        temp.Y = (float)yTemp;
                        ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[pointIndex] = temp;
                        this.drawLayout(frameIndex, photoContainerIndex, imageExport, redrawShadow, highQuality);
                        return;
                    }
                }
                else if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[pointIndex].triangleIndex == 3)
                {
                    if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[pointIndex].trialngleOrientation == 0)
                    {
                        // triangleIndex 3 in the same example gives (50, 55), the centre moved
                        // down by distant.
                        double x1 = maxLayoutWidth - distant;
                        double y1 = maxLayoutHeight;
                        double x2 = dummyLabel.Left;
                        double y2 = dummyLabel.Top + distant;
                        double m1 = (y2 - y1) / (x2 - x1);
                        double c1 = y1 - m1 * x1;
                        double x3 = dummyLabel.Left + distant;
                        double y3 = maxLayoutHeight;
                        double x4 = maxLayoutWidth;
                        double y4 = dummyLabel.Top + distant;
                        double m2 = (y4 - y3) / (x4 - x3);
                        double c2 = y3 - m2 * x3;
                        xTemp = (c2 - c1) / (m1 - m2);
                        yTemp = m1 * xTemp + c1;
                        PointF temp = new PointF();
                        temp.X = (float)xTemp;
                        temp.Y = (float)yTemp;
                        ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[pointIndex] = temp;
                        this.drawLayout(frameIndex, photoContainerIndex, imageExport, redrawShadow, highQuality);
                        return;
                    }
                }
                else if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[pointIndex].triangleIndex == 4)
                {
                    if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint[pointIndex].trialngleOrientation == 0)
                    {
                        // triangleIndex 4 in the same example gives (45, 50), the centre moved
                        // left by distant.
                        double x1 = dummyLabel.Left;
                        double y1 = dummyLabel.Top + distant;
                        double x2 = maxLayoutWidth - distant;
                        double y2 = maxLayoutHeight;
                        double m1 = (y2 - y1) / (x2 - x1);
                        double c1 = y1 - m1 * x1;
                        double x3 = dummyLabel.Left;
                        double y3 = maxLayoutHeight - distant;
                        double x4 = maxLayoutWidth - distant;
                        double y4 = dummyLabel.Top;
                        double m2 = (y4 - y3) / (x4 - x3);
                        double c2 = y3 - m2 * x3;
                        xTemp = (c2 - c1) / (m1 - m2);
                        yTemp = m1 * xTemp + c1;
                        PointF temp = new PointF();
                        temp.X = (float)xTemp;
                        temp.Y = (float)yTemp;
                        ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[pointIndex] = temp;
                        this.drawLayout(frameIndex, photoContainerIndex, imageExport, redrawShadow, highQuality);
                        return;
                    }
                }
            }

            // Reached after a four-point cell is drawn, and when a triangle's marked point matched
            // no case.
            startDraw = true;
        } //private void prepareDrawLayout(int frameIndex, int photoContainerIndex, ImageExportData imageExport, bool redrawShadow, bool highQuality)

        /// <summary>
        /// Builds one closed edge per vertex in line[]: edge i runs from point i to point i + 1,
        /// and the last edge runs back to point 0. It fills each edge's slope, extents, midpoint
        /// and length, and stores the cell's bounding box in left, top, right and bottom. width and
        /// height are the largest horizontal and vertical extent of any single edge, which for an
        /// axis-aligned rectangle are its sides. centerPoint is stored relative to left and top.
        /// </summary>
        private void constructLineData(int frameIndex, int photoContainerIndex)
        {
            double fMaxWidth = 0;
            double fMaxHeight = 0;
            // The minimums start at the page size and the maximums at 0, so any vertex inside the
            // page replaces them.
            double left = ConfigData.width;
            double top = ConfigData.height;
            double right = 0;
            double bottom = 0;

            // LineData is a struct, so the array elements can be filled field by field below
            // without being created first.
            ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line = new LineData[ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point.GetLength(0)];
            int i;
            // The loop stops one short of the last vertex, leaving i on it for the closing edge
            // below.
            for (i = 0; i < ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point.GetLength(0) - 1; i++)
            {
                ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.X = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i].X;
                ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.Y = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i].Y;
                ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.X = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i + 1].X;
                ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.Y = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i + 1].Y;
                this.calculateLineVars(frameIndex, photoContainerIndex, i);

                if (left > Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.X))
                {
                    left = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.X;
                }
                if (left > Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.X))
                {
                    left = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.X;
                }
                if (top > Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.Y))
                {
                    top = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.Y;
                }
                if (top > Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.Y))
                {
                    top = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.Y;
                }

                if (right < Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.X))
                {
                    right = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.X;
                }
                if (right < Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.X))
                {
                    right = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.X;
                }
                if (bottom < Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.Y))
                {
                    bottom = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.Y;
                }
                if (bottom < Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.Y))
                {
                    bottom = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.Y;
                }

                // Example: a 100 x 50 rectangle has edge widths 100, 0, 100, 0 and heights 0, 50,
                // 0, 50, so width 100 and height 50.
                if (fMaxWidth < ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].width)
                {
                    fMaxWidth = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].width;
                }
                if (fMaxHeight < ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].height)
                {
                    fMaxHeight = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].height;
                }
            }

            // Closing edge from the last vertex back to vertex 0, with the same bounds and extent
            // updates as in the loop.
            ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.X = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i].X;
            ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.Y = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i].Y;
            ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.X = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[0].X;
            ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.Y = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[0].Y;
            this.calculateLineVars(frameIndex, photoContainerIndex, i);

            if (left > Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.X))
            {
                left = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.X;
            }
            if (left > Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.X))
            {
                left = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.X;
            }
            if (top > Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.Y))
            {
                top = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.Y;
            }
            if (top > Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.Y))
            {
                top = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.Y;
            }

            if (right < Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.X))
            {
                right = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.X;
            }
            if (right < Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.X))
            {
                right = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.X;
            }
            if (bottom < Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.Y))
            {
                bottom = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.Y;
            }
            if (bottom < Convert.ToDouble(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.Y))
            {
                bottom = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.Y;
            }

            if (fMaxWidth < ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].width)
            {
                fMaxWidth = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].width;
            }
            if (fMaxHeight < ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].height)
            {
                fMaxHeight = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].height;
            }
            
            // Only the point count decides the centre method. getRectangleCenter needs a vertical
            // and a horizontal edge; any other count goes to the triangle centroid.
            if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point.GetLength(0) == 4)
            {
                // Layout is Rectangle
                ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].centerPoint = this.getRectangleCenter(frameIndex, photoContainerIndex, left, top);
            }
            else
            {
                // Layout is Triangle
                ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].centerPoint = this.getTriangleCenter(frameIndex, photoContainerIndex, left, top);
            }
            
            ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].left = left;
            ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].top = top;
            ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].width = fMaxWidth;
            ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].height = fMaxHeight;
            ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].right = right;
            ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].bottom = bottom;
        } //private void constructLineData(int frameIndex, int photoContainerIndex)

        /// <summary>
        /// Recomputes slope, extents, midpoint and length of one stored edge in place.
        /// </summary>
        private void calculateLineVars(int frameIndex, int photoContainerIndex, int lineIndex)
        {
            // Passing the array element by ref updates the stored struct itself rather than a
            // copy.
            calculateLineVars(ref ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[lineIndex]);
        } //private void calculateLineVars(int frameIndex, int photoContainerIndex, int lineIndex)

        /// <summary>
        /// A vertical edge (equal X) keeps whatever m and c it held, so readers must check
        /// isVertical first. A horizontal edge gets m = 1 and c = y1 - x1. Any other edge gets its
        /// true slope and intercept. Example: (0, 0) to (30, 40) gives m = 4/3, c = 0, width 30,
        /// height 40, length 50 and centre (15, 20).
        /// </summary>
        private void calculateLineVars(ref LineData line1)
        {
            line1.isVertical = false;
            if (line1.point1.X == line1.point2.X)
            {
                line1.isVertical = true;
            }
            line1.isHorizontal = false;
            if (line1.point1.Y == line1.point2.Y)
            {
                line1.isHorizontal = true;
                line1.m = 1;
                line1.c = line1.point1.Y - (line1.m * line1.point1.X);

            }
            if ((line1.isVertical != true) & (line1.isHorizontal != true))
            {
                line1.m = (line1.point2.Y - line1.point1.Y) / (line1.point2.X - line1.point1.X);
                line1.c = line1.point1.Y - (line1.m * line1.point1.X);
            }
            line1.width = Math.Abs(Convert.ToDouble(line1.point1.X - line1.point2.X));
            line1.height = Math.Abs(Convert.ToDouble(line1.point1.Y - line1.point2.Y));
            line1.centerPoint = this.getCenterLine(line1.point1, line1.point2);
            line1.length = Math.Sqrt(Math.Pow(Convert.ToDouble(line1.point2.X - line1.point1.X), 2) + Math.Pow(Convert.ToDouble(line1.point2.Y - line1.point1.Y), 2));
        } //private void calculateLineVars(ref LineData line1)
         
        /// <summary>
        /// Midpoint of two points, built on each axis as the smaller coordinate plus half the
        /// extent, which equals their average. Example: (10, 40) and (30, 20) give (20, 30).
        /// </summary>
        private PointF getCenterLine(PointF point1, PointF point2)
        {
            PointF centerPoint;
            double width;
            double height;

            centerPoint = new PointF();
            width = Math.Abs(Convert.ToDouble(point1.X - point2.X));
            height = Math.Abs(Convert.ToDouble(point1.Y - point2.Y));
            if (point1.X < point2.X)
            {
                centerPoint.X = Convert.ToSingle(point1.X + (width / 2));
            }
            else
            {
                centerPoint.X = Convert.ToSingle(point2.X + (width / 2));
            }
            if (point1.Y < point2.Y)
            {
                centerPoint.Y = Convert.ToSingle(point1.Y + (height / 2));
            }
            else
            {
                centerPoint.Y = Convert.ToSingle(point2.Y + (height / 2));
            }
            return centerPoint;
        } //private PointF getCenterLine(PointF point1, PointF point2)

        /// <summary>
        /// Centre of an axis-aligned rectangle, relative to its top-left corner. A vertical edge
        /// gives half its height as Y and a horizontal edge half its width as X, and the result is
        /// returned as soon as both kinds have been seen. Example: a 100 x 50 rectangle gives (50,
        /// 25). If a vertical and a horizontal edge are not both found, (0, 0) is returned.
        /// </summary>
        private PointF getRectangleCenter(int frameIndex, int photoContainerIndex, double leftPos, double topPos)
        {
            PointF centerPoint;
            int i;
            bool zeroM;
            bool infinityM;

            centerPoint = new PointF();
            zeroM = false;
            infinityM = false;
            for (i = 0; i < ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line.GetLength(0); i++)
            {
                if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.X == ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.X)
                {
                    centerPoint.Y = Convert.ToSingle(Math.Abs(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.Y - ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.Y) / 2);
                    infinityM = true;
                }
                else if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.Y == ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.Y)
                {
                    centerPoint.X = Convert.ToSingle(Math.Abs(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point1.X - ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i].point2.X) / 2);
                    zeroM = true;
                }
                if ((zeroM == true) & (infinityM == true))
                {
                    return centerPoint;
                }
            }
            return new PointF();
        } //private PointF getRectangleCenter(int frameIndex, int photoContainerIndex, double leftPos, double topPos)

        private PointF getTriangleCenter(int frameIndex, int photoContainerIndex, double leftPos, double topPos)
        {
            PointF centerPoint;
            double m_0;
            double c_0;
            double m_1;
            double c_1;
            bool mInfinity;

            centerPoint = new PointF();
            m_0 = 0;
            c_0 = 0;
            mInfinity = false;
            if ((ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[0].point1.X - ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[1].centerPoint.X) != 0)
            {
                m_0 = (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[0].point1.Y - ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[1].centerPoint.Y) / (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[0].point1.X - ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[1].centerPoint.X);
                c_0 = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[0].point1.Y - m_0 * ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[0].point1.X;
            }
            else
            {
                mInfinity = true;
                centerPoint.X = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[0].point1.X;
            }
            if ((ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[1].point1.X - ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[2].centerPoint.X) != 0)
            {
                m_1 = (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[1].point1.Y - ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[2].centerPoint.Y) / (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[1].point1.X - ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[2].centerPoint.X);
                c_1 = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[1].point1.Y - m_1 * ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[1].point1.X;
                if (mInfinity)
                {
                    centerPoint.Y = Convert.ToSingle(m_1 * centerPoint.X + c_1);
                }
                else
                {
                    centerPoint.X = Convert.ToSingle((c_1 - c_0) / (m_0 - m_1));
                    centerPoint.Y = Convert.ToSingle(m_0 * centerPoint.X + c_0);
                }
            }
            else
            {
                centerPoint.X = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[1].point1.X;
                centerPoint.Y = Convert.ToSingle(m_0 * centerPoint.X + c_0);
            }
            // Makes the centre relative to the bounding box, like getRectangleCenter's result.
            centerPoint.X = Convert.ToSingle(centerPoint.X - leftPos);
            centerPoint.Y = Convert.ToSingle(centerPoint.Y - topPos);
            return centerPoint;
        } //private PointF getTriangleCenter(int frameIndex, int photoContainerIndex, double leftPos, double topPos)

        /// <summary>
        /// Draws one cell from the vertices last stored in point[]: first the outline path with
        /// straight or rounded corners, then the optional shadow, the background fill, and the
        /// photo clipped to the outline. The shadow goes under the fill and the photo over it. The
        /// target bitmap, mybitmap or exportBitmap, must already exist.
        /// </summary>
        private void drawLayout(int frameIndex, int photoContainerIndex, ImageExportData imageExport, bool redrawShadow, bool highQuality)
        {
            Graphics myGraphics;
            // Edges, bounds and centre must be current before the path and the rounded corners are
            // built from them.
            this.constructLineData(frameIndex, photoContainerIndex);
            
            if (imageExport == ImageExportData.ieNone)
            {
                myGraphics = Graphics.FromImage(mybitmap);
            }
            else
            {
                myGraphics = Graphics.FromImage(exportBitmap);
            } //if(imageExport == ImageExportData.ieNone)

            myGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            myGraphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            System.Drawing.Drawing2D.GraphicsPath myPath = new System.Drawing.Drawing2D.GraphicsPath();
            double x1;
            double x2;
            double y1;
            double y2;
            int i;
            
            // roundCorners 0 joins the vertices with straight lines. Any other value is the side
            // of each corner arc's bounding square, so the visible corner radius is half of it.
            if (ConfigData.roundCorners == 0)
            {
                for (i = 0; i < ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point.GetLength(0) - 1; i++)
                {
                    x1 = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i].X;
                    x2 = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i + 1].X;
                    y1 = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i].Y;
                    y2 = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i + 1].Y;

                    myPath.AddLine(Convert.ToSingle(x1), Convert.ToSingle(y1), Convert.ToSingle(x2), Convert.ToSingle(y2));
                }
                // i now indexes the last vertex, so this adds the closing side back to vertex 0.
                x1 = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i].X;
                x2 = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[0].X;
                y1 = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[i].Y;
                y2 = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].point[0].Y;
                myPath.AddLine(Convert.ToSingle(x1), Convert.ToSingle(y1), Convert.ToSingle(x2), Convert.ToSingle(y2));
            } //if (ConfigData.roundCorners == 0)
            else
            {
                // Checked on the layout point count, which is the size of point[] as well.
                if (ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].photoContainertPoint.GetLength(0) == 4)
                {
                    // Rectangle
                    myPath.StartFigure();
                    // Each AddArc takes a roundCorners-sized square at one corner of the bounding
                    // box, going clockwise from the top-left with start angles 180, 270, 0 and 90.
                    // GraphicsPath joins consecutive arcs with straight lines, which form the
                    // sides. Example: left 100, right 300 and roundCorners 20 put the top-right
                    // square at X 280.
                    myPath.AddArc(Convert.ToSingle(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].left), Convert.ToSingle(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].top), Convert.ToSingle(ConfigData.roundCorners), Convert.ToSingle(ConfigData.roundCorners), 180, 90);
                    myPath.AddArc(Convert.ToSingle(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].right - ConfigData.roundCorners), Convert.ToSingle(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].top), Convert.ToSingle(ConfigData.roundCorners), Convert.ToSingle(ConfigData.roundCorners), 270, 90);
                    myPath.AddArc(Convert.ToSingle(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].right - ConfigData.roundCorners), Convert.ToSingle(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].bottom - ConfigData.roundCorners), Convert.ToSingle(ConfigData.roundCorners), Convert.ToSingle(ConfigData.roundCorners), 0, 90);
                    myPath.AddArc(Convert.ToSingle(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].left), Convert.ToSingle(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].bottom - ConfigData.roundCorners), Convert.ToSingle(ConfigData.roundCorners), Convert.ToSingle(ConfigData.roundCorners), 90, 90);
                    myPath.CloseFigure();
                }
                else
                {
                    this.drawRoundTriangle(frameIndex, photoContainerIndex, ref myPath, ConfigData.roundCorners);
                }
            }//if (ConfigData.roundCorners == 0)

            // create shadow
            if ((ConfigData.dropShadow == 0) & (redrawShadow == true))
            {
                // dropShadow 0 turns the shadow on. It is drawn only on full redraws (redrawShadow
                // true): it is a translucent fill, and painting it again over itself on
                // single-cell redraws would darken it.
                System.Drawing.Drawing2D.GraphicsPath myPathClone = myPath.Clone() as System.Drawing.Drawing2D.GraphicsPath;
                System.Drawing.Drawing2D.Matrix translateMatrix = new System.Drawing.Drawing2D.Matrix();
                // The shadow is the outline moved 8 px right and 8 px down.
                translateMatrix.Translate(8, 8, System.Drawing.Drawing2D.MatrixOrder.Append);
                myPathClone.Transform(translateMatrix);
                translateMatrix.Dispose();

                System.Drawing.Drawing2D.PathGradientBrush shadowBrush = new System.Drawing.Drawing2D.PathGradientBrush(myPathClone);
                shadowBrush.WrapMode = System.Drawing.Drawing2D.WrapMode.Clamp;
                System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend(3);

                // For a PathGradientBrush, blend position 0 is the path's edge and 1 its centre
                // point. The shadow therefore fades from transparent at the edge to grey at alpha
                // 180 over the outer tenth, and stays grey inside.
                blend.Colors = new Color[] {Color.Transparent, Color.FromArgb(180, Color.DimGray), Color.FromArgb(180, Color.DimGray) };
                blend.Positions = new float[] {0.0f, 0.1f, 1.0f};
                shadowBrush.InterpolationColors = blend;
                myGraphics.FillPath(shadowBrush, myPathClone);
                shadowBrush.Dispose();
                myPathClone.Dispose();
            }


            // draw background
            if (ConfigData.photoBackgroundColorType == 0)
            {
                SolidBrush myBrush = new SolidBrush(ConfigData.photoBackgroundColor1);
                myGraphics.FillPath(myBrush, myPath);
                myBrush.Dispose();
            }
            else
            {
                System.Drawing.Drawing2D.LinearGradientMode drawingMode;

                // Type 1 is a vertical gradient; any other non-zero type is horizontal.
                if (ConfigData.photoBackgroundColorType == 1)
                {
                    drawingMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                }
                else
                {
                    drawingMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
                }
                // The gradient rectangle runs from the bitmap origin to the cell's right and
                // bottom, so the colours a cell shows depend on where it sits on the page, not
                // only on its size.
                System.Drawing.Drawing2D.LinearGradientBrush myBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, Convert.ToInt32(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].right), Convert.ToInt32(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].bottom)), ConfigData.photoBackgroundColor1, ConfigData.photoBackgroundColor2, drawingMode);
                myGraphics.FillPath(myBrush, myPath);
                myBrush.Dispose();
            } //if (ConfigData.photoBackgroundColorType == 0)

            // Draw Photo
            if (ConfigData.photo[photoContainerIndex].image != null)
            {
                // Clipping to the outline keeps the photo inside the cell's straight or rounded
                // shape.
                myGraphics.SetClip(myPath);

                // High quality rebuilds scaledBitmap from the original image with antialiasing.
                // Otherwise the last scaledBitmap is reused, so redrawScaledBitmap or
                // redrawScaledBitmapForZoom must have run since the photo was loaded.
                if (highQuality)
                {
                    if (ConfigData.photo[photoContainerIndex].scaledBitmap != null)
                    {
                        ConfigData.photo[photoContainerIndex].scaledBitmap.Dispose();
                    }
                    ConfigData.photo[photoContainerIndex].scaledBitmap = new Bitmap(Convert.ToInt32(ConfigData.photo[photoContainerIndex].scaleWidth), Convert.ToInt32(ConfigData.photo[photoContainerIndex].scaleHeight));
                    System.Drawing.Graphics graphicsTemp = Graphics.FromImage(ConfigData.photo[photoContainerIndex].scaledBitmap);
                    graphicsTemp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    graphicsTemp.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    graphicsTemp.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    graphicsTemp.DrawImage(ConfigData.photo[photoContainerIndex].image, 0, 0, Convert.ToSingle(ConfigData.photo[photoContainerIndex].scaleWidth), Convert.ToSingle(ConfigData.photo[photoContainerIndex].scaleHeight));
                    graphicsTemp.Dispose();
                }

                double xTemp;
                double yTemp;

                // photo.position is relative to the cell's top-left, in the picture's own units.
                // On screen position and size are multiplied by ConfigData.scale, while export
                // draws both at their own size. Example on screen: position (-40, 20), scale 0.5,
                // cell left 100 gives X = 100 - 20 = 80.
                if (imageExport == ImageExportData.ieNone)
                {
                    xTemp = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].left + ConfigData.photo[photoContainerIndex].position.X * ConfigData.scale;
                    yTemp = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].top + ConfigData.photo[photoContainerIndex].position.Y * ConfigData.scale;
                    myGraphics.DrawImage(ConfigData.photo[photoContainerIndex].scaledBitmap, Convert.ToSingle(xTemp), Convert.ToSingle(yTemp), Convert.ToSingle(ConfigData.photo[photoContainerIndex].scaleWidth * ConfigData.scale), Convert.ToSingle(ConfigData.photo[photoContainerIndex].scaleHeight * ConfigData.scale));
                }
                else
                {
                    xTemp = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].left + ConfigData.photo[photoContainerIndex].position.X;
                    yTemp = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].top + ConfigData.photo[photoContainerIndex].position.Y;
                    // Export draws scaledBitmap at its own size, scaleWidth x scaleHeight in
                    // picture units, which here are page pixels.
                    myGraphics.DrawImage(ConfigData.photo[photoContainerIndex].scaledBitmap, Convert.ToSingle(xTemp), Convert.ToSingle(yTemp));
                }
                myGraphics.ResetClip();
            } // if (ConfigData.photo[photoContainerIndex].image != null)
            myPath.Dispose();
            myGraphics.Dispose();
        } //private void drawLayout(int frameIndex, int photoContainerIndex, ImageExportData imageExport, bool redrawShadow, bool highQuality)

        /// <summary>
        /// Builds a closed outline with one arc per corner. Each pair of consecutive edges, and
        /// finally the last edge with edge 0, goes through createInsideCircleInTwoLines, which
        /// returns the top-left of a radius-sized square plus the arc's start and sweep. AddArc
        /// draws inside that square, so the arc's own radius is radius / 2. GraphicsPath links each
        /// arc to the next with a straight line along the edge. Consecutive edges from
        /// constructLineData always share a point, so the shared-point check passes.
        /// </summary>
        private void drawRoundTriangle(int frameIndex, int photoContainerIndex, ref System.Drawing.Drawing2D.GraphicsPath myPath, double radius)
        {
            double angle1 = 0;
            int i;
            PointF p0;
            double startAngle;
            double crossAngle;

            p0 = new PointF();
            startAngle = 0;
            crossAngle = 0;

            myPath.StartFigure();
            for (i = 0; i < ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line.GetLength(0) - 1; i++)
            {
                this.createInsideCircleInTwoLines(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i], ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i + 1], radius, ref angle1, ref p0, ref startAngle, ref crossAngle);
                myPath.AddArc(Convert.ToSingle(p0.X), Convert.ToSingle(p0.Y), Convert.ToSingle(radius), Convert.ToSingle(radius), Convert.ToSingle(startAngle), Convert.ToSingle(crossAngle));

            }
            // Closing corner, at vertex 0, between the last edge and edge 0.
            this.createInsideCircleInTwoLines(ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[i], ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].line[0], radius, ref angle1, ref p0, ref startAngle, ref crossAngle);
            myPath.AddArc(Convert.ToSingle(p0.X), Convert.ToSingle(p0.Y), Convert.ToSingle(radius), Convert.ToSingle(radius), Convert.ToSingle(startAngle), Convert.ToSingle(crossAngle));
            myPath.CloseAllFigures();
        }

        /// <summary>
        /// Fits a circle of radius / 2 into the corner where line1 ends and line2 starts. It
        /// returns, through the refs, the top-left of the circle's square (circleCenter), the arc's
        /// start and sweep, and, in the right-angle and axis-aligned-edge cases, the corner angle.
        /// GDI+ angles are in degrees, measured clockwise from the positive X axis, since Y grows
        /// downward. The sweep is 180 minus the corner angle, so the arc runs between the two
        /// points where the circle touches the edges. Edges that do not meet return false and leave
        /// every ref unchanged.
        /// </summary>
        private bool createInsideCircleInTwoLines(LineData line1, LineData line2, double radius, ref double angle, ref PointF circleCenter, ref double crossStartAngle, ref double crossEndAngle)
        {
            /*
             *      A
             *   a     b
             *      c
             */
            //  point2 = b, point1 = c, point3 = a
            //  angle between two lines break points = c
            //  angle1 = 90;
            // InsideCircleCenter is on the angle collector line between c and 90degree angle 
            if ((line1.point2.X != line2.point1.X) | (line1.point2.Y != line2.point1.Y))
            {
                return false;
            }
            //circle's center to break point distance = h
            PointF breakPoint = line1.point2;
            PointF line1CenterPoint = line1.point1;
            PointF line2CenterPoint = line2.point2;
            // h is the radius of the fitted circle, because the square passed to AddArc has side
            // radius.
            double h = radius / 2;
             
            bool mRight = false;
            // One edge vertical and the other horizontal make a right-angled corner, whose square
            // has one corner on the break point.
            if (((line1.isVertical == true) && (line2.isHorizontal == true)) || ((line1.isHorizontal == true) && (line2.isVertical == true)))
            {
                mRight = true;
            }
            if (mRight == true)
            {
                bool setLeftTop = false;
                bool setLeftBottom = false;
                bool setRightTop = false;
                bool setRightBottom = false;

                angle = 90;
                // The square's vertical side follows the vertical edge's far end and its
                // horizontal side follows the horizontal edge's far end. Below or right of the
                // break keeps the break's coordinate; above or left moves it back by radius.
                // setLeftTop and setLeftBottom record the vertical choice, setRightTop and
                // setRightBottom the horizontal one.
                if (line1.isVertical == true)
                {
                    if (breakPoint.Y < line1.point1.Y)
                    {
                        setLeftTop = true;
                        circleCenter.Y = breakPoint.Y;
                    }
                    else
                    {
                        setLeftBottom = true;
                        circleCenter.Y = Convert.ToSingle(breakPoint.Y - radius);
                    }

                    if (breakPoint.X < line2.point2.X)
                    {
                        setRightTop = true;
                        circleCenter.X = breakPoint.X;
                    }
                    else
                    {
                        setRightBottom = true;
                        circleCenter.X = Convert.ToSingle(breakPoint.X - radius);
                    }
                }
                else
                {
                    if (breakPoint.Y < line2.point2.Y)
                    {
                        setLeftTop = true;
                        circleCenter.Y = breakPoint.Y;
                    }
                    else
                    {
                        setLeftBottom = true;
                        circleCenter.Y = Convert.ToSingle(breakPoint.Y - radius);
                    }

                    if (breakPoint.X < line1.point1.X)
                    {
                        setRightTop = true;
                        circleCenter.X = breakPoint.X;
                    }
                    else
                    {
                        setRightBottom = true;
                        circleCenter.X = Convert.ToSingle(breakPoint.X - radius);
                    }
                } //if (line1.isVertical == true)

                // A quarter turn, starting by the square's corner: 180 for a top-left corner, 270
                // top-right, 0 bottom-right, 90 bottom-left. Example: break (0, 0), line1 coming
                // up from (0, 50) and line2 going to (50, 0) put the square at (0, 0) and the arc
                // from 180 through 270.
                crossEndAngle = 90;
                if ((setRightTop == true) && (setLeftTop == true))
                {
                    crossStartAngle = 180;
                }
                else if ((setRightBottom == true) && (setLeftTop == true))
                {
                    crossStartAngle = 270;
                }
                else if ((setRightBottom == true) && (setLeftBottom == true))
                {
                    crossStartAngle = 0;
                }
                else if ((setRightTop == true) && (setLeftBottom == true))
                {
                    crossStartAngle = 90;
                }
            }
            else
            {
                // line1 vertical, line2 slanted. The corner angle comes from a right triangle with
                // the vertical edge as one leg and, as the other, the horizontal run from line1's
                // far end to line2, so tan(angle) = run / line1.length.
                if (line1.isVertical == true)
                {
                    // line1 vertical
                    LineData newL = new LineData();
                    double x;
                    double y;
                    double f;

                    y = line1.point1.Y;
                    // X where line2 (y = m x + c) reaches the height of line1's far end.
                    x = (y - line2.c) / line2.m;
                    newL.point1 = line1.point1;
                    newL.point2.X = Convert.ToSingle(x);
                    newL.point2.Y = Convert.ToSingle(y);
                    this.calculateLineVars(ref newL);
                    f = newL.length / line1.length;
                    // Example: line1 from (0, 100) to (0, 0) and line2 from (0, 0) to (100, 100)
                    // give a run of 100 and line1.length 100, so angle = atan(1) = 45.
                    angle = Math.Atan(f) * 180 / PI;

                    // angle calculation to circle center position
                    if (line1.point1.X > line2.point2.X)
                    {
                        // The square lies on the side of the vertical edge that line2 heads to.
                        circleCenter.X = Convert.ToSingle(breakPoint.X - radius);
                    }
                    else
                    {
                        circleCenter.X = breakPoint.X;
                    }
                    // The circle's centre lies h / tan(angle / 2) from the corner along the
                    // vertical edge, toward line1's far end, and the square's top is h above the
                    // centre.
                    if (breakPoint.Y > line1.point1.Y)
                    {
                        circleCenter.Y = Convert.ToSingle(breakPoint.Y - (h / Math.Tan(((angle / 2) * PI) / 180)) - h);
                    }
                    else
                    {
                        // Example above with h 10: 0 + 10 / tan(22.5) - 10 = 24.14 - 10 = 14.14.
                        circleCenter.Y = Convert.ToSingle(breakPoint.Y + (h / Math.Tan(((angle / 2) * PI) / 180)) - h);
                    }

                    // angle calculation to circle cross angle
                    if (breakPoint.X > line2.point2.X)
                    {
                        if (breakPoint.Y > line1.point1.Y)
                        {
                            crossStartAngle = 0;
                            crossEndAngle = 90 + (90 - angle);
                        }
                        else
                        {
                            crossStartAngle = 0 - (90 + (90 - angle));
                            crossEndAngle = 90 + (90 - angle);
                        }
                    }
                    else
                    {
                        if (breakPoint.Y > line1.point1.Y)
                        {
                            crossStartAngle = 180 - (90 + (90 - angle));
                            crossEndAngle = 90 + (90 - angle);
                        }
                        else
                        {
                            crossStartAngle = 180;
                            crossEndAngle = 90 + (90 - angle);
                        }
                    }
                }
                else if (line2.isVertical == true)
                {
                    // line2 vertical
                    LineData newL = new LineData();
                    double x;
                    double y;
                    double f;

                    // line2 vertical, line1 slanted: the same method, with the vertical leg and
                    // the run taken at line2's far end.
                    y = line2.point2.Y;
                    x = (y - line1.c) / line1.m;
                    newL.point1 = line2.point2;
                    newL.point2.X = Convert.ToSingle(x);
                    newL.point2.Y = Convert.ToSingle(y);
                    this.calculateLineVars(ref newL);
                    f = newL.length / line2.length;
                    angle = Math.Atan(f) * 180 / PI;

                    // angle calculation to circle center position
                    if (line2.point2.X > line1.point1.X)
                    {
                        circleCenter.X = Convert.ToSingle(breakPoint.X - radius);
                    }
                    else
                    {
                        circleCenter.X = breakPoint.X;
                    }
                    if (breakPoint.Y > line2.point2.Y)
                    {
                        circleCenter.Y = Convert.ToSingle(breakPoint.Y - (h / Math.Tan(((angle / 2) * PI) / 180)) - h);
                    }
                    else
                    {
                        circleCenter.Y = Convert.ToSingle(breakPoint.Y + (h / Math.Tan(((angle / 2) * PI) / 180)) - h);
                    }
                    
                    // angle calcuation to circle cross angle
                    if (breakPoint.X > line1.point1.X)
                    {
                        if (breakPoint.Y > line2.point2.Y)
                        {
                            crossStartAngle = 0;
                            crossEndAngle = 90 + (90 - angle);
                        }
                        else
                        {
                            crossStartAngle = 360 - (90 + (90 - angle));
                            crossEndAngle = 90 + (90 - angle);
                        }
                    }
                    else
                    {
                        if (breakPoint.Y > line2.point2.Y)
                        {
                            crossStartAngle = 180 - (90 + (90 - angle));
                            crossEndAngle = 90 + (90 - angle);
                        }
                        else
                        {
                            crossStartAngle = 180;
                            crossEndAngle = 90 + (90 - angle);
                        }
                    }
                }
                else if (line1.isHorizontal == true)
                {
                    // line1 horizontal

                    LineData newL = new LineData();
                    double x;
                    double y;
                    double f;

                    // line1 horizontal, line2 slanted. The leg is now the vertical drop from
                    // line1's far end to line2, so tan(angle) = drop / line1.length, and the
                    // centre is placed along X instead of Y.
                    x = line1.point1.X;
                    y = line2.m * x + line2.c;
                    newL.point1 = line1.point1;
                    newL.point2.X = Convert.ToSingle(x);
                    newL.point2.Y = Convert.ToSingle(y);
                    this.calculateLineVars(ref newL);
                    f = newL.length / line1.length;
                    angle = Math.Atan(f) * 180 / PI;

                    // angle calculation to circle center position
                    if (line1.point1.Y > line2.point2.Y)
                    {
                        circleCenter.Y = Convert.ToSingle(breakPoint.Y - radius);
                    }
                    else
                    {
                        circleCenter.Y = breakPoint.Y;
                    }
                    // The centre lies h / tan(angle / 2) from the corner along the horizontal
                    // edge, toward line1's far end, and the square's left is h before it.
                    if (breakPoint.X > line1.point1.X)
                    {
                        circleCenter.X = Convert.ToSingle(breakPoint.X - (h / Math.Tan(((angle / 2) * PI) / 180)) - h);
                    }
                    else
                    {
                        circleCenter.X = Convert.ToSingle(breakPoint.X + (h / Math.Tan(((angle / 2) * PI) / 180)) - h);
                    }

                    // angle calculation to circle cross angle
                    if (breakPoint.Y > line2.point2.Y)
                    {
                        if (breakPoint.X > line1.point1.X)
                        {
                            crossStartAngle = 90 - (90 + (90 - angle)); 
                            crossEndAngle = 90 + (90 - angle);
                        }
                        else
                        {
                            crossStartAngle = 90;
                            crossEndAngle = 90 + (90 - angle);
                        }
                    }
                    else
                    {
                        if (breakPoint.X > line1.point1.X)
                        {
                            crossStartAngle = 270;
                            crossEndAngle = 90 + (90 - angle);
                        }
                        else
                        {
                            crossStartAngle = 270 - (90 + (90 - angle));
                            crossEndAngle = 90 + (90 - angle);
                        }
                    }
                }
                else if (line2.isHorizontal == true)
                {
                    // line2 horizontal
                    LineData newL = new LineData();
                    double x;
                    double y;
                    double f;

                    // line2 horizontal, line1 slanted: the mirror of the case above, with line2
                    // giving the leg.
                    x = line2.point2.X;
                    y = line1.m * x + line1.c;
                    newL.point1 = line2.point2;
                    newL.point2.X = Convert.ToSingle(x);
                    newL.point2.Y = Convert.ToSingle(y);
                    this.calculateLineVars(ref newL);
                    f = newL.length / line2.length;
                    angle = Math.Atan(f) * 180 / PI;

                    // angle calculation to circle center position
                    if (line2.point2.Y > line1.point1.Y)
                    {
                        circleCenter.Y = Convert.ToSingle(breakPoint.Y - radius);
                    }
                    else
                    {
                        circleCenter.Y = breakPoint.Y;
                    }
                    if (breakPoint.X > line2.point2.X)
                    {
                        circleCenter.X = Convert.ToSingle(breakPoint.X - (h / Math.Tan(((angle / 2) * PI) / 180)) - h);
                    }
                    else
                    {
                        circleCenter.X = Convert.ToSingle(breakPoint.X + (h / Math.Tan(((angle / 2) * PI) / 180)) - h);
                    }

                    // angle calculation to circle cross angle
                    if (breakPoint.Y > line1.point1.Y)
                    {
                        if (breakPoint.X > line2.point2.X)
                        {
                            crossStartAngle = 90 - (90 + (90 - angle)); 
                            crossEndAngle = 90 + (90 - angle);
                        }
                        else
                        {
                            crossStartAngle = 90;
                            crossEndAngle = 90 + (90 - angle);
                        }
                    }
                    else
                    {
                        if (breakPoint.X > line2.point2.X)
                        {
                            crossStartAngle = 270;
                            crossEndAngle = 90 + (90 - angle);
                        }
                        else
                        {
                            crossStartAngle = 270 - (90 + (90 - angle));
                            crossEndAngle = 90 + (90 - angle);
                        }
                    }
                }
                else
                {
                    // circle center = breakPoint - h
                    // angle is angle of two lines correlation Y axis.
                    double verticalAngle;
                    
                    // Neither edge is axis-aligned. verticalAngle, line1's angle to the vertical,
                    // comes from line1's slope alone, so both edges are treated as mirror images
                    // about the axis through the break. The four cases read the corner's
                    // direction: both far ends below the break means it points up, both above
                    // means down, both left means it points right, and both right means left. The
                    // centre stays on the axis through the break, so one coordinate is simply the
                    // break minus h. The sweep is 2 * (90 - verticalAngle).
                    // If none of the cases holds, every ref value keeps what the previous corner
                    // left.
                    verticalAngle = 90 - Math.Abs(Math.Atan(line1.m) * 180 / PI);
                    // Example: line1.m = 2 gives atan 63.43, so verticalAngle is 26.57 and the
                    // sweep 126.87. With h 10 the centre sits 10 / sin(26.57) = 22.36 from the
                    // break along the axis.
                    if ((line1.point1.Y > breakPoint.Y) && (line2.point2.Y > breakPoint.Y))
                    {
                        circleCenter.Y = Convert.ToSingle(breakPoint.Y + (h / Math.Abs(Math.Sin((verticalAngle * PI) / 180))) - h);
                        circleCenter.X = Convert.ToSingle(breakPoint.X - h);
                        crossStartAngle = 180 + verticalAngle;
                        crossEndAngle = 2 * (90 - verticalAngle);
                    }
                    else if ((line1.point1.Y < breakPoint.Y) && (line2.point2.Y < breakPoint.Y))
                    {
                        circleCenter.Y = Convert.ToSingle(breakPoint.Y - (h / Math.Abs(Math.Sin((verticalAngle * PI) / 180))) - h);
                        circleCenter.X = Convert.ToSingle(breakPoint.X - h);
                        crossStartAngle = verticalAngle;
                        crossEndAngle = 2 * (90 - verticalAngle);
                    }
                    else if ((line1.point1.X < breakPoint.X) && (line2.point2.X < breakPoint.X))
                    {
                        circleCenter.X = Convert.ToSingle(breakPoint.X - (h / Math.Abs(Math.Sin(((90 - verticalAngle) * PI) / 180))) - h);
                        circleCenter.Y = Convert.ToSingle(breakPoint.Y - h);
                        crossStartAngle = 270 + verticalAngle;
                        crossEndAngle = 2 * (90 - verticalAngle);
                    }
                    else if ((line1.point1.X > breakPoint.X) && (line2.point2.X > breakPoint.X))
                    {
                        circleCenter.X = Convert.ToSingle(breakPoint.X + (h / Math.Abs(Math.Sin(((90 - verticalAngle) * PI) / 180))) - h);
                        circleCenter.Y = Convert.ToSingle(breakPoint.Y - h);
                        crossStartAngle = 90 + verticalAngle;
                        crossEndAngle = 2 * (90 - verticalAngle);
                    }
                }
            }//if(mRight == true)

            // True once the shared-point check has passed, whether or not a case assigned the ref
            // values.
            return true;
        }

        /// <summary>
        /// Caption box height at page scale: the height of one measured line in the configured
        /// font, sized in pixels, times numOfLine + 1. Example: a 20 px line and 2 lines give 60.
        /// </summary>
        private double getPhotoDescriptionBoxHeight()
        {
            PointF origin = new PointF(0, 0);
            StringFormat drawformat = new StringFormat();
            drawformat.Alignment = StringAlignment.Center;
            FontFamily fontFamily1 = new FontFamily(ConfigData.fontName);
            Font myFont = new Font(fontFamily1, Convert.ToSingle(ConfigData.fontSize), FontStyle.Regular, GraphicsUnit.Pixel);
            // A Graphics for the desktop window (handle zero) lets text be measured without a
            // form.
            Graphics formGraphics = Graphics.FromHwnd(System.IntPtr.Zero);
            SizeF lineSize = formGraphics.MeasureString("TMB", myFont, origin, drawformat);
            fontFamily1.Dispose();
            myFont.Dispose();
            formGraphics.Dispose();

            return (lineSize.Height * (ConfigData.numOfLine + 1));
        } //private double getPhotoDescriptionBoxHeight()

        /// <summary>
        /// Size of text in the configured regular font at page scale, measured the same way;
        /// drawDescriptionBox uses it to align each caption line.
        /// </summary>
        private SizeF getTextSize(string text)
        {
            PointF origin = new PointF(0, 0);
            StringFormat drawformat = new StringFormat();
            drawformat.Alignment = StringAlignment.Center;
            FontFamily fontFamily1 = new FontFamily(ConfigData.fontName);
            Font myFont = new Font(fontFamily1, Convert.ToSingle(ConfigData.fontSize), FontStyle.Regular, GraphicsUnit.Pixel);
            Graphics formGraphics = Graphics.FromHwnd(System.IntPtr.Zero);
            SizeF textSize = formGraphics.MeasureString(text, myFont, origin, drawformat);
            fontFamily1.Dispose();
            myFont.Dispose();
            formGraphics.Dispose();

            return textSize;
        }

        /// <summary>
        /// X where the line through point1 and point2 reaches height y, or -1 when that line is
        /// horizontal. Example: (0, 0) and (10, 20) at y 10 give 5.
        /// </summary>
        private double findXVal(int y, PointF point1, PointF point2)
        {
            if (point2.Y - point1.Y == 0)
            {
                return -1;
            }
            double x = (y - point1.Y) * (point2.X - point1.X) / (point2.Y - point1.Y) + point1.X;
            return x;
        } //private double findXVal(int y, PointF point1, PointF point2)

        /// <summary>
        /// Y where the line through point1 and point2 reaches x, or -1 when that line is vertical.
        /// Example: (0, 0) and (10, 20) at x 4 give 8.
        /// </summary>
        private double findYVal(int x, PointF point1, PointF point2)
        {
            if (point2.X - point1.X == 0)
            {
                return -1;
            }
            double y = (x - point1.X) * (point2.Y - point1.Y) / (point2.X - point1.X) + point1.Y;
            return y;
        } //private double findYVal(int x, PointF point1, PointF point2)

        /// <summary>
        /// Index of the first cell in the frame that contains pointerPos, or -1. For each edge it
        /// finds where the vertical and horizontal lines through the pointer cross it, and marks an
        /// edge crossing above, below, left or right of the pointer. A point counts as inside only
        /// when all four sides are found. ignoreTriangle skips three-point cells, as the gap tests
        /// in MouseMove ask.
        /// </summary>
        private int pointerInsideFrame(int frameIndex, Point pointerPos, bool ignoreTriangle)
        {
            int i;

            for (i = 0; i < ConfigData.frame[frameIndex].photoContainer.GetLength(0); i++)
            {
                if (ignoreTriangle & (ConfigData.frame[frameIndex].photoContainer[i].point.GetLength(0) == 3))
                {
                    // Triangle
                    continue;
                }
                // The four side flags and found are reset for each cell.
                int found = 0;
                bool Xtop = false;
                bool Xbottom = false;
                bool Ylft = false;
                bool Yrgt = false;
                int j;

                // Example: rectangle (10, 10)-(110, 60) and pointer (50, 30). The top edge meets
                // the pointer's column at Y 10 (above) and the bottom edge at 60 (below); the left
                // edge meets its row at X 10 and the right edge at 110, so found reaches 4.
                for (j = 0; j < ConfigData.frame[frameIndex].photoContainer[i].point.GetLength(0) - 1; j++)
                {
                    PointF line1 = ConfigData.frame[frameIndex].photoContainer[i].point[j];
                    PointF line2 = ConfigData.frame[frameIndex].photoContainer[i].point[j + 1];
                    double YPos = this.findYVal(pointerPos.X, line1, line2);
                    double XPos = this.findXVal(pointerPos.Y, line1, line2);
                    PointF pointerPos2 = new PointF();

                    pointerPos2.X = pointerPos.X;
                    pointerPos2.Y = Convert.ToSingle(YPos);
                    // findInLine accepts the crossing when it lies within the edge's Y range or
                    // its X range.
                    if (this.findInLine(pointerPos2, line1, line2) == true)
                    {
                        if ((YPos < pointerPos.Y) && (Xtop == false))
                        {
                            Xtop = true;
                            found += 1;
                        }
                        else if ((YPos > pointerPos.Y) && (Xbottom == false))
                        {
                            Xbottom = true;
                            found += 1;
                        }
                    }
                    pointerPos2.X = Convert.ToSingle(XPos);
                    pointerPos2.Y = pointerPos.Y;
                    if (this.findInLine(pointerPos2, line1, line2) == true)
                    {
                        if ((XPos < pointerPos.X) && (Ylft == false))
                        {
                            Ylft = true;
                            found += 1;
                        }
                        else if ((XPos > pointerPos.X) && (Yrgt == false))
                        {
                            Yrgt = true;
                            found += 1;
                        }
                    }
                } //for(j = 0; j < ConfigData.frame[frameIndex].photoContainer[i].point.GetLength(0) - 1; j++)
                // Closing edge from the last vertex back to vertex 0, tested the same way.
                PointF line3 = ConfigData.frame[frameIndex].photoContainer[i].point[ConfigData.frame[frameIndex].photoContainer[i].point.GetLength(0) - 1];
                PointF line4 = ConfigData.frame[frameIndex].photoContainer[i].point[0];
                double YPos1 = this.findYVal(pointerPos.X, line3, line4);
                double XPos1 = this.findXVal(pointerPos.Y, line3, line4);
                PointF pointerPos1 = new PointF();

                pointerPos1.X = pointerPos.X;
                pointerPos1.Y = Convert.ToSingle(YPos1);
                if (this.findInLine(pointerPos1, line3, line4) == true)
                {
                    if ((YPos1 < pointerPos.Y) && (Xtop == false))
                    {
                        Xtop = true;
                        found += 1;
                    }
                    else if ((YPos1 > pointerPos.Y) && (Xbottom == false))
                    {
                        Xbottom = true;
                        found += 1;
                    }
                }
                pointerPos1.X = Convert.ToSingle(XPos1);
                pointerPos1.Y = pointerPos.Y;
                if (this.findInLine(pointerPos1, line3, line4) == true)
                {
                    if ((XPos1 < pointerPos.X) && (Ylft == false))
                    {
                        Ylft = true;
                        found += 1;
                    }
                    else if ((XPos1 > pointerPos.X) && (Yrgt == false))
                    {
                        Yrgt = true;
                        found += 1;
                    }
                }
                // Each side flag counts once, so found is at most 4.
                if (found == 4)
                {
                    return i;
                }

            } //for (i = 0; i < ConfigData.frame[frameIndex].photoContainer.GetLength(0); i++)

            return -1;
        } //private int pointerInsideFrame(int frameIndex, Point pointerPos, bool ignoreTriangle)

        /// <summary>
        /// True when pointerPos lies between the segment's ends in Y, or between them in X, ends
        /// included. Example: for (0, 0)-(10, 20), the point (5, 10) gives true and (12, 24) false.
        /// </summary>
        private bool findInLine(PointF pointerPos, PointF point1, PointF point2)
        {
            if (point1.Y < point2.Y)
            {
                if ((pointerPos.Y >= point1.Y) && (pointerPos.Y <= point2.Y))
                {
                    return true;
                }
            }
            else
            {
                if ((pointerPos.Y >= point2.Y) && (pointerPos.Y <= point1.Y))
                {
                    return true;
                }
            }
            if (point1.X < point2.X)
            {
                if ((pointerPos.X >= point1.X) && (pointerPos.X <= point2.X))
                {
                    return true;
                }
            }
            else
            {
                if ((pointerPos.X >= point2.X) && (pointerPos.X <= point1.X))
                {
                    return true;
                }
            }
            return false;
        } //private bool findInLine(PointF pointerPos, PointF point1, PointF point2)

        /// <summary>
        /// Scales the cell's photo to fit along the cell's shorter side, never above 100%, centres
        /// it on the cell's centre point, redraws quickly and arms the timer for a high-quality
        /// redraw. Sizes are in picture units: the cell's pixel size divided by ConfigData.scale.
        /// The photo's image must be loaded.
        /// </summary>
        private void sizeToFitImage(int frameIndex, int photoContainerIndex, bool redrawImage)
        {
            // Stops a pending high-quality tick so it cannot fire with the old scale.
            this.timer1.Enabled = false;
            double panelWidth = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].width / ConfigData.scale;
            double panelHeight = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].height / ConfigData.scale;

            // Example: a 200 x 300 px cell at scale 0.5 is 400 x 600 units. A 1600 x 1200 image is
            // wider than 400, so it gets scale 0.25 and size 400 x 300.
            if (panelWidth < panelHeight)
            {
                if (Convert.ToDouble(ConfigData.photo[photoContainerIndex].image.Width) > panelWidth)
                {
                    ConfigData.photo[photoContainerIndex].scale = panelWidth / Convert.ToDouble(ConfigData.photo[photoContainerIndex].image.Width);
                    ConfigData.photo[photoContainerIndex].scaleWidth = panelWidth;
                    ConfigData.photo[photoContainerIndex].scaleHeight = Convert.ToDouble(ConfigData.photo[photoContainerIndex].image.Height) * ConfigData.photo[photoContainerIndex].scale;
                }
                else
                {
                    ConfigData.photo[photoContainerIndex].scale = 1;
                    ConfigData.photo[photoContainerIndex].scaleWidth = Convert.ToDouble(ConfigData.photo[photoContainerIndex].image.Width);
                    ConfigData.photo[photoContainerIndex].scaleHeight = Convert.ToDouble(ConfigData.photo[photoContainerIndex].image.Height);
                }
            }
            else
            {
                if (Convert.ToDouble(ConfigData.photo[photoContainerIndex].image.Height) > panelHeight)
                {
                    ConfigData.photo[photoContainerIndex].scale = panelHeight / Convert.ToDouble(ConfigData.photo[photoContainerIndex].image.Height);
                    ConfigData.photo[photoContainerIndex].scaleWidth = Convert.ToDouble(ConfigData.photo[photoContainerIndex].image.Width) * ConfigData.photo[photoContainerIndex].scale;
                    ConfigData.photo[photoContainerIndex].scaleHeight = panelHeight;
                }
                else
                {
                    ConfigData.photo[photoContainerIndex].scale = 1;
                    ConfigData.photo[photoContainerIndex].scaleWidth = Convert.ToDouble(ConfigData.photo[photoContainerIndex].image.Width);
                    ConfigData.photo[photoContainerIndex].scaleHeight = Convert.ToDouble(ConfigData.photo[photoContainerIndex].image.Height);
                }
            } //if (panelWidth < panelHeight)

            // Centring: the cell centre (100, 150) px at scale 0.5 is (200, 300) units, so the 400
            // x 300 example gets position (0, 150).
            double x = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].centerPoint.X / ConfigData.scale;
            double y = ConfigData.frame[frameIndex].photoContainer[photoContainerIndex].centerPoint.Y / ConfigData.scale;
            ConfigData.photo[photoContainerIndex].position.X = Convert.ToSingle(x - ConfigData.photo[photoContainerIndex].scaleWidth / 2);
            ConfigData.photo[photoContainerIndex].position.Y = Convert.ToSingle(y - ConfigData.photo[photoContainerIndex].scaleHeight / 2);

            // Quick rebuild now; the timer brings the high-quality redraw three ticks later.
            this.redrawScaledBitmap(photoContainerIndex);
            highQualityDelay = 3;
            timer1.Enabled = true;
        } //private void sizeToFitImage(int frameIndex, int photoContainerIndex, bool redrawImage)

        /// <summary>
        /// Rebuilds scaledBitmap from the original image at scaleWidth x scaleHeight with
        /// speed-oriented settings, then redraws the selected cell. It redraws
        /// selectedPhotoContainer, which every caller here also passes as photoContainerIndex.
        /// </summary>
        private void redrawScaledBitmap(int photoContainerIndex)
        {
            if (ConfigData.photo[photoContainerIndex].scaledBitmap != null)
            {
                ConfigData.photo[photoContainerIndex].scaledBitmap.Dispose();
            }
            // Convert.ToInt32 rounds half to even, so a photo 400.5 units wide gets a 400 px
            // bitmap.
            ConfigData.photo[photoContainerIndex].scaledBitmap = new Bitmap(Convert.ToInt32(ConfigData.photo[photoContainerIndex].scaleWidth), Convert.ToInt32(ConfigData.photo[photoContainerIndex].scaleHeight));
            System.Drawing.Graphics graphicsTemp = Graphics.FromImage(ConfigData.photo[photoContainerIndex].scaledBitmap);
            graphicsTemp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            graphicsTemp.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
            graphicsTemp.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;
            graphicsTemp.DrawImage(ConfigData.photo[photoContainerIndex].image, 0, 0, Convert.ToSingle(ConfigData.photo[photoContainerIndex].scaleWidth), Convert.ToSingle(ConfigData.photo[photoContainerIndex].scaleHeight));
            graphicsTemp.Dispose();

            this.drawContent(ConfigData.frameIndex, selectedPhotoContainer, ImageExportData.ieNone, false);
        } //private void redrawScaledBitmap(int photoContainerIndex)

        /// <summary>
        /// Resizes the existing scaledBitmap rather than the original image, which keeps repeated
        /// zoom steps quick; the timer's high-quality pass later rebuilds it from the original. The
        /// old bitmap is drawn into temp before it is disposed, so the order of these steps
        /// matters.
        /// </summary>
        private void redrawScaledBitmapForZoom(int photoContainerIndex)
        {
            Bitmap temp = new Bitmap(Convert.ToInt32(ConfigData.photo[photoContainerIndex].scaleWidth), Convert.ToInt32(ConfigData.photo[photoContainerIndex].scaleHeight));
            System.Drawing.Graphics graphicsTemp = Graphics.FromImage(temp);
            graphicsTemp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            graphicsTemp.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
            graphicsTemp.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;
            graphicsTemp.DrawImage(ConfigData.photo[photoContainerIndex].scaledBitmap, 0, 0, Convert.ToSingle(ConfigData.photo[photoContainerIndex].scaleWidth), Convert.ToSingle(ConfigData.photo[photoContainerIndex].scaleHeight));
            
            if (ConfigData.photo[photoContainerIndex].scaledBitmap != null)
            {
                ConfigData.photo[photoContainerIndex].scaledBitmap.Dispose();
            }
            ConfigData.photo[photoContainerIndex].scaledBitmap = new Bitmap(Convert.ToInt32(ConfigData.photo[photoContainerIndex].scaleWidth), Convert.ToInt32(ConfigData.photo[photoContainerIndex].scaleHeight));
            System.Drawing.Graphics graphicsTemp1 = Graphics.FromImage(ConfigData.photo[photoContainerIndex].scaledBitmap);
            graphicsTemp1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            graphicsTemp1.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
            graphicsTemp1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;
            // temp already has the new size, so it is copied 1:1.
            graphicsTemp1.DrawImage(temp, 0, 0);
            graphicsTemp1.Dispose();
            graphicsTemp.Dispose();
            temp.Dispose();

            this.drawContent(ConfigData.frameIndex, selectedPhotoContainer, ImageExportData.ieNone, false);
        } //private void redrawScaledBitmapForZoom(int photoContainerIndex)

        /// <summary>
        /// Collects the corners that lie on the two lines of the vertical gap between cells
        /// leftIndex and rightIndex and belong to cells running along that gap, into
        /// frameVerticalMoveLeftData and frameVerticalMoveRightData. Each side has a band, starting
        /// at its cell's top and bottom widened by spacing. A scan that meets a matching cell
        /// reaching past a band widens it and starts over. This repeats until a scan ends without
        /// widening (1) or 101 scans have run.
        /// </summary>
        private void analyzeVerticalPhotoContainerMove(int photoContainerLeftIndex, int photoContainerRightIndex)
        {
            double leftPos;
            double rightPos;
            double currentTopPosForRightIndex;
            double currentBottomPosForRightIndex;
            double currentTopPosForLeftIndex;
            double currentBottomPosForLeftIndex;

            // The gap's two lines: the left cell's right edge and the right cell's left edge.
            leftPos = ConfigData.frame[ConfigData.frameIndex].photoContainer[photoContainerLeftIndex].right;
            rightPos = ConfigData.frame[ConfigData.frameIndex].photoContainer[photoContainerRightIndex].left;
            currentTopPosForRightIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[photoContainerRightIndex].top - ConfigData.spacing;
            currentBottomPosForRightIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[photoContainerRightIndex].bottom + ConfigData.spacing;
            currentTopPosForLeftIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[photoContainerLeftIndex].top - ConfigData.spacing;
            currentBottomPosForLeftIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[photoContainerLeftIndex].bottom + ConfigData.spacing;
            int i = 0;

            while (true)
            {
                if (this._analyzeVerticalPhotoContainerMove(photoContainerLeftIndex, photoContainerRightIndex, leftPos, rightPos, ref currentTopPosForRightIndex, ref currentBottomPosForRightIndex, ref currentTopPosForLeftIndex, ref currentBottomPosForLeftIndex) == 1)
                {
                    break;
                }
                i++;
                // Gives up after 101 scans, even if the bands are still growing.
                if (i > 100)
                {
                    break;
                }
            }
        } //private void analyzeVerticalPhotoContainerMove(int photoContainerLeftIndex, int photoContainerRightIndex)

        /// <summary>
        /// One scan over every cell of the current frame. A corner on the left line counts if its
        /// cell's top or bottom lies in the right side's band. If that cell then reaches above or
        /// below the left band, the band is widened to it and 0 is returned, so the caller rescans.
        /// The right line works the same way with the bands swapped. The counts reset at the start,
        /// so only a scan that returns 1 leaves complete lists.
        /// </summary>
        private int _analyzeVerticalPhotoContainerMove(int photoContainerLeftIndex, int photoContainerRightIndex, double leftPos, double rightPos, ref double currentTopPosForRightIndex, ref double currentBottomPosForRightIndex, ref double currentTopPosForLeftIndex, ref double currentBottomPosForLeftIndex)
        {
            /*
             *        
             *   1   /
             *      /
             *   2 /
             *    /  3
             *   / 
             *  /
             *  4
             * 
             */
            int i;
            int j;

            frameVerticalMoveLeftDataCount = 0;
            frameVerticalMoveRightDataCount = 0;
            for (i = 0; i < ConfigData.frame[ConfigData.frameIndex].photoContainer.GetLength(0); i++)
            {
                for (j = 0; j < ConfigData.frame[ConfigData.frameIndex].photoContainer[i].point.GetLength(0); j++)
                {
                    // leftPos was copied from a float vertex, so converting it back gives the same
                    // float and the equality test is exact.
                    if (ConfigData.frame[ConfigData.frameIndex].photoContainer[i].point[j].X == Convert.ToSingle(leftPos))
                    {
                        // Example, spacing 5: left cell A spans 10 to 100 and right cell B 10 to
                        // 200, so the left band is 5-105 and the right 5-205. A second left cell C
                        // spanning 110 to 200 starts inside the right band, so the left band grows
                        // to 205 and the scan restarts. The next scan records the corners of A, C
                        // and B.
                        if (((ConfigData.frame[ConfigData.frameIndex].photoContainer[i].top >= currentTopPosForRightIndex) &&
                              (ConfigData.frame[ConfigData.frameIndex].photoContainer[i].top <= currentBottomPosForRightIndex)) ||
                             ((ConfigData.frame[ConfigData.frameIndex].photoContainer[i].bottom >= currentTopPosForRightIndex) &&
                              (ConfigData.frame[ConfigData.frameIndex].photoContainer[i].bottom <= currentBottomPosForRightIndex)))
                        {
                            if (currentTopPosForLeftIndex > ConfigData.frame[ConfigData.frameIndex].photoContainer[i].top - ConfigData.spacing)
                            {
                                currentTopPosForLeftIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[i].top - ConfigData.spacing;
                                return 0;
                            }
                            if (currentBottomPosForLeftIndex < ConfigData.frame[ConfigData.frameIndex].photoContainer[i].bottom + ConfigData.spacing)
                            {
                                currentBottomPosForLeftIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[i].bottom + ConfigData.spacing;
                                return 0;
                            }

                            frameVerticalMoveLeftData[frameVerticalMoveLeftDataCount].photoContainerIndex = i;
                            frameVerticalMoveLeftData[frameVerticalMoveLeftDataCount].PointIndex = j;
                            frameVerticalMoveLeftDataCount++;
                        }
                    }
                    else if (ConfigData.frame[ConfigData.frameIndex].photoContainer[i].point[j].X == Convert.ToSingle(rightPos))
                    {
                        if (((ConfigData.frame[ConfigData.frameIndex].photoContainer[i].top >= currentTopPosForLeftIndex) &&
                              (ConfigData.frame[ConfigData.frameIndex].photoContainer[i].top <= currentBottomPosForLeftIndex)) ||
                             ((ConfigData.frame[ConfigData.frameIndex].photoContainer[i].bottom >= currentTopPosForLeftIndex) &&
                              (ConfigData.frame[ConfigData.frameIndex].photoContainer[i].bottom <= currentBottomPosForLeftIndex)))
                        {
                            if (currentTopPosForRightIndex > ConfigData.frame[ConfigData.frameIndex].photoContainer[i].top - ConfigData.spacing)
                            {
                                currentTopPosForRightIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[i].top - ConfigData.spacing;
                                return 0;
                            }
                            if (currentBottomPosForRightIndex < ConfigData.frame[ConfigData.frameIndex].photoContainer[i].bottom + ConfigData.spacing)
                            {
                                currentBottomPosForRightIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[i].bottom + ConfigData.spacing;
                                return 0;
                            }

                            frameVerticalMoveRightData[frameVerticalMoveRightDataCount].photoContainerIndex = i;
                            frameVerticalMoveRightData[frameVerticalMoveRightDataCount].PointIndex = j;
                            frameVerticalMoveRightDataCount++;
                        }
                    }                    
                } //for(j = 0; j < ConfigData.frame[ConfigData.frameIndex].photoContainer[i].point.GetLength(0); j++)
            }// for(i = 0; i < ConfigData.frame[ConfigData.frameIndex].photoContainer.GetLength(0); i++)                
            return 1;
        } //private int _analyzeVerticalPhotoContainerMove(...)

        /// <summary>
        /// The same collection for the horizontal gap between an upper and a lower cell, with Y in
        /// place of X and left-right bands in place of top-bottom ones.
        /// </summary>
        private void analyzeHorizontalPhotoContainerMove(int photoContainerUpIndex, int photoContainerDownIndex)
        {            
            double upPos;
            double downPos;
            double currentLeftPosForUpIndex;
            double currentRightPosForUpIndex;
            double currentLeftPosForDownIndex;
            double currentRightPosForDownIndex;

            upPos = ConfigData.frame[ConfigData.frameIndex].photoContainer[photoContainerUpIndex].bottom;
            downPos = ConfigData.frame[ConfigData.frameIndex].photoContainer[photoContainerDownIndex].top;
            currentLeftPosForDownIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[photoContainerDownIndex].left - ConfigData.spacing;
            currentRightPosForDownIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[photoContainerDownIndex].right + ConfigData.spacing;
            currentLeftPosForUpIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[photoContainerUpIndex].left - ConfigData.spacing;
            currentRightPosForUpIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[photoContainerUpIndex].right + ConfigData.spacing;

            int i = 0;

            while (true)
            {
                if (this._analyzeHorizontalPhotoContainerMove(photoContainerUpIndex, photoContainerDownIndex, upPos, downPos, ref currentLeftPosForDownIndex, ref currentRightPosForDownIndex, ref currentLeftPosForUpIndex, ref currentRightPosForUpIndex) == 1)
                {
                    break;
                }
                i++;
                if (i > 100)
                {
                    break;
                }
            }
        } //private void analyzeHorizontalPhotoContainerMove(int photoContainerUpIndex, int photoContainerDownIndex)

        /// <summary>
        /// One scan, as in _analyzeVerticalPhotoContainerMove with the axes swapped. Corners on the
        /// upper cell's bottom line count against the lower side's band and widen the upper band;
        /// corners on the lower cell's top line do the reverse.
        /// </summary>
        private int _analyzeHorizontalPhotoContainerMove(int photoContainerUpIndex, int photoContainerDownIndex, double upPos, double downPos, ref double currentLeftPosForDownIndex, ref double currentRightPosForDownIndex, ref double currentLeftPosForUpIndex, ref double currentRightPosForUpIndex)
        {
            /*
             *        
             *   1   /
             *      /
             *   2 /
             *    /  3
             *   / 
             *  /
             *  4
             * 
             */
            int i;
            int j;

            frameHorizontalMoveUpDataCount = 0;
            frameHorizontalMoveDownDataCount = 0;
            for (i = 0; i < ConfigData.frame[ConfigData.frameIndex].photoContainer.GetLength(0); i++)
            {
                for (j = 0; j < ConfigData.frame[ConfigData.frameIndex].photoContainer[i].point.GetLength(0); j++)
                {
                    // upPos was copied from a float vertex, so the float comparison is exact.
                    if (ConfigData.frame[ConfigData.frameIndex].photoContainer[i].point[j].Y == Convert.ToSingle(upPos))
                    {
                        if (((ConfigData.frame[ConfigData.frameIndex].photoContainer[i].left >= currentLeftPosForDownIndex) &&
                              (ConfigData.frame[ConfigData.frameIndex].photoContainer[i].left <= currentRightPosForDownIndex)) ||
                             ((ConfigData.frame[ConfigData.frameIndex].photoContainer[i].right >= currentLeftPosForDownIndex) &&
                              (ConfigData.frame[ConfigData.frameIndex].photoContainer[i].right <= currentRightPosForDownIndex)))
                        {
                            if (currentLeftPosForUpIndex > ConfigData.frame[ConfigData.frameIndex].photoContainer[i].left - ConfigData.spacing)
                            {
                                currentLeftPosForUpIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[i].left - ConfigData.spacing;
                                return 0;
                            }
                            if(currentRightPosForUpIndex < ConfigData.frame[ConfigData.frameIndex].photoContainer[i].right + ConfigData.spacing)
                            {
                                currentRightPosForUpIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[i].right + ConfigData.spacing;
                                return 0;
                            }

                            frameHorizontalMoveUpData[frameHorizontalMoveUpDataCount].photoContainerIndex = i;
                            frameHorizontalMoveUpData[frameHorizontalMoveUpDataCount].PointIndex = j;
                            frameHorizontalMoveUpDataCount++;
                        }
                    }
                    else if (ConfigData.frame[ConfigData.frameIndex].photoContainer[i].point[j].Y == Convert.ToSingle(downPos))
                    {
                        if (((ConfigData.frame[ConfigData.frameIndex].photoContainer[i].left >= currentLeftPosForUpIndex) &&
                              (ConfigData.frame[ConfigData.frameIndex].photoContainer[i].left <= currentRightPosForUpIndex)) ||
                             ((ConfigData.frame[ConfigData.frameIndex].photoContainer[i].right >= currentLeftPosForUpIndex) &&
                              (ConfigData.frame[ConfigData.frameIndex].photoContainer[i].right <= currentRightPosForUpIndex)))
                        {
                            if (currentLeftPosForDownIndex > ConfigData.frame[ConfigData.frameIndex].photoContainer[i].left - ConfigData.spacing)
                            {
                                currentLeftPosForDownIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[i].left - ConfigData.spacing;
                                return 0;
                            }
                            if (currentRightPosForDownIndex < ConfigData.frame[ConfigData.frameIndex].photoContainer[i].right + ConfigData.spacing)
                            {
                                currentRightPosForDownIndex = ConfigData.frame[ConfigData.frameIndex].photoContainer[i].right + ConfigData.spacing;
                                return 0;
                            }

                            frameHorizontalMoveDownData[frameHorizontalMoveDownDataCount].photoContainerIndex = i;
                            frameHorizontalMoveDownData[frameHorizontalMoveDownDataCount].PointIndex = j;
                            frameHorizontalMoveDownDataCount++;
                        }
                    }
                } //for(j = 0; j < ConfigData.frame[ConfigData.frameIndex].photoContainer[i].point.GetLength(0); j++)
            }// for(i = 0; i < ConfigData.frame[ConfigData.frameIndex].photoContainer.GetLength(0); i++)                
            return 1;
        } //private int _analyzeHorizontalPhotoContainerMove(...)

        /// <summary>
        /// Replaces the photo of selectedPhotoContainer, not photoContainerIndex, which is not
        /// read. fileFormat is set for gif, jpg/jpeg, png, tif/tiff and bmp (which Set photo
        /// offers) and left as it was for any other extension.
        /// </summary>
        private void loadPhoto(int photoContainerIndex, string filePath)
        {
            // The old image is disposed first. Image.FromFile keeps its file open while the image
            // lives, so this also releases the previous file.
            if (ConfigData.photo[selectedPhotoContainer].image != null)
            {
                ConfigData.photo[selectedPhotoContainer].image.Dispose();
            }

            string ext = Path.GetExtension(filePath);
            if (String.Compare(ext, ".gif", true) == 0)
            {
                ConfigData.photo[selectedPhotoContainer].fileFormat = "gif";
            }
            if ((String.Compare(ext, ".jpg", true) == 0) || (String.Compare(ext, ".jpeg", true) == 0))
            {
                ConfigData.photo[selectedPhotoContainer].fileFormat = "jpg";
            }
            if (String.Compare(ext, ".png", true) == 0)
            {
                ConfigData.photo[selectedPhotoContainer].fileFormat = "png";
            }
            if ((String.Compare(ext, ".tif", true) == 0) || (String.Compare(ext, ".tiff", true) == 0))
            {
                ConfigData.photo[selectedPhotoContainer].fileFormat = "tiff";
            }
            if (String.Compare(ext, ".bmp", true) == 0)
            {
                ConfigData.photo[selectedPhotoContainer].fileFormat = "bmp";
            }
            // Loading resets the fit: sizeToFitImage sets scale, size and position and starts the
            // quick and high-quality redraws.
            ConfigData.photo[selectedPhotoContainer].image = System.Drawing.Image.FromFile(filePath);
            this.sizeToFitImage(ConfigData.frameIndex, selectedPhotoContainer, true);
        } //private void loadPhoto(int photoContainerIndex, string filePath)

        /// <summary>
        /// The progress bar runs from 0 to 100, and dummyLabel is hidden because only its
        /// coordinates are used. drawBackground must come before drawContent, which does nothing
        /// without a background.
        /// </summary>
        private void ContentForm_Load(object sender, EventArgs e)
        {
            progressBar1.Visible = false;
            progressBar1.Maximum = 100;
            progressBar1.Minimum = 0;
            dummyLabel.Visible = false;

            this.drawBackground(ImageExportData.ieNone);
            this.drawContent(ConfigData.frameIndex, -1, ImageExportData.ieNone, false);
        }		

        /// <summary>
        /// Copies mybitmap to the window; skipped while startDraw is false.
        /// </summary>
        private void ContentForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (startDraw != true)
            {
                return;
            }
            if (displayGraphics != null)
            {
                displayGraphics.Dispose();
            }
            // A fresh window Graphics each time; the previous one is disposed just above.
            displayGraphics = this.CreateGraphics();
            displayGraphics.DrawImage(mybitmap, 0, 0);
        }

        /// <summary>
        /// Renders the page at ConfigData's full size into exportBitmap and draws it on the printer
        /// page. It then rebuilds the screen background and content, because the export pass
        /// replaced backgroundBitmap with a page-size one.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            this.drawBackground(ImageExportData.iePrinter);
            this.drawContent(_index, -1, ImageExportData.iePrinter, true);
            // Nothing is printed when drawContent produced no export bitmap.
            if (exportBitmap == null)
            {
                return;
            }
            // Landscape: with the default prepend order, a point (x, y) is rotated to (-y, x) and
            // then moved by the paper height H, landing at (H - y, x). The paper-width by
            // paper-height rectangle drawn next therefore lies on a page H wide.
            if (printDocument1.DefaultPageSettings.Landscape == true)
            {
                e.Graphics.TranslateTransform(Convert.ToSingle(printDocument1.DefaultPageSettings.PaperSize.Height), 0);
                e.Graphics.RotateTransform(90);
            }
            // PaperSize is in hundredths of an inch, the default page unit of a printer Graphics,
            // so the image is stretched to the whole sheet.
            e.Graphics.DrawImage(exportBitmap, 0, 0, printDocument1.DefaultPageSettings.PaperSize.Width, printDocument1.DefaultPageSettings.PaperSize.Height);
            e.Graphics.ResetTransform();
            this.drawBackground(ImageExportData.ieNone);
            this.drawContent(_index, -1, ImageExportData.ieNone, false);
        } //private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)

        /// <summary>
        /// Frees the page-size bitmap once the print job ends.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (exportBitmap != null)
            {
                exportBitmap.Dispose();
            }
        } //private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)

        /// <summary>
        /// Drops are accepted only once the form is on screen.
        /// </summary>
        private void ContentForm_Shown(object sender, EventArgs e)
        {
            this.AllowDrop = true;
        }

        /// <summary>
        /// Picks the first dragged file with a gif, jpg, jpeg, png, tif or tiff extension (bmp is
        /// not accepted here) and the cell under the pointer, and allows a copy only when both
        /// exist. The pointer arrives in screen coordinates, hence PointToClient. DragDrop uses the
        /// file and cell left by the last call.
        /// </summary>
        private void ContentForm_DragOver(object sender, DragEventArgs e)
        {
            currentDropFile = "";
            string[] dropFiles = e.Data.GetData(DataFormats.FileDrop, false) as string[];
            bool founded = false;

            if (dropFiles != null)
            {
                foreach (string filename in dropFiles)
                {
                    string ext = Path.GetExtension(filename);
                    if ((String.Compare(ext, ".gif", true) == 0)
                        || (String.Compare(ext, ".jpg", true) == 0) || (String.Compare(ext, ".jpeg", true) == 0)
                        || (String.Compare(ext, ".png", true) == 0)
                        || (String.Compare(ext, ".tif", true) == 0) || (String.Compare(ext, ".tiff", true) == 0)
                        )
                    {
                        currentDropFile = filename;
                        founded = true;
                        break;
                    }
                }
            }
            Point pt = new Point();
            pt.X = e.X;
            pt.Y = e.Y;
            selectedPhotoContainer = this.pointerInsideFrame(ConfigData.frameIndex, this.PointToClient(pt), false);
            if ((founded == true) && (selectedPhotoContainer >= 0))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Loads the file DragOver chose into the cell DragOver hit; nothing happens when DragOver
        /// found no image file.
        /// </summary>
        private void ContentForm_DragDrop(object sender, DragEventArgs e)
        {
            if (currentDropFile != "")
            {
                this.loadPhoto(selectedPhotoContainer, currentDropFile);
            }
        }

        /// <summary>
        /// Counts highQualityDelay down once per 250 ms tick. At zero it stops itself and redraws
        /// the selected cell in high quality. Example: a delay of 2 redraws on the third tick,
        /// about 750 ms after the timer starts.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (highQualityDelay == 0)
            {
                timer1.Enabled = false;
                this.drawContent(ConfigData.frameIndex, selectedPhotoContainer, ImageExportData.ieNone, true);
            }
            else
            {
                highQualityDelay--;
            }
        } //private void timer1_Tick(object sender, EventArgs e)


        /// <summary>
        /// Any press closes the zoom slider. Over a gap between cells (flags set by MouseMove), a
        /// left press starts a divider drag and collects the corners to move, and any other press
        /// does nothing. Otherwise it selects the cell under the pointer for photo dragging (left
        /// button) or the context menu (right button).
        /// </summary>
        private void ContentForm_MouseDown(object sender, MouseEventArgs e)
        {
            Point pt;

            if (dynamicTrackBar != null)
            {
                dynamicTrackBar.Dispose();
                dynamicTrackBar = null;
            }
            // Divider dragging takes precedence over photo selection. Only the left button
            // starts the drag and collects corners.
            if (frameVerticalMoveAvailable == true)
            {
                // Records whether this press begins the drag; a right press clears the flag and
                // otherwise does nothing.
                startFrameVerticalMove = (e.Button == MouseButtons.Left);
                if (e.Button == MouseButtons.Left)
                {
                    startFrameVerticalMovePos.X = e.X;
                    startFrameVerticalMovePos.Y = e.Y;
                    // The corner lists must be complete before MouseMove starts moving them.
                    this.analyzeVerticalPhotoContainerMove(verticalFrameMoveLeftIndex, verticalFrameMoveRightIndex);
                }
                return;
            }
            else if (frameHorizontalMoveAvailable == true)
            {
                startFrameHorizontalMove = (e.Button == MouseButtons.Left);
                if (e.Button == MouseButtons.Left)
                {
                    startFrameHorizontalMovePos.X = e.X;
                    startFrameHorizontalMovePos.Y = e.Y;
                    this.analyzeHorizontalPhotoContainerMove(horizontalFrameMoveUpIndex, horizontalFrameMoveDownIndex);
                }
                return;
            }
            pt = new Point();
            pt.X = e.X;
            pt.Y = e.Y;
            // MouseEventArgs coordinates are already client coordinates, so no conversion is
            // needed here.
            selectedPhotoContainer = this.pointerInsideFrame(ConfigData.frameIndex, pt, false);
            if (selectedPhotoContainer < 0)
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                if (ConfigData.photo[selectedPhotoContainer].image != null)
                {
                    startPhotoDrag = true;
                    startDragPos.X = e.X;
                    startDragPos.Y = e.Y;
                    // oldImagePos and startDragPos anchor the pan that MouseMove computes.
                    oldImagePos.X = ConfigData.photo[selectedPhotoContainer].position.X;
                    oldImagePos.Y = ConfigData.photo[selectedPhotoContainer].position.Y;
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                if (ConfigData.photo[selectedPhotoContainer].image != null)
                {
                    // Photo actions are enabled only when the cell holds a photo; Set photo always
                    // stays enabled.
                    this.sizeToFitToolStripMenuItem.Enabled = true;
                    this.rotateLeftToolStripMenuItem.Enabled = true;
                    this.rotateRightToolStripMenuItem.Enabled = true;
                    this.zoomToolStripMenuItem.Enabled = true;
                }
                else
                {
                    this.sizeToFitToolStripMenuItem.Enabled = false;
                    this.rotateLeftToolStripMenuItem.Enabled = false;
                    this.rotateRightToolStripMenuItem.Enabled = false;
                    this.zoomToolStripMenuItem.Enabled = false;
                }
                // Cursor.Position is in screen coordinates, as ContextMenuStrip.Show(int, int)
                // expects.
                this.contextMenuStrip1.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
            }
        } //private void ContentForm_MouseDown(object sender, MouseEventArgs e)

        /// <summary>
        /// Loads the chosen file into selectedPhotoContainer, which the right press that opened the
        /// menu set.
        /// </summary>
        private void setphotoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Title = "Open Image";
            openFileDialog1.Filter = "All (*.gif;*.png;*.jpg;*.jpeg;*.bmp;*.tif;*.tiff;*.ico;*.emf;*.wmf)|*.gif;*.png;*.jpg;*.jpeg;*.bmp;*.tif;*.tiff|GIF Image (*.gif)|*.gif|Portable Network Graphics (*.png)|*.png|JPEG Image File (*.jpg)|*.jpg|JPEG Image File (*.jpeg)|*.jpeg|Bitmaps (*.bmp)|*.bmp|TIFF Images (*.tif)|*.tif|TIFF Images (*.tiff)|*.tiff";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.loadPhoto(selectedPhotoContainer, openFileDialog1.FileName);
            }
            openFileDialog1.Dispose();
        }

        /// <summary>
        /// While a photo pan or a gap drag is active, applies it and returns. Otherwise it tests
        /// whether the pointer is over a gap between two cells and sets the split cursor and move
        /// flags that MouseDown reads.
        /// </summary>
        private void ContentForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (startPhotoDrag == true)
            {
                // The new position is the position at press plus the pointer movement since the
                // press, turned from screen pixels into the picture's units.
                ConfigData.photo[selectedPhotoContainer].position.X = Convert.ToSingle(oldImagePos.X - (startDragPos.X - e.X) / ConfigData.scale);
                ConfigData.photo[selectedPhotoContainer].position.Y = Convert.ToSingle(oldImagePos.Y - (startDragPos.Y - e.Y) / ConfigData.scale);
                // Redraws only this cell, over the existing screen bitmap.
                this.drawContent(ConfigData.frameIndex, selectedPhotoContainer, ImageExportData.ieNone, false);
                return;
            }
            if (startFrameVerticalMove == true)
            {
                // Positive when the pointer has moved left since the last applied step.
                double fDistance = Convert.ToDouble(startFrameVerticalMovePos.X - e.X);
                bool pMove = true;
                int i;

                // Moving left narrows the cells on the left of the gap. The step is cut so none of
                // them drops below 50 px wide, and pMove notes the cut. width is the cell's widest
                // edge, its width for a rectangle. Example: a 60 px wide left cell and a 20 px
                // step give a step of 10.
                if (fDistance > 0)
                {
                    for (i = 0; i < frameVerticalMoveLeftDataCount; i++)
                    {
                        if (ConfigData.frame[ConfigData.frameIndex].photoContainer[frameVerticalMoveLeftData[i].photoContainerIndex].width - fDistance < 50)
                        {
                            fDistance = ConfigData.frame[ConfigData.frameIndex].photoContainer[frameVerticalMoveLeftData[i].photoContainerIndex].width - 50;
                            pMove = false;
                        }
                    }
                }
                else if (fDistance < 0)
                {
                    // Moving right narrows the cells on the right. fDistance is negative here, so
                    // width + fDistance is the new width.
                    for (i = 0; i < frameVerticalMoveRightDataCount; i++)
                    {
                        if (ConfigData.frame[ConfigData.frameIndex].photoContainer[frameVerticalMoveRightData[i].photoContainerIndex].width + fDistance < 50)
                        {
                            fDistance = 50 - ConfigData.frame[ConfigData.frameIndex].photoContainer[frameVerticalMoveRightData[i].photoContainerIndex].width;
                            pMove = false;
                        }
                    }
                }
                else
                {
                    // No sideways movement, so nothing to do.
                    return;
                }

                double temp;

                for (i = 0; i < frameVerticalMoveLeftDataCount; i++)
                {
                    // New pixel X of the corner. The indent shift is then taken back out to give
                    // the unshifted layout position.
                    temp = ConfigData.frame[ConfigData.frameIndex].photoContainer[frameVerticalMoveLeftData[i].photoContainerIndex].point[frameVerticalMoveLeftData[i].PointIndex].X - fDistance;

                    // prepareDrawLayout added distant for indent > 0, so it is subtracted here.
                    // Any other indent gets distant added, which undoes the subtraction made for a
                    // negative indent.
                    if (ConfigData.frame[ConfigData.frameIndex].photoContainer[frameVerticalMoveLeftData[i].photoContainerIndex].photoContainertPoint[frameVerticalMoveLeftData[i].PointIndex].xLayoutPos.indent > 0)
                    {
                        temp -= distant;
                    }
                    else
                    {
                        temp += distant;
                    }
                    // Inverse of prepareDrawLayout's interpolation. Example: margin 10,
                    // maxLayoutWidth 790, distant 5, a corner at 395 with negative indent and a 20
                    // px step to the left: 395 - 20 + 5 = 380, and (380 - 10) / 780 = 0.4744,
                    // which maps back to 380 - 5 = 375.
                    ConfigData.frame[ConfigData.frameIndex].photoContainer[frameVerticalMoveLeftData[i].photoContainerIndex].photoContainertPoint[frameVerticalMoveLeftData[i].PointIndex].xLayoutPos.relativePos = (temp - dummyLabel.Left) / (maxLayoutWidth - dummyLabel.Left);
                }

                for (i = 0; i < frameVerticalMoveRightDataCount; i++)
                {
                    temp = ConfigData.frame[ConfigData.frameIndex].photoContainer[frameVerticalMoveRightData[i].photoContainerIndex].point[frameVerticalMoveRightData[i].PointIndex].X - fDistance;

                    if (ConfigData.frame[ConfigData.frameIndex].photoContainer[frameVerticalMoveRightData[i].photoContainerIndex].photoContainertPoint[frameVerticalMoveRightData[i].PointIndex].xLayoutPos.indent > 0)
                    {
                        temp -= distant;
                    }
                    else
                    {
                        temp += distant;
                    }
                    ConfigData.frame[ConfigData.frameIndex].photoContainer[frameVerticalMoveRightData[i].photoContainerIndex].photoContainertPoint[frameVerticalMoveRightData[i].PointIndex].xLayoutPos.relativePos = (temp - dummyLabel.Left) / (maxLayoutWidth - dummyLabel.Left);
                }

                // A full redraw re-lays every cell out from the new positions, and Refresh paints
                // the result at once.
                this.drawContent(ConfigData.frameIndex, -1, ImageExportData.ieNone, false);
                this.Refresh();
                // After a cut step the anchor moves only by the distance applied, so the pointer's
                // overshoot past the limit is kept rather than dropped.
                if (pMove == true)
                {
                    startFrameVerticalMovePos.X = e.X;
                    startFrameVerticalMovePos.Y = e.Y;
                }
                else
                {
                    startFrameVerticalMovePos.X = (int)(startFrameVerticalMovePos.X - fDistance);
                    startFrameVerticalMovePos.Y = e.Y;
                }
                return;
            }
            else if (startFrameHorizontalMove == true)
            {
                // Positive when the pointer has moved up.
                double fDistance = Convert.ToDouble(startFrameHorizontalMovePos.Y - e.Y);
                bool pMove = true;
                int i;

                // Moving up shrinks the cells above the gap, each kept at least 50 px tall; moving
                // down shrinks the cells below it.
                if (fDistance > 0)
                {
                    for (i = 0; i < frameHorizontalMoveUpDataCount; i++)
                    {
                        if (ConfigData.frame[ConfigData.frameIndex].photoContainer[frameHorizontalMoveUpData[i].photoContainerIndex].height - fDistance < 50)
                        {
                            fDistance = ConfigData.frame[ConfigData.frameIndex].photoContainer[frameHorizontalMoveUpData[i].photoContainerIndex].height - 50;
                            pMove = false;
                        }
                    }
                }
                else if (fDistance < 0)
                {
                    for (i = 0; i < frameHorizontalMoveDownDataCount; i++)
                    {
                        if (ConfigData.frame[ConfigData.frameIndex].photoContainer[frameHorizontalMoveDownData[i].photoContainerIndex].height + fDistance < 50)
                        {
                            fDistance = 50 - ConfigData.frame[ConfigData.frameIndex].photoContainer[frameHorizontalMoveDownData[i].photoContainerIndex].height;
                            pMove = false;
                        }
                    }
                }
                else
                {
                    return;
                }

                double temp;

                for (i = 0; i < frameHorizontalMoveUpDataCount; i++)
                {
                    temp = ConfigData.frame[ConfigData.frameIndex].photoContainer[frameHorizontalMoveUpData[i].photoContainerIndex].point[frameHorizontalMoveUpData[i].PointIndex].Y - fDistance;
                    if (ConfigData.frame[ConfigData.frameIndex].photoContainer[frameHorizontalMoveUpData[i].photoContainerIndex].photoContainertPoint[frameHorizontalMoveUpData[i].PointIndex].yLayoutPos.indent > 0)
                    {
                        temp -= distant;
                    }
                    else
                    {
                        temp += distant;
                    }
                    // The same inverse mapping on Y; dummyLabel.Left equals dummyLabel.Top here,
                    // both set from the margin.
                    ConfigData.frame[ConfigData.frameIndex].photoContainer[frameHorizontalMoveUpData[i].photoContainerIndex].photoContainertPoint[frameHorizontalMoveUpData[i].PointIndex].yLayoutPos.relativePos = (temp - dummyLabel.Left) / (maxLayoutHeight - dummyLabel.Left);
                }

                for (i = 0; i < frameHorizontalMoveDownDataCount; i++)
                {
                    temp = ConfigData.frame[ConfigData.frameIndex].photoContainer[frameHorizontalMoveDownData[i].photoContainerIndex].point[frameHorizontalMoveDownData[i].PointIndex].Y - fDistance;
                    if (ConfigData.frame[ConfigData.frameIndex].photoContainer[frameHorizontalMoveDownData[i].photoContainerIndex].photoContainertPoint[frameHorizontalMoveDownData[i].PointIndex].yLayoutPos.indent > 0)
                    {
                        temp -= distant;
                    }
                    else
                    {
                        temp += distant;
                    }
                    ConfigData.frame[ConfigData.frameIndex].photoContainer[frameHorizontalMoveDownData[i].photoContainerIndex].photoContainertPoint[frameHorizontalMoveDownData[i].PointIndex].yLayoutPos.relativePos = (temp - dummyLabel.Left) / (maxLayoutHeight - dummyLabel.Left);
                }

                this.drawContent(ConfigData.frameIndex, -1, ImageExportData.ieNone, false);
                this.Refresh();
                if (pMove == true)
                {
                    startFrameHorizontalMovePos.X = e.X;
                    startFrameHorizontalMovePos.Y = e.Y;
                }
                else
                {
                    startFrameHorizontalMovePos.X = e.X;
                    startFrameHorizontalMovePos.Y = (int)(startFrameHorizontalMovePos.Y - fDistance);
                }
                return;
            }
            int distanceFromBorder;
            Point p1;

            // Probe distance is twice the spacing in pixels. Example: spacing 10 at scale 0.5
            // probes 10 px above, below, left and right of the pointer.
            distanceFromBorder = Convert.ToInt32(ConfigData.spacing * 2 * ConfigData.scale);
            p1 = new Point();
            p1.X = e.X;
            p1.Y = e.Y - distanceFromBorder;

            int containerPosition1, containerPosition2, containerPosition3, containerPosition4;

            // Triangles are skipped, so gaps along triangle edges are never offered for dragging.
            containerPosition1 = this.pointerInsideFrame(ConfigData.frameIndex, p1, true);
            p1 = new Point();
            p1.X = e.X;
            p1.Y = e.Y + distanceFromBorder;
            containerPosition2 = this.pointerInsideFrame(ConfigData.frameIndex, p1, true);
            p1 = new Point();
            p1.X = e.X - distanceFromBorder;
            p1.Y = e.Y;
            containerPosition3 = this.pointerInsideFrame(ConfigData.frameIndex, p1, true);
            p1 = new Point();
            p1.X = e.X + distanceFromBorder;
            p1.Y = e.Y;
            containerPosition4 = this.pointerInsideFrame(ConfigData.frameIndex, p1, true);

            horizontalFrameMoveIndexCount = 0;
            verticalFrameMoveIndexCount = 0;
            // Probes above and below landing in two different cells mean the pointer is on a
            // horizontal gap. This test runs before the vertical one and wins when both hold.
            if ((containerPosition1 >= 0) && (containerPosition2 >= 0) && (containerPosition1 != containerPosition2))
            {
                this.Cursor = System.Windows.Forms.Cursors.HSplit;
                horizontalFrameMoveUpIndex = containerPosition1;
                horizontalFrameMoveDownIndex = containerPosition2;
                horizontalFrameMoveIndexCount = 1;
                frameHorizontalMoveAvailable = true;
            }
            else if ((containerPosition3 >= 0) && (containerPosition4 >= 0) && (containerPosition3 != containerPosition4))
            {
                this.Cursor = System.Windows.Forms.Cursors.VSplit;
                verticalFrameMoveLeftIndex = containerPosition3;
                verticalFrameMoveRightIndex = containerPosition4;
                verticalFrameMoveIndexCount = 1;
                frameVerticalMoveAvailable = true;
            }
            else
            {
                // No gap under the pointer: both move flags are cleared, so MouseDown falls
                // through to cell selection.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                frameVerticalMoveAvailable = false;
                frameHorizontalMoveAvailable = false;
            }
        } //private void ContentForm_MouseMove(object sender, MouseEventArgs e)

        /// <summary>
        /// Ends any photo pan or gap drag.
        /// </summary>
        private void ContentForm_MouseUp(object sender, MouseEventArgs e)
        {
            startPhotoDrag = false;
            startFrameVerticalMove = false;
            startFrameHorizontalMove = false;
        } //private void ContentForm_MouseUp(object sender, MouseEventArgs e)

        /// <summary>
        /// Wheel zoom of the photo under the pointer, in steps of 5% of the current scale, e.g. 0.5
        /// becomes 0.525 or 0.475. WinForms on Windows delivers wheel events as
        /// HandledMouseEventArgs, whose Handled keeps the wheel from scrolling the parent; Mono
        /// delivers a plain MouseEventArgs, which zooms the same.
        /// </summary>
        private void ContentForm_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Point pt;
            double additionalScale;

            pt = new Point();
            pt.X = e.X;
            pt.Y = e.Y;
            // Picks the cell under the pointer; wheel events carry client coordinates.
            selectedPhotoContainer = this.pointerInsideFrame(ConfigData.frameIndex, pt, false);
            if (selectedPhotoContainer < 0)
                return;

            if (ConfigData.photo[selectedPhotoContainer].image == null)
                return;

            // Zoom in/out logic here
            if (e is System.Windows.Forms.HandledMouseEventArgs)
                ((System.Windows.Forms.HandledMouseEventArgs)e).Handled = true;
            // Stops a pending high-quality tick while the scale changes.
            timer1.Enabled = false;
            additionalScale = 0.05 * ConfigData.photo[selectedPhotoContainer].scale;
            // A negative delta (wheel turned toward the user) enlarges the photo, capped at 1.
            if (e.Delta < 0)
            {
                if (ConfigData.photo[selectedPhotoContainer].scale + additionalScale < 1)
                {
                    ConfigData.photo[selectedPhotoContainer].scale = ConfigData.photo[selectedPhotoContainer].scale + additionalScale;
                }
                else
                {
                    ConfigData.photo[selectedPhotoContainer].scale = 1;
                }
            }
            else
            {
                // A positive delta shrinks it unless a side of the current scaledBitmap is already
                // 30 px or less. In that case the scale is set from the width when the width is
                // under 30 px, otherwise from the height, so that side becomes 30. Example: a 2000
                // px wide image shown 28 px wide gets 30 / 2000 = 0.015.
                if ((ConfigData.photo[selectedPhotoContainer].scaledBitmap.Width > 30) && (ConfigData.photo[selectedPhotoContainer].scaledBitmap.Height > 30))
                {
                    ConfigData.photo[selectedPhotoContainer].scale = ConfigData.photo[selectedPhotoContainer].scale - additionalScale;
                }
                else
                {
                    if (ConfigData.photo[selectedPhotoContainer].scaledBitmap.Width < 30)
                    {
                        ConfigData.photo[selectedPhotoContainer].scale = 30.0 / ConfigData.photo[selectedPhotoContainer].image.Width;
                    }
                    else
                    {
                        ConfigData.photo[selectedPhotoContainer].scale = 30.0 / ConfigData.photo[selectedPhotoContainer].image.Height;
                    }
                }
            }
            // position is unchanged, so the photo grows or shrinks from its top-left corner.
            ConfigData.photo[selectedPhotoContainer].scaleWidth = ConfigData.photo[selectedPhotoContainer].image.Width * ConfigData.photo[selectedPhotoContainer].scale;
            ConfigData.photo[selectedPhotoContainer].scaleHeight = ConfigData.photo[selectedPhotoContainer].image.Height * ConfigData.photo[selectedPhotoContainer].scale;
            // Needs an existing scaledBitmap, which loading the photo creates.
            this.redrawScaledBitmapForZoom(selectedPhotoContainer);
            // Two ticks, a shorter wait than the other edits use, before the high-quality redraw.
            highQualityDelay = 2;
            timer1.Enabled = true;
		} //private void ContentForm_MouseWheel(object sender, MouseEventArgs e)

        /// <summary>
        /// Refits the selected cell's photo; the menu enables this only when the cell has a photo.
        /// </summary>
        private void sizeToFitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.sizeToFitImage(ConfigData.frameIndex, selectedPhotoContainer, true);
        }

        /// <summary>
        /// The current scaledBitmap is rotated and shown at once for quick feedback, its width and
        /// height swapped. Then the original image is rotated and scaledBitmap is rebuilt from it.
        /// The image is rotated as a clone that takes its place: libgdiplus (Mono) frees the pixels
        /// of a 24 bpp image loaded from a file twice when it rotates it after it has been drawn.
        /// </summary>
        private void rotateLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stops a pending high-quality tick, which would otherwise rebuild scaledBitmap from
            // the unrotated image.
            timer1.Enabled = false;
            ConfigData.photo[selectedPhotoContainer].scaledBitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
            // Width and height are swapped to match the rotated bitmap.
            ConfigData.photo[selectedPhotoContainer].scaleWidth = ConfigData.photo[selectedPhotoContainer].scaledBitmap.Width;
            ConfigData.photo[selectedPhotoContainer].scaleHeight = ConfigData.photo[selectedPhotoContainer].scaledBitmap.Height;
            this.drawContent(ConfigData.frameIndex, selectedPhotoContainer, ImageExportData.ieNone, false);
            // Refresh paints the quick result before the slower rotation of the full image.
            this.Refresh();
            Image loaded = ConfigData.photo[selectedPhotoContainer].image;
            ConfigData.photo[selectedPhotoContainer].image = (Image)loaded.Clone();
            loaded.Dispose();
            ConfigData.photo[selectedPhotoContainer].image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            // scaleWidth and scaleHeight already hold the swapped size, so the rebuild keeps the
            // scale.
            this.redrawScaledBitmap(selectedPhotoContainer);
            highQualityDelay = 3;
            timer1.Enabled = true;
        }

        /// <summary>
        /// The same steps as rotateLeftToolStripMenuItem_Click, turning clockwise.
        /// </summary>
        private void rotateRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            ConfigData.photo[selectedPhotoContainer].scaledBitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
            ConfigData.photo[selectedPhotoContainer].scaleWidth = ConfigData.photo[selectedPhotoContainer].scaledBitmap.Width;
            ConfigData.photo[selectedPhotoContainer].scaleHeight = ConfigData.photo[selectedPhotoContainer].scaledBitmap.Height;
            this.drawContent(ConfigData.frameIndex, selectedPhotoContainer, ImageExportData.ieNone, false);
            this.Refresh();
            Image loaded = ConfigData.photo[selectedPhotoContainer].image;
            ConfigData.photo[selectedPhotoContainer].image = (Image)loaded.Clone();
            loaded.Dispose();
            ConfigData.photo[selectedPhotoContainer].image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            this.redrawScaledBitmap(selectedPhotoContainer);
            highQualityDelay = 3;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Opens a 1 to 100 slider over the selected cell, set to the photo's scale in percent,
        /// after closing any slider already open. Minimum and Maximum are set before Value because
        /// TrackBar.Value must lie between them, so the scale must lie between 0.01 and 1 here.
        /// </summary>
        private void zoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dynamicTrackBar != null)
            {
                dynamicTrackBar.Dispose();
                dynamicTrackBar = null;
            }
            dynamicTrackBar = new TrackBar();
            // Triangle: a slider one third of the cell's width, centred horizontally on the
            // centroid and vertically on the bounding box.
            if (ConfigData.frame[ConfigData.frameIndex].photoContainer[selectedPhotoContainer].point.GetLength(0) == 3)
            {
                //Triangle
                dynamicTrackBar.Left = Convert.ToInt32(ConfigData.frame[ConfigData.frameIndex].photoContainer[selectedPhotoContainer].left + ConfigData.frame[ConfigData.frameIndex].photoContainer[selectedPhotoContainer].centerPoint.X - (ConfigData.frame[ConfigData.frameIndex].photoContainer[selectedPhotoContainer].width / 6));
                dynamicTrackBar.Top = Convert.ToInt32(ConfigData.frame[ConfigData.frameIndex].photoContainer[selectedPhotoContainer].top + (ConfigData.frame[ConfigData.frameIndex].photoContainer[selectedPhotoContainer].height / 2) - (dynamicTrackBar.Height / 2));
                int fRight = Convert.ToInt32(ConfigData.frame[ConfigData.frameIndex].photoContainer[selectedPhotoContainer].left + ConfigData.frame[ConfigData.frameIndex].photoContainer[selectedPhotoContainer].centerPoint.X + (ConfigData.frame[ConfigData.frameIndex].photoContainer[selectedPhotoContainer].width / 6));
                dynamicTrackBar.Width = fRight - dynamicTrackBar.Left;
            }
            else
            {
                // Rectangle: along the bottom edge, inset four margins at each side and one margin
                // up. Example: left 100, width 300, bottom 400, margin 10 and a 45 px slider give
                // Left 140, Width 220 and Top 345.
                dynamicTrackBar.Left = Convert.ToInt32(ConfigData.frame[ConfigData.frameIndex].photoContainer[selectedPhotoContainer].left) + dummyLabel.Left * 4;
                dynamicTrackBar.Top = Convert.ToInt32(ConfigData.frame[ConfigData.frameIndex].photoContainer[selectedPhotoContainer].bottom) - dynamicTrackBar.Height - dummyLabel.Left;
                dynamicTrackBar.Width = Convert.ToInt32(ConfigData.frame[ConfigData.frameIndex].photoContainer[selectedPhotoContainer].width) - dummyLabel.Left * 8;
            }
            dynamicTrackBar.TickFrequency = 10;
            dynamicTrackBar.Maximum = 100;
            dynamicTrackBar.Minimum = 1;
            dynamicTrackBar.Value = Convert.ToInt32(ConfigData.photo[selectedPhotoContainer].scale * 100);
            // Scroll events resize the photo through trackBar1_Scroll.
            dynamicTrackBar.Scroll += new EventHandler(trackBar1_Scroll);
            dynamicTrackBar.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(dynamicTrackBar);
        }

        /// <summary>
        /// Sets the photo's scale from the slider in percent and raises it when a side drops below
        /// 30 px, so that side (width checked first) becomes 30. It then resizes the current
        /// scaledBitmap quickly and arms the high-quality redraw. Example: value 2 on a 1000 x 800
        /// image gives 20 x 16, so the scale becomes 30 / 1000 = 0.03 and the size 30 x 24.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            ConfigData.photo[selectedPhotoContainer].scale = Convert.ToDouble(dynamicTrackBar.Value) / 100;
            ConfigData.photo[selectedPhotoContainer].scaleWidth = ConfigData.photo[selectedPhotoContainer].image.Width * ConfigData.photo[selectedPhotoContainer].scale;
            ConfigData.photo[selectedPhotoContainer].scaleHeight = ConfigData.photo[selectedPhotoContainer].image.Height * ConfigData.photo[selectedPhotoContainer].scale;

            if ((ConfigData.photo[selectedPhotoContainer].scaleWidth < 30) || (ConfigData.photo[selectedPhotoContainer].scaleHeight < 30))
            {
                if (ConfigData.photo[selectedPhotoContainer].scaleWidth < 30)
                {
                    ConfigData.photo[selectedPhotoContainer].scale = 30.0 / ConfigData.photo[selectedPhotoContainer].image.Width;
                }
                else
                {
                    ConfigData.photo[selectedPhotoContainer].scale = 30.0 / ConfigData.photo[selectedPhotoContainer].image.Height;
                }
                ConfigData.photo[selectedPhotoContainer].scaleWidth = ConfigData.photo[selectedPhotoContainer].image.Width * ConfigData.photo[selectedPhotoContainer].scale;
                ConfigData.photo[selectedPhotoContainer].scaleHeight = ConfigData.photo[selectedPhotoContainer].image.Height * ConfigData.photo[selectedPhotoContainer].scale;
            }
            this.redrawScaledBitmapForZoom(selectedPhotoContainer);
            highQualityDelay = 3;
            timer1.Enabled = true;
        } //private void trackBar1_Scroll(object sender, EventArgs e)

        /// <summary>
        /// Loads a photo into the cell under the pointer, whether or not it already holds one.
        /// Cursor.Position is in screen coordinates, hence PointToClient; the dialog starts in the
        /// user's documents folder.
        /// </summary>
        private void ContentForm_DoubleClick(object sender, EventArgs e)
        {
            System.Drawing.Point p;
            OpenFileDialog openFileDialog1;

            p = System.Windows.Forms.Cursor.Position;
            selectedPhotoContainer = this.pointerInsideFrame(ConfigData.frameIndex, this.PointToClient(p), false);
            if (selectedPhotoContainer < 0)
            {
                return;
            }

            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog1.Filter = "Image Files(*.gif, *.png, *.jpg, *.jpeg, *.tif, *.tiff)|*.gif;*.png;*.jpg;*.jpeg;*.tif;*.tiff";
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.loadPhoto(selectedPhotoContainer, openFileDialog1.FileName);
            }
        } //private void ContentForm_DoubleClick(object sender, EventArgs e)

        /// <summary>
        /// Frees the slider, the bitmaps and the window Graphics the form holds, then the component
        /// container when disposing is true.
        /// </summary>
        protected override void Dispose(bool aDisposing)
		{
            if (dynamicTrackBar != null)
            {
                dynamicTrackBar.Dispose();
            }
            if (mybitmap != null)
            {
                mybitmap.Dispose();
            }
            if (exportBitmap != null)
            {
                exportBitmap.Dispose();
            }
            if (backgroundBitmap != null)
            {
                backgroundBitmap.Dispose();
            }            
            if (displayGraphics != null)
            {
                displayGraphics.Dispose();
            }
            if (aDisposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(aDisposing);
        } //protected override void Dispose(bool aDisposing)

        /// <summary>
        /// Starts with no bitmaps, no selection (-1), no drag and an unknown caption height (-1);
        /// nothing is drawn until Load.
        /// </summary>
        public ContentForm()
		{
            this.mybitmap = null;
            this.exportBitmap = null;
            this.backgroundBitmap = null;
            this.photosDescriptionBoxHeightRealSize = -1;
            this.startDraw = false;
            this.displayGraphics = null;
            this._index = -1;
            this.readyToDraw = false;
            this.selectedPhotoContainer = -1;
            this.highQualityDelay = 0;
            this.startPhotoDrag = false;
            this.frameVerticalMoveAvailable = false;
            this.startFrameVerticalMove = false;
            // Each corner list holds up to 129 entries, filled from index 0 by the analyze scans.
            this.frameVerticalMoveLeftData = new FrameMoveData[129];
            this.frameVerticalMoveRightData = new FrameMoveData[129];
            this.frameHorizontalMoveAvailable = false;
            this.startFrameHorizontalMove = false;
            this.frameHorizontalMoveUpData = new FrameMoveData[129];
            this.frameHorizontalMoveDownData = new FrameMoveData[129];
            dynamicTrackBar = null;
            InitializeComponent();

            // The wheel handler is attached here, outside InitializeComponent.
            this.MouseWheel += new MouseEventHandler(this.ContentForm_MouseWheel);
        } //public ContentForm()

        /// <summary>
        /// Public entry for every redraw. With photoContainerIndex -1 it rebuilds the whole page: a
        /// new target bitmap, the background copied in, and every cell laid out and drawn with
        /// shadows. With a cell index it redraws only that cell, from its stored vertices and
        /// without shadow. ieNone draws into mybitmap at screen scale; any other imageExport draws
        /// into a fresh exportBitmap at ConfigData's full size. It ends by invalidating the form so
        /// Paint shows the result.
        /// </summary>
        public void drawContent(int frameIndex, int photoContainerIndex, ImageExportData imageExport, bool highQuality)
        {
            // Nothing can be drawn before drawBackground has built the background.
            if (backgroundBitmap == null)
                return;

            startDraw = false;
            // Remembered so printing and saving redraw the same frame.
            _index = frameIndex;

            if (imageExport == ImageExportData.ieNone)
            {
                // Screen sizes are page sizes times ConfigData.scale, rounded half to even:
                // spacing 10 at scale 0.25 gives 2 px. Export uses page sizes unchanged.
                distant = Convert.ToInt32(ConfigData.spacing * ConfigData.scale);
                dummyLabel.Left = Convert.ToInt32(ConfigData.margin * ConfigData.scale);
                dummyLabel.Top = Convert.ToInt32(ConfigData.margin * ConfigData.scale);
            }
            else
            {
                distant = Convert.ToInt32(ConfigData.spacing);
                dummyLabel.Left = Convert.ToInt32(ConfigData.margin);
                dummyLabel.Top = Convert.ToInt32(ConfigData.margin);
            }

            // A full redraw starts from a new bitmap. A single-cell redraw keeps the current one,
            // so a full redraw must have run before it.
            if ((mybitmap != null) && (photoContainerIndex == -1))
            {
                mybitmap.Dispose();
                mybitmap = null;
            }
            double fWidth;
            double fHeight;
            Graphics myGraphics;
            if (imageExport == ImageExportData.ieNone)
            {
                // The screen bitmap matches the form's outer size, so it covers the whole client
                // area.
                fWidth = this.Width;
                fHeight = this.Height;
                if (photoContainerIndex == -1)
                {
                    mybitmap = new Bitmap(Convert.ToInt32(fWidth), Convert.ToInt32(fHeight));
                }
                myGraphics = Graphics.FromImage(mybitmap);
            }
            else
            {
                // Export always gets a new page-size bitmap, whichever cell was asked for.
                fWidth = ConfigData.width;
                fHeight = ConfigData.height;
                if (exportBitmap != null)
                {
                    exportBitmap.Dispose();
                    exportBitmap = null;
                }
                exportBitmap = new Bitmap(Convert.ToInt32(fWidth), Convert.ToInt32(fHeight));
                myGraphics = Graphics.FromImage(exportBitmap);
            }
            
            // Cells fill the area from the margin to the target size minus the margin.
            maxLayoutWidth = Convert.ToInt32(fWidth) - dummyLabel.Left;
            if (ConfigData.showDescription == 0)
            {
                if (imageExport == ImageExportData.ieNone)
                {
                    // Example: a 600 px tall form, a caption box of 60 at scale 0.5 and a 10 px
                    // margin give 600 - 30 - 10 = 560.
                    maxLayoutHeight = Convert.ToInt32(fHeight - photosDescriptionBoxHeightRealSize * ConfigData.scale) - dummyLabel.Top;
                }
                else
                {
                    maxLayoutHeight = Convert.ToInt32(fHeight - photosDescriptionBoxHeightRealSize) - dummyLabel.Top;
                }
            }
            else
            {
                maxLayoutHeight = Convert.ToInt32(fHeight) - dummyLabel.Top;
            }
            if (photoContainerIndex == -1)
            {
                myGraphics.DrawImage(backgroundBitmap, new Point(0, 0));
            }

            int j;
            
            if (photoContainerIndex == -1)
            {
                for (j = 0; j < ConfigData.frame[frameIndex].photoContainer.GetLength(0); j++)
                {
                    // prepareDrawLayout recomputes each cell's vertices for the current target
                    // before drawing it.
                    this.prepareDrawLayout(frameIndex, j, imageExport, true, highQuality);
                }
            }
            else
            {
                // Uses the vertices from the last full redraw.
                this.drawLayout(frameIndex, photoContainerIndex, imageExport, false, highQuality);
            }
           
            myGraphics.Dispose();
            readyToDraw = true;
            startDraw = true;
            this.Invalidate();
        } //public void drawContent(int frameIndex, int photoContainerIndex, ImageExportData imageExport, bool highQuality)

        /// <summary>
        /// Builds backgroundBitmap in layers at ConfigData's page size: a colour or gradient fill,
        /// then a tiled pattern, then the background image, then the caption box when
        /// showDescription is 0. For the screen the result is stretched to the form's size; for
        /// export it stays at page size.
        /// </summary>
        public void drawBackground(ImageExportData imageExport)
        {
            if (backgroundBitmap != null)
            {
                backgroundBitmap.Dispose();
                backgroundBitmap = null;
            }
            
            double fWidth;
            double fHeight;

            if (imageExport == ImageExportData.ieNone)
            {
                fWidth = ConfigData.width;
                fHeight = ConfigData.height;
            }
            else
            {
                fWidth = ConfigData.width;
                fHeight = ConfigData.height;
            }

            double realWidth = fWidth;
            double realHeight = fHeight;
            if (imageExport == ImageExportData.ieNone)
            {
                realWidth = ConfigData.width;
                realHeight = ConfigData.height;
            }
            Bitmap tmp = new Bitmap(Convert.ToInt32(realWidth), Convert.ToInt32(realHeight));
            Graphics tg = Graphics.FromImage(tmp);
            tg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            tg.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            tg.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            
            // backgroundColorType 0 is a solid fill, 1 a vertical gradient, and any other value a
            // horizontal one.
            if (ConfigData.backgroundColorType == 0)
            {
                SolidBrush mybrush = new SolidBrush(ConfigData.backgroundColor1);
                tg.FillRectangle(mybrush, 0, 0, tmp.Width, tmp.Height);
                mybrush.Dispose();
            }
            else
            {
                System.Drawing.Drawing2D.LinearGradientMode drawingMode;

                if (ConfigData.backgroundColorType == 1)
                {
                    drawingMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                }
                else
                {
                    drawingMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
                }
                System.Drawing.Drawing2D.LinearGradientBrush myBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, tmp.Width, tmp.Height), ConfigData.backgroundColor1, ConfigData.backgroundColor2, drawingMode);
                tg.FillRectangle(myBrush, 0, 0, tmp.Width, tmp.Height);
                myBrush.Dispose();
            }

            if (ConfigData.backgroundPattern != null)
            {
                // The pattern is first copied into a bitmap of its own size.
                Bitmap tempI = new Bitmap(ConfigData.backgroundPattern.Width, ConfigData.backgroundPattern.Height);
                Graphics tempG = Graphics.FromImage(tempI);
                tempG.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                tempG.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                tempG.DrawImage(ConfigData.backgroundPattern, 0, 0, tempI.Width, tempI.Height);
                int cBitmapWidth, cBitmapHeight;
                // One tile more than fits in each direction, so one strip covers the full width.
                // Example: a 1000 px page and 300 px tile give 1000 / 300 + 1 = 4 tiles, a 1200 px
                // strip.
                cBitmapWidth = (tmp.Width / tempI.Width) + 1;
                cBitmapHeight = (tmp.Height / tempI.Height) + 1;
                Bitmap tempBitmap = new Bitmap(cBitmapWidth * tempI.Width, cBitmapHeight * tempI.Height);
                Graphics tempGraphics = Graphics.FromImage(tempBitmap);
                int i ;
                
                // The strip is built once and then drawn row by row down the page; drawing past
                // the bitmap's edge is clipped.
                for (i = 0; i <= cBitmapWidth; i++)
                {
                    tempGraphics.DrawImage(tempI, i * tempI.Width, 0);
                }
                for (i = 0; i <= cBitmapHeight; i++)
                {
                    tg.DrawImage(tempBitmap, 0, i * tempI.Height);
                }

                tempGraphics.Dispose();
                tempBitmap.Dispose();
                tempG.Dispose();
                tempI.Dispose();
            } //if (ConfigData.backgroundPattern != null)

            if (ConfigData.backgroundImage != null)
            {
                Bitmap bitmapTemp1;
                Graphics graphicsTemp1;
                
                bitmapTemp1 = new Bitmap(ConfigData.backgroundImage.Width, ConfigData.backgroundImage.Height);
                graphicsTemp1 = Graphics.FromImage(bitmapTemp1);
                graphicsTemp1.DrawImage(ConfigData.backgroundImage, 0, 0, bitmapTemp1.Width, bitmapTemp1.Height);
                // bipCenter centres the image at its own size, bipStretch stretches it over the
                // whole area, and any other value tiles it.
                if (ConfigData.backgroundImagePosition == BackgroundImagePositionData.bipCenter)
                {
                    // Example: a 600 px image on a 1000 px page starts at X (1000 - 600) / 2 =
                    // 200.
                    tg.DrawImage(bitmapTemp1, Convert.ToSingle((fWidth - bitmapTemp1.Width) / 2), Convert.ToSingle((fHeight - bitmapTemp1.Height) / 2));
                }
                else if (ConfigData.backgroundImagePosition == BackgroundImagePositionData.bipStretch)
                {
                    tg.DrawImage(bitmapTemp1, 0, 0, Convert.ToSingle(fWidth), Convert.ToSingle(fHeight));
                }
                else
                {
                    int cBitmapWidth, cBitmapHeight;

                    // Tiling works as for the pattern above: one strip a tile wider than the page,
                    // then repeated down it.
                    cBitmapWidth = (tmp.Width / bitmapTemp1.Width) + 1;
                    cBitmapHeight = (tmp.Height / bitmapTemp1.Height) + 1;
                    Bitmap tempBitmap = new Bitmap(cBitmapWidth * bitmapTemp1.Width, cBitmapHeight * bitmapTemp1.Height);
                    Graphics tempGraphics = Graphics.FromImage(tempBitmap);
                    int i ;
                    
                    for (i = 0; i <= cBitmapWidth; i++)
                    {
                        tempGraphics.DrawImage(bitmapTemp1, Convert.ToSingle(i * bitmapTemp1.Width), 0);
                    }
                    for (i = 0; i <= cBitmapHeight; i++)
                    {
                        tg.DrawImage(tempBitmap, 0, Convert.ToSingle(i * bitmapTemp1.Height));
                    }

                    tempGraphics.Dispose();
                    tempBitmap.Dispose();
                } //if (ConfigData.backgroundImagePosition == 0)
                graphicsTemp1.Dispose();
                bitmapTemp1.Dispose();
            } //if (ConfigData.backgroundImage != null)

            // The caption box is part of the background, and drawing it sets the box height that
            // drawContent subtracts from the cell area.
            if (ConfigData.showDescription == 0)
            {
                this.drawDescriptionBox(ref tg);
            }

            if (imageExport == ImageExportData.ieNone)
            {
                Graphics tg1;
                // Screen: stretched to the form's outer size, matching mybitmap.
                backgroundBitmap = new Bitmap(Width, Height);
                tg1 = Graphics.FromImage(backgroundBitmap);
                tg1.DrawImage(tmp, 0, 0, backgroundBitmap.Width, backgroundBitmap.Height);

                tg1.Dispose();

            }
            else
            {
                Graphics tg1;
                // Export: copied 1:1 at page size.
                backgroundBitmap = new Bitmap(tmp.Width, tmp.Height);
                tg1 = Graphics.FromImage(backgroundBitmap);
                tg1.DrawImage(tmp, 0, 0);

                tg1.Dispose();
            }
            tg.Dispose();
            tmp.Dispose();
        } //public void drawBackground(ImageExportData imageExport)

        /// <summary>
        /// Draws up to three caption lines into the page-size background, each with a shadow 2 px
        /// right and 1 px down in the named shadow colour. The box's top is the page height minus
        /// half the margin and the box height. The first line sits 10 px below that top, and each
        /// later line's top is the previous line's top plus its height plus 8. Example: height 800,
        /// margin 20, box 60 and 20 px lines put the lines at 740, 768 and 796.
        /// </summary>
        public void drawDescriptionBox(ref Graphics formGraphicsRealSize)
        {
            // Also stores the box height for drawContent.
            photosDescriptionBoxHeightRealSize = this.getPhotoDescriptionBoxHeight();
            double fX;
            double fT;
            double fW;
            double fH;

            fX = ConfigData.margin;
            fT = ConfigData.height - ConfigData.margin / 2 - photosDescriptionBoxHeightRealSize;
            fW = ConfigData.width - ConfigData.margin;
            fH = ConfigData.height - ConfigData.margin - fT;
            SolidBrush borderBrushF;
            System.Drawing.Drawing2D.LinearGradientMode drawingMode;
            
            borderBrushF = new SolidBrush(ConfigData.descTextColor1);
            // descTextColorType 1 gives a vertical gradient and any other value a horizontal one;
            // type 0 uses the solid brush instead.
            if (ConfigData.descTextColorType == 1)
            {
                drawingMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            }
            else
            {
                drawingMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            }
            
            FontFamily fontFamily1 = new FontFamily(ConfigData.fontName);
            Font myFont = new Font(fontFamily1, Convert.ToSingle(ConfigData.fontSize), FontStyle.Bold, GraphicsUnit.Pixel);
            PointF textPoint;
            PointF shadowPoint;
            SolidBrush shadowBrush;
            SizeF textSize;

            textPoint = new PointF();
            shadowPoint = new PointF();
            shadowBrush = new SolidBrush(Color.FromName(ConfigData.descTextShadowColor));
            // aLeft starts at the margin, aCenter centres within width - margin, and any other
            // value right-aligns to width - margin. Example: width 1000, margin 20 and a 200 px
            // line give a centred X of 390 and a right-aligned X of 780.
            textSize = this.getTextSize(ConfigData.line1);
            if (ConfigData.alignment == AlignmentData.aLeft)
            {
                textPoint.X = Convert.ToSingle(fX);
            }
            else if (ConfigData.alignment == AlignmentData.aCenter)
            {
                textPoint.X = Convert.ToSingle((fW - textSize.Width) / 2);
            }
            else
            {
                textPoint.X = Convert.ToSingle(fW - textSize.Width);
            }
            // The first line starts 10 px below the box's top.
            textPoint.Y = Convert.ToSingle(fT + 10);
            shadowPoint.X = textPoint.X + 2;
            shadowPoint.Y = textPoint.Y + 1;
                        
            if (ConfigData.descTextColorType == 0)
            {
                formGraphicsRealSize.DrawString(ConfigData.line1, myFont, shadowBrush, shadowPoint);
                formGraphicsRealSize.DrawString(ConfigData.line1, myFont, borderBrushF, textPoint);
                
            }
            else
            {
                // In gradient mode an empty line is skipped. Otherwise the gradient spans the
                // measured text box, so each line gets the full colour range.
                if (ConfigData.line1.Length > 0)
                {
                    System.Drawing.Drawing2D.LinearGradientBrush myBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(Convert.ToInt32(textPoint.X), Convert.ToInt32(textPoint.Y), Convert.ToInt32(textSize.Width), Convert.ToInt32(textSize.Height)), ConfigData.descTextColor1, ConfigData.descTextColor2, drawingMode);
                    formGraphicsRealSize.DrawString(ConfigData.line1, myFont, shadowBrush, shadowPoint);
                    formGraphicsRealSize.DrawString(ConfigData.line1, myFont, myBrush, textPoint);
                }
            }
            
            
            if (ConfigData.numOfLine > 1)
            {
                textSize = this.getTextSize(ConfigData.line2);
                if (ConfigData.alignment == AlignmentData.aLeft)
                {
                    textPoint.X = Convert.ToSingle(fX);
                }
                else if (ConfigData.alignment == AlignmentData.aCenter)
                {
                    textPoint.X = Convert.ToSingle((fW - textSize.Width) / 2);
                }
                else
                {
                    textPoint.X = Convert.ToSingle(fW - textSize.Width);
                }
                // Each line's top follows the previous one's top, this line's height and an 8 px
                // gap.
                textPoint.Y = textPoint.Y + textSize.Height + 8;
                shadowPoint.X = textPoint.X + 2;
                shadowPoint.Y = textPoint.Y + 1;
                if (ConfigData.descTextColorType == 0)
                {
                    formGraphicsRealSize.DrawString(ConfigData.line2, myFont, shadowBrush, shadowPoint);
                    formGraphicsRealSize.DrawString(ConfigData.line2, myFont, borderBrushF, textPoint);
                }
                else
                {
                    if (ConfigData.line2.Length > 0)
                    {
                        System.Drawing.Drawing2D.LinearGradientBrush myBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(Convert.ToInt32(textPoint.X), Convert.ToInt32(textPoint.Y), Convert.ToInt32(textSize.Width), Convert.ToInt32(textSize.Height)), ConfigData.descTextColor1, ConfigData.descTextColor2, drawingMode);
                        formGraphicsRealSize.DrawString(ConfigData.line2, myFont, shadowBrush, shadowPoint);
                        formGraphicsRealSize.DrawString(ConfigData.line2, myFont, myBrush, textPoint);                        
                    }
                }
            } //if(ConfigData.numOfLine > 1

            if (ConfigData.numOfLine > 2)
            {
                textSize = this.getTextSize(ConfigData.line3);
                if (ConfigData.alignment == AlignmentData.aLeft)
                {
                    textPoint.X = Convert.ToSingle(fX);
                }
                else if (ConfigData.alignment == AlignmentData.aCenter)
                {
                    textPoint.X = Convert.ToSingle((fW - textSize.Width) / 2);
                }
                else
                {
                    textPoint.X = Convert.ToSingle(fW - textSize.Width);
                }
                textPoint.Y = textPoint.Y + textSize.Height + 8;
                shadowPoint.X = textPoint.X + 2;
                shadowPoint.Y = textPoint.Y + 1;
                if (ConfigData.descTextColorType == 0)
                {
                    formGraphicsRealSize.DrawString(ConfigData.line3, myFont, shadowBrush, shadowPoint);
                    formGraphicsRealSize.DrawString(ConfigData.line3, myFont, borderBrushF, textPoint);
                }
                else
                {
                    if (ConfigData.line3.Length > 0)
                    {
                        System.Drawing.Drawing2D.LinearGradientBrush myBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(Convert.ToInt32(textPoint.X), Convert.ToInt32(textPoint.Y), Convert.ToInt32(textSize.Width), Convert.ToInt32(textSize.Height)), ConfigData.descTextColor1, ConfigData.descTextColor2, drawingMode);
                        formGraphicsRealSize.DrawString(ConfigData.line3, myFont, shadowBrush, shadowPoint);
                        formGraphicsRealSize.DrawString(ConfigData.line3, myFont, myBrush, textPoint);                        
                    }
                }
            } //if(ConfigData.numOfLine > 2

            fontFamily1.Dispose();
            myFont.Dispose();

        } //public void drawDescriptionBox(ref Graphics formGraphicsRealSize)

        /// <summary>
        /// Sets the orientation from the page shape, landscape when it is wider than tall, lets the
        /// user pick a printer, then prints; printDocument1_PrintPage renders the page.
        /// </summary>
        public void printImage()
        {
            if (ConfigData.width > ConfigData.height)
            {
                printDocument1.DefaultPageSettings.Landscape = true;
            }
            else
            {
                printDocument1.DefaultPageSettings.Landscape = false;
            }
            this.printDialog1.Document = this.printDocument1;
            if (this.printDialog1.ShowDialog() == DialogResult.OK)
            {
                this.printDocument1.Print();
            }
		} //public void printImage()

		/// <summary>
		/// Same orientation rule, then shows the preview, which runs PrintPage as well.
		/// </summary>
		public void printPreviewImage()
		{
            if (ConfigData.width > ConfigData.height)
            {
                printDocument1.DefaultPageSettings.Landscape = true;
            }
            else
            {
                printDocument1.DefaultPageSettings.Landscape = false;
            }
            this.printPreviewDialog1.Document = this.printDocument1;
			printPreviewDialog1.ShowDialog();
		} //public void printPreviewImage()

		/// <summary>
		/// Edits printDocument1's page settings, which later printing and previews use.
		/// </summary>
		public void pageSetupDialog()
		{
			this.pageSetupDialog1.Document = this.printDocument1;
			pageSetupDialog1.ShowDialog();
		} //public void pageSetupDialog()

        /// <summary>
        /// Renders the page at full size and writes it to path in the format named by fileExt: bmp,
        /// gif, jpg, png or tiff, the names loadPhoto stores. Any other name writes nothing. The
        /// screen background and content are rebuilt afterwards, because the export replaced the
        /// background.
        /// </summary>
        public void saveContent(string path, string fileExt)
        {
            this.drawBackground(ImageExportData.ieFile);
            this.drawContent(_index, -1, ImageExportData.ieFile, true);
            if (exportBitmap == null)
                return;

            if (fileExt == "bmp")
            {
                exportBitmap.Save(path, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            else if (fileExt == "gif")
            {
                exportBitmap.Save(path, System.Drawing.Imaging.ImageFormat.Gif);
            }
            else if (fileExt == "jpg")
            {
                exportBitmap.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            else if (fileExt == "png")
            {
                exportBitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            else if (fileExt == "tiff")
            {
                exportBitmap.Save(path, System.Drawing.Imaging.ImageFormat.Tiff);
            }
            if (exportBitmap != null)
            {
                exportBitmap.Dispose();
            }
            this.drawBackground(ImageExportData.ieNone);
            this.drawContent(_index, -1, ImageExportData.ieNone, false);
        } //public void saveContent(string path, string fileExt)

        /// <summary>
        /// Closes the zoom slider if one is open; disposing it also removes it from the form's
        /// controls.
        /// </summary>
        public void closeDynamicTrackbar()
        {
            if (dynamicTrackBar != null)
            {
                dynamicTrackBar.Dispose();
                dynamicTrackBar = null;
            }
        } //public void closeDynamicTrackbar()

        /// <summary>
        /// Resets the bar to 0 and shows it. From another thread the call is queued to the UI
        /// thread with BeginInvoke and returns before it runs.
        /// </summary>
        public void showProgressBar()
        {
            if (progressBar1.InvokeRequired)
            {
                progressBar1.BeginInvoke(new MethodInvoker(delegate()
                    {
                        this.showProgressBar();
                    }));
            }
            else
            {
                progressBar1.Value = 0;
                progressBar1.Visible = true;
            }
        }

        /// <summary>
        /// Hides the bar, queued to the UI thread in the same way when needed.
        /// </summary>
        public void hideProgressBar()
        {
            if (progressBar1.InvokeRequired)
            {
                progressBar1.BeginInvoke(new MethodInvoker(delegate()
                {
                    this.hideProgressBar();
                }));
            }
            else
            {
                progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// value must lie between 0 and 100, the range set in Load, or ProgressBar.Value throws.
        /// From another thread the value is captured and applied later on the UI thread; Refresh
        /// repaints the bar at once.
        /// </summary>
        public void updateProgressBarValue(int value)
        {
            if (progressBar1.InvokeRequired)
            {
                progressBar1.BeginInvoke(new MethodInvoker(delegate() { this.updateProgressBarValue(value); }));
            }
            else
            {
                progressBar1.Value = value;
                progressBar1.Invalidate();
                progressBar1.Refresh();
            }
        }

        /// <summary>
        /// The background is never erased: ContentForm_Paint covers the window with mybitmap, and
        /// erasing first would only make it flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Do not allow the background to be painted 
        }
	}
}
