using System;
using System.Drawing;
using System.Windows.Forms;

namespace PerfectFrame
{
    /// <summary>
    /// One thumbnail of the Layout tab: a layout of ConfigData.layoutFrame drawn as the polygons of
    /// its photo containers. A click makes it the canvas's layout.
    /// </summary>
    class LayoutContentForm : Form
    {
        /// <summary>
        /// Pixels between the tile's edge and the layout, and the shift of a corner whose indent is
        /// not 0, so neighbouring containers stand 2 * gap apart.
        /// </summary>
        private const int margin = 4;
        private const int gap = 2;

        private int _index = -1;
        private Bitmap mybitmap = null;
        private System.ComponentModel.Container components = null;

        public LayoutContentForm()
        {
            InitializeComponent();
        }

        public int getIndex()
        {
            return _index;
        }

        /// <title>
        /// drawContent
        /// </title>
        /// <summary>
        /// Draws layout index scaled to the tile: each corner at its relativePos times the layout
        /// area, moved by its indent times the gap. The tile of ConfigData.frameIndex is marked by
        /// its background.
        /// </summary>
        public void drawContent( int index, bool highQuality )
        {
            _index = index;

            Bitmap bitmap = new Bitmap( ClientSize.Width, ClientSize.Height );
            Graphics g = Graphics.FromImage( bitmap );
            if ( highQuality )
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            if ( index == ConfigData.frameIndex )
                g.Clear( Color.SteelBlue );
            else
                g.Clear( Color.Gainsboro );

            double layoutWidth = bitmap.Width - 2 * margin;
            double layoutHeight = bitmap.Height - 2 * margin;
            foreach ( PhotoContainerData container in ConfigData.layoutFrame[index].photoContainer )
            {
                PointF[] points = new PointF[container.photoContainertPoint.Length];
                for ( int i = 0; i < points.Length; i++ )
                {
                    points[i].X = (float)( margin + container.photoContainertPoint[i].xLayoutPos.relativePos * layoutWidth + container.photoContainertPoint[i].xLayoutPos.indent * gap );
                    points[i].Y = (float)( margin + container.photoContainertPoint[i].yLayoutPos.relativePos * layoutHeight + container.photoContainertPoint[i].yLayoutPos.indent * gap );
                }
                g.FillPolygon( Brushes.White, points );
                g.DrawPolygon( Pens.DimGray, points );
            }
            g.Dispose();

            BackgroundImage = bitmap;
            if ( mybitmap != null )
                mybitmap.Dispose();
            mybitmap = bitmap;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // LayoutContentForm
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size( 123, 123 );
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "LayoutContentForm";
            this.Text = "LayoutContentForm";
            this.Click += new System.EventHandler( this.LayoutContentForm_Click );
            this.ResumeLayout( false );
        }

        /// <summary>
        /// Chooses this tile's layout. The parent LayoutForm then redraws the canvas and the tile
        /// that was chosen before.
        /// </summary>
        private void LayoutContentForm_Click( object sender, EventArgs e )
        {
            ConfigData.prevFrameIndex = ConfigData.frameIndex;
            ConfigData.frameIndex = _index;
            drawContent( _index, false );

            LayoutForm form = Parent as LayoutForm;
            form.frameIndexChanged();
        }

        protected override void Dispose( bool aDisposing )
        {
            if ( aDisposing )
            {
                if ( components != null )
                    components.Dispose();
                if ( mybitmap != null )
                    mybitmap.Dispose();
            }
            base.Dispose( aDisposing );
        }
    }
}
