/*
 * Lets the user pick one of fifty built-in background patterns and stores the choice in
 * ConfigData.backgroundPattern before the form closes. InitializeComponent builds a list view, two
 * buttons and a 40 by 40 image list, and wires the handlers. The Shown handler then sizes the
 * window, fills the image list from getPatternBitmap and adds one list item per image. Selection
 * changes turn the Select button on and off. Select and double click both dispose any previous
 * pattern first; Select stores the image-list copy, while a double click stores a bitmap freshly
 * taken from getPatternBitmap for the same index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PerfectFrame
{
    internal class PatternForm : Form
    {
        private System.Windows.Forms.ListView patternListView;
        private System.Windows.Forms.Button selectButton;
        /// <summary>
        /// Container for components that need disposing with the form; the image list is created
        /// with it, so disposing this container also releases the image list.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the 32-bit thumbnails shown by the list view, each kept at the 40 by 40 ImageSize
        /// set in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button cancelButton;

        public PatternForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the components container, and with it the image list, only when disposing is
        /// true, then lets the base Form release its controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets their positions and sizes and wires every event handler.
        /// SuspendLayout and ResumeLayout(false) batch these changes so layout is not recalculated
        /// after each property. The client size set here is replaced in the Shown handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.patternListView = new System.Windows.Forms.ListView();
            this.selectButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // patternListView
            // 
            this.patternListView.Location = new System.Drawing.Point(12, 12);
            this.patternListView.Name = "patternListView";
            this.patternListView.Size = new System.Drawing.Size(628, 278);
            this.patternListView.TabIndex = 0;
            this.patternListView.TileSize = new System.Drawing.Size(200, 50);
            this.patternListView.UseCompatibleStateImageBehavior = false;
            this.patternListView.SelectedIndexChanged += new System.EventHandler(this.patternListView_SelectedIndexChanged);
            this.patternListView.DoubleClick += new System.EventHandler(this.patternListView_DoubleClick);
            // 
            // selectButton
            // 
            this.selectButton.Location = new System.Drawing.Point(484, 296);
            this.selectButton.Name = "selectButton";
            this.selectButton.Size = new System.Drawing.Size(75, 23);
            this.selectButton.TabIndex = 1;
            this.selectButton.Text = "Select";
            this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(565, 296);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(40, 40);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // PatternForm
            // 
            this.ClientSize = new System.Drawing.Size(652, 333);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.selectButton);
            this.Controls.Add(this.patternListView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "PatternForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Pattern";
            this.Load += new System.EventHandler(this.PatternForm_Load);
            this.Shown += new System.EventHandler(this.PatternForm_Shown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wired to Load but empty; all loading happens in the Shown handler, after the form is on
        /// screen.
        /// </summary>
        private void PatternForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes without touching ConfigData.backgroundPattern, so whatever pattern was stored
        /// before stays in effect.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs after the form is first displayed. It disables Select until an item is picked, fits
        /// the window around the controls, loads the thumbnails, then adds the list items that show
        /// them.
        /// </summary>
        private void PatternForm_Shown(object sender, EventArgs e)
        {
            selectButton.Enabled = false;
            Size size;

            // Set the size of the frame by the size of its elements.
            size = new Size();
            // Mirrors the list view's left margin on the right side: 12 + 628 + 12 gives a width
            // of 652 pixels.
            size.Width = patternListView.Left + patternListView.Width + patternListView.Left;
            // Reuses the list view's top margin below the buttons: 296 + 23 + 12 gives a height of
            // 331 pixels, a little less than the 333 set in InitializeComponent.
            size.Height = cancelButton.Top + cancelButton.Height + patternListView.Top;
            ClientSize = size;

            //Make image list show
            // Once its handle exists the image list copies each image as it is added, so every
            // freshly loaded pattern bitmap is disposed right after.
            IntPtr imageListHandle = this.imageList.Handle;
            using (Bitmap pattern = this.getPatternBitmap(0)) this.imageList.Images.Add(pattern);
            // Images must be added in index order 0 to 49, matching the cases of
            // getPatternBitmap one for one.
            using (Bitmap pattern = this.getPatternBitmap(1)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(2)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(3)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(4)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(5)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(6)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(7)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(8)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(9)) this.imageList.Images.Add(pattern);

            using (Bitmap pattern = this.getPatternBitmap(10)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(11)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(12)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(13)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(14)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(15)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(16)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(17)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(18)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(19)) this.imageList.Images.Add(pattern);

            using (Bitmap pattern = this.getPatternBitmap(20)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(21)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(22)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(23)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(24)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(25)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(26)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(27)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(28)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(29)) this.imageList.Images.Add(pattern);

            using (Bitmap pattern = this.getPatternBitmap(30)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(31)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(32)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(33)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(34)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(35)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(36)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(37)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(38)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(39)) this.imageList.Images.Add(pattern);

            using (Bitmap pattern = this.getPatternBitmap(40)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(41)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(42)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(43)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(44)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(45)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(46)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(47)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(48)) this.imageList.Images.Add(pattern);
            using (Bitmap pattern = this.getPatternBitmap(49)) this.imageList.Images.Add(pattern);

            // LargeIcon view draws each item with its LargeImageList image; the 200 by 50 TileSize
            // set in InitializeComponent only applies in Tile view.
            patternListView.View = System.Windows.Forms.View.LargeIcon;
            patternListView.LargeImageList = this.imageList;

            //Add imagelist to the control
            for (int i = 0; i <= this.imageList.Images.Count - 1; i++)
            {
                // Items are given no text, so each entry shows only its thumbnail. The loop runs
                // over Images.Count, giving one item for each image added above.
                System.Windows.Forms.ListViewItem listItem = new System.Windows.Forms.ListViewItem();
                // Item i shows image i, so a selected index is both an image-list index and a
                // getPatternBitmap index.
                listItem.ImageIndex = i;
                this.patternListView.Items.Add(listItem);
            }
        }

        /// <summary>
        /// Keeps Select enabled only while at least one item is selected, so Select can assume a
        /// selection exists.
        /// </summary>
        private void patternListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (patternListView.SelectedItems.Count > 0)
            {
                selectButton.Enabled = true;
            }
            else
            {
                selectButton.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the selected pattern and closes. The first selected index is read directly
        /// because this button is enabled only while an item is selected.
        /// </summary>
        private void selectButton_Click(object sender, EventArgs e)
        {
            int patternIndex = patternListView.SelectedIndices[0];

            // The previous pattern is disposed and cleared before the new one is stored, so the
            // image it replaces releases its resources.
            if (ConfigData.backgroundPattern != null)
            {
                ConfigData.backgroundPattern.Dispose();
                ConfigData.backgroundPattern = null;
            }

            // Stores the image list's entry, which is held at the 40 by 40 ImageSize, not the
            // full-size resource bitmap that a double click stores.
            ConfigData.backgroundPattern = this.imageList.Images[patternIndex];
            this.Close();
        }

        /// <summary>
        /// Double-clicking picks an item without the Select button. It uses the same
        /// dispose-then-replace order as selectButton_Click, but stores a new bitmap from
        /// getPatternBitmap, so the stored image keeps the resource's own size.
        /// </summary>
        private void patternListView_DoubleClick(object sender, EventArgs e)
        {
            int patternIndex = patternListView.SelectedIndices[0];

            if (patternIndex < 0)
            {
                return;
            }

            if (ConfigData.backgroundPattern != null)
            {
                ConfigData.backgroundPattern.Dispose();
                ConfigData.backgroundPattern = null;
            }

            ConfigData.backgroundPattern = this.getPatternBitmap(patternIndex);
            this.Close();
        }

        /// <summary>
        /// Maps a list index to one embedded resource bitmap. Indices 0 to 49 each have a case; the
        /// order of the cases, not the numbers in the resource names, decides which pattern each
        /// list item shows. For example, index 2 returns pattern_061.
        /// </summary>
        private Bitmap getPatternBitmap(int patternIndex)
        {
            switch (patternIndex)
            {
                case 0: return global::PerfectFrame.Properties.Resources.pattern_036;
                case 1: return global::PerfectFrame.Properties.Resources.pattern_040;
                case 2: return global::PerfectFrame.Properties.Resources.pattern_061;
                case 3: return global::PerfectFrame.Properties.Resources.pattern_064;
                case 4: return global::PerfectFrame.Properties.Resources.pattern_094;
                case 5: return global::PerfectFrame.Properties.Resources.pattern_095;
                case 6: return global::PerfectFrame.Properties.Resources.pattern_104;
                case 7: return global::PerfectFrame.Properties.Resources.pattern_109;
                case 8: return global::PerfectFrame.Properties.Resources.pattern_114;
                case 9: return global::PerfectFrame.Properties.Resources.pattern_128;
                case 10: return global::PerfectFrame.Properties.Resources.pattern_129;

                case 11: return global::PerfectFrame.Properties.Resources.pattern_130;
                case 12: return global::PerfectFrame.Properties.Resources.pattern_131;
                case 13: return global::PerfectFrame.Properties.Resources.pattern_132;
                case 14: return global::PerfectFrame.Properties.Resources.pattern_133;
                case 15: return global::PerfectFrame.Properties.Resources.pattern_134;
                case 16: return global::PerfectFrame.Properties.Resources.pattern_135;
                case 17: return global::PerfectFrame.Properties.Resources.pattern_136;
                case 18: return global::PerfectFrame.Properties.Resources.pattern_137;
                case 19: return global::PerfectFrame.Properties.Resources.pattern_138;
                case 20: return global::PerfectFrame.Properties.Resources.pattern_139;
                case 21: return global::PerfectFrame.Properties.Resources.pattern_140;
                case 22: return global::PerfectFrame.Properties.Resources.pattern_148;
                case 23: return global::PerfectFrame.Properties.Resources.pattern_149;

                case 24: return global::PerfectFrame.Properties.Resources.pattern_152;
                case 25: return global::PerfectFrame.Properties.Resources.pattern_170;
                case 26: return global::PerfectFrame.Properties.Resources.pattern_180;
                case 27: return global::PerfectFrame.Properties.Resources.pattern_185;
                case 28: return global::PerfectFrame.Properties.Resources.pattern_191;
                case 29: return global::PerfectFrame.Properties.Resources.pattern_213;
                case 30: return global::PerfectFrame.Properties.Resources.pattern_229;
                case 31: return global::PerfectFrame.Properties.Resources.pattern_230;
                case 32: return global::PerfectFrame.Properties.Resources.pattern_237;
                case 33: return global::PerfectFrame.Properties.Resources.pattern_248;
                case 34: return global::PerfectFrame.Properties.Resources.pattern_250;
                case 35: return global::PerfectFrame.Properties.Resources.pattern_251;
                case 36: return global::PerfectFrame.Properties.Resources.pattern_255;
                case 37: return global::PerfectFrame.Properties.Resources.pattern_257;
                case 38: return global::PerfectFrame.Properties.Resources.pattern_259;
                case 39: return global::PerfectFrame.Properties.Resources.pattern_272;
                case 40: return global::PerfectFrame.Properties.Resources.pattern_273;

                case 41: return global::PerfectFrame.Properties.Resources.pattern_274;
                case 42: return global::PerfectFrame.Properties.Resources.pattern_275;
                case 43: return global::PerfectFrame.Properties.Resources.pattern_276;
                case 44: return global::PerfectFrame.Properties.Resources.pattern_277;
                case 45: return global::PerfectFrame.Properties.Resources.pattern_280;
                case 46: return global::PerfectFrame.Properties.Resources.pattern_283;
                case 47: return global::PerfectFrame.Properties.Resources.pattern_294;
                case 48: return global::PerfectFrame.Properties.Resources.pattern_295;
                case 49: return global::PerfectFrame.Properties.Resources.pattern_296;
            }
            
            // Reached for any index outside 0 to 49.
            return null;
        }

    }
}
