/*
 * Shows a scrollable grid of layout previews, three per row, with one borderless child form for
 * each chosen entry in ConfigData.frame. showContent sizes the cells from the parent width and
 * calls createContent for each matching layout. frameIndexChanged notifies the main form first,
 * then redraws the cell for ConfigData.prevFrameIndex. The hidden dummyLabel's Left value (12) is
 * used as the gap between cells.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace PerfectFrame
{
    class LayoutForm : Form
    {
        private void LayoutForm_Load( object sender, EventArgs e )
        {
            // Rows below the client height can be reached only by scrolling.
            AutoScroll = true;
            dummyLabel.Visible = false;
        }

        private LayoutContentForm _layoutContentForm = null;

        public Control mainControl = null;
        double contentWidth;

        public LayoutForm()
        {
            InitializeComponent();
        }

        /// <title>
        /// frameIndexChanged
        /// </title>
        /// <summary>
        /// Событие вызывается при изменении текущего индекса содержимого.
        /// Производит обновление отношения действующего содержимого к другому.
        /// </summary>
        public void frameIndexChanged()
        {
            // mainControl must hold a MainForm before this runs; otherwise the cast gives null and
            // the next call throws NullReferenceException.
            MainForm form = mainControl as MainForm;
            form.frameIndexChanged();

            foreach ( LayoutContentForm layoutContentForm in Controls.OfType<LayoutContentForm>() )
            {
                // Only the previously selected cell is redrawn, with false passed to drawContent.
                if ( layoutContentForm.getIndex() == ConfigData.prevFrameIndex )
                {
                    layoutContentForm.drawContent( layoutContentForm.getIndex(), false );
                }
            }
        }

        private void createContent( int locationIndex, int itemIndex )
        {
            _layoutContentForm = new LayoutContentForm();
            // TopLevel must be false, or the form cannot be given a parent and hosted inside this
            // one.
            _layoutContentForm.TopLevel = false;
            _layoutContentForm.Parent = this;
            _layoutContentForm.FormBorderStyle = FormBorderStyle.None;
            _layoutContentForm.Top = 0;
            _layoutContentForm.Left = 0;
            _layoutContentForm.Height = Convert.ToInt32( contentWidth );
            _layoutContentForm.Width = Convert.ToInt32( contentWidth );
            _layoutContentForm.Show();
            int column = locationIndex % 3;
            // With a 12 gap and 123 cells, locationIndex 4 is row 1, column 1, so Top = 12 + 135 =
            // 147, and Left is also 147.
            _layoutContentForm.Top = dummyLabel.Left + ( _layoutContentForm.Height + dummyLabel.Left ) * ( locationIndex / 3 );
            if ( column == 0 )
                _layoutContentForm.Left = dummyLabel.Left;
            else
                _layoutContentForm.Left = dummyLabel.Left + column * ( _layoutContentForm.Width + dummyLabel.Left );
            _layoutContentForm.drawContent( itemIndex, false );
        }
        /// <title>
        /// showContent
        /// </title>
        /// <summary>
        /// Название говорит само за себя. Создаёт содерижмое, которое видно в поле макетов.
        /// </summary>
        public void showContent( int photoCount, int parentWidth )
        {
            // For parentWidth 430: (430 - 36) / 3.2 = 123.125, and Convert.ToInt32 turns that into
            // a cell size of 123.
            contentWidth = ( parentWidth - 3 * dummyLabel.Left ) / 3.2;
            int locationIndex = 0;
            for ( int frameIndex = 0; frameIndex < ConfigData.frame.Count(); frameIndex++ )
            {
                // A photoCount of -1 shows every layout. locationIndex grows only for shown
                // layouts, so the grid has no holes.
                if ( ConfigData.frame[frameIndex].photoContainer.Length == photoCount || photoCount == -1 )
                {
                    createContent( locationIndex, frameIndex );
                    ++locationIndex;
                }
            }
        }

        protected override void Dispose( bool aDisposing )
        {
            if ( aDisposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( aDisposing );
        }

        /// <summary>
        /// Stays null here, so Dispose passes straight to the base class.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private void InitializeComponent()
        {
            this.dummyLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dummyLabel
            // 
            this.dummyLabel.Location = new System.Drawing.Point( 12, 24 );
            this.dummyLabel.Name = "dummyLabel";
            this.dummyLabel.Size = new System.Drawing.Size( 35, 13 );
            this.dummyLabel.TabIndex = 1;
            this.dummyLabel.Text = "label1";
            // 
            // LayoutForm
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size( 430, 561 );
            this.Controls.Add( this.dummyLabel );
            this.DoubleBuffered = true;
            this.Name = "LayoutForm";
            this.Text = "LayoutForm";
            this.Load += new System.EventHandler( this.LayoutForm_Load );
            this.ResumeLayout( false );

        }

        private Label dummyLabel;
    }
}
