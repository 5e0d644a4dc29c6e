/*
 * Lets the user edit the popup background held in the static ConfigData fields: colour mode
 * (single or gradient), two colours, a pattern, an image and the image position. On Load the form
 * hosts a TitleBarForm, and getData fills the controls from ConfigData and draws a preview bitmap
 * for each swatch. Every handler follows the same path: check formReady and clear it, write
 * ConfigData, redraw the preview, call notifyParent so MainForm can react, then set formReady
 * again. The form owns its preview bitmaps. Each draw method frees the bitmap it replaces, and
 * Dispose frees the last ones.
 */
namespace PerfectFrame {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    /// <summary>
    /// This form is used to choose the background of the popup.
    /// </summary>
    internal class BackGroundForm
    	: Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
        /// <summary>
        /// The three colorComboBox items are added in the constructor. The image position items are
        /// added in getData.
        /// </summary>
        private ComboBox colorComboBox;
		private Label imageLabel;
		private Label colorLabel;
		private Button addImageButton;
		private Button clearImageButton;
		private PictureBox imagePictureBox;
		private PictureBox colorPictureBox1;
		private PictureBox colorPictureBox2;
		private Label patternLabel;
		private PictureBox patternPictureBox;
		private Button patternClearButton;
		private Button patternAddButton;
		private Label colorToLabel;
		private Button colorButton;
		private ComboBox imagePositionComboBox;
		
        /// <summary>
        /// Title bar hosted as a child of this form. loadtitleBarForm creates it.
        /// </summary>
        private TitleBarForm titleBarForm = null;
        
        /// <summary>
        /// A flag that tells whether the current form is ready for
        /// any further action.
        /// 
        /// If it is false, then the user has to wait before
        /// doing an action e.g. browsing for background image,
        /// adding background pattern etc.
        /// 
        /// If it is true, then the user is allowed to do any action
        /// without error.
        /// </summary>
        private bool formReady = false;
        
        /// <summary>
        /// Preview bitmaps shown by the matching picture boxes. drawColorBox also uses
        /// colorPictureBitmap1 as its scratch target for both swatches.
        /// </summary>
        private Bitmap colorPictureBitmap1 = null;
        private Bitmap colorPictureBitmap2 = null;
        private Bitmap patternPictureBitmap = null;
        private Bitmap imagePictureBitmap = null;
        
        /// <summary>
        /// The main control where the <see cref="BackGroundForm" /> was created.
        /// </summary>
        public System.Windows.Forms.Control mainControl = null;
        
        #region Constructors and Destructors
        /// <summary>
        /// Creates a new <see cref="BackGroundForm" />.
        /// </summary>
        public BackGroundForm()
        	: base() {
            // Required for Windows Form Designer support
            InitializeComponent();
			
			// The item order fixes the integer stored in ConfigData.backgroundColorType: 0 is
			// single colour, 1 is top-to-bottom, 2 is left-to-right. showColorBox treats only 0 as
			// single.
			colorComboBox.Items.Add("Single Color");
			colorComboBox.Items.Add("Gradient (Top -> Bottom)");
			colorComboBox.Items.Add("Gradient (Left -> Right)");
        }
		#endregion
		
		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
        	this.colorComboBox = new System.Windows.Forms.ComboBox();
        	this.imageLabel = new System.Windows.Forms.Label();
        	this.colorLabel = new System.Windows.Forms.Label();
        	this.colorToLabel = new System.Windows.Forms.Label();
        	this.addImageButton = new System.Windows.Forms.Button();
        	this.clearImageButton = new System.Windows.Forms.Button();
        	this.patternLabel = new System.Windows.Forms.Label();
        	this.patternClearButton = new System.Windows.Forms.Button();
        	this.patternAddButton = new System.Windows.Forms.Button();
        	this.colorButton = new System.Windows.Forms.Button();
        	this.patternPictureBox = new System.Windows.Forms.PictureBox();
        	this.imagePictureBox = new System.Windows.Forms.PictureBox();
        	this.colorPictureBox2 = new System.Windows.Forms.PictureBox();
        	this.colorPictureBox1 = new System.Windows.Forms.PictureBox();
        	this.imagePositionComboBox = new System.Windows.Forms.ComboBox();
        	((System.ComponentModel.ISupportInitialize)(this.patternPictureBox)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.imagePictureBox)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.colorPictureBox2)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.colorPictureBox1)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// colorComboBox
        	// 
        	this.colorComboBox.Location = new System.Drawing.Point(125, 49);
        	this.colorComboBox.Name = "colorComboBox";
        	this.colorComboBox.Size = new System.Drawing.Size(147, 21);
        	this.colorComboBox.TabIndex = 0;
        	this.colorComboBox.SelectedIndexChanged += new System.EventHandler(this.colorComboBox_SelectedIndexChanged);
        	// 
        	// imageLabel
        	// 
        	this.imageLabel.Location = new System.Drawing.Point(13, 230);
        	this.imageLabel.Name = "imageLabel";
        	this.imageLabel.Size = new System.Drawing.Size(39, 13);
        	this.imageLabel.TabIndex = 8;
        	this.imageLabel.Text = "Image:";
        	// 
        	// colorLabel
        	// 
        	this.colorLabel.Location = new System.Drawing.Point(13, 52);
        	this.colorLabel.Name = "colorLabel";
        	this.colorLabel.Size = new System.Drawing.Size(34, 13);
        	this.colorLabel.TabIndex = 7;
        	this.colorLabel.Text = "Color:";
        	// 
        	// colorToLabel
        	// 
        	this.colorToLabel.Location = new System.Drawing.Point(170, 82);
        	this.colorToLabel.Name = "colorToLabel";
        	this.colorToLabel.Size = new System.Drawing.Size(16, 13);
        	this.colorToLabel.TabIndex = 13;
        	this.colorToLabel.Text = "->";
        	// 
        	// addImageButton
        	// 
        	this.addImageButton.BackColor = System.Drawing.SystemColors.Control;
        	this.addImageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.addImageButton.Location = new System.Drawing.Point(125, 225);
        	this.addImageButton.Name = "addImageButton";
        	this.addImageButton.Size = new System.Drawing.Size(53, 23);
        	this.addImageButton.TabIndex = 4;
        	this.addImageButton.Text = "Add";
        	this.addImageButton.UseVisualStyleBackColor = false;
        	this.addImageButton.Click += new System.EventHandler(this.addImageButton_Click);
        	// 
        	// clearImageButton
        	// 
        	this.clearImageButton.BackColor = System.Drawing.SystemColors.Control;
        	this.clearImageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.clearImageButton.Location = new System.Drawing.Point(184, 225);
        	this.clearImageButton.Name = "clearImageButton";
        	this.clearImageButton.Size = new System.Drawing.Size(53, 23);
        	this.clearImageButton.TabIndex = 5;
        	this.clearImageButton.Text = "Clear";
        	this.clearImageButton.UseVisualStyleBackColor = false;
        	this.clearImageButton.Click += new System.EventHandler(this.clearImageButton_Click);
        	// 
        	// patternLabel
        	// 
        	this.patternLabel.Location = new System.Drawing.Point(13, 118);
        	this.patternLabel.Name = "patternLabel";
        	this.patternLabel.Size = new System.Drawing.Size(44, 13);
        	this.patternLabel.TabIndex = 17;
        	this.patternLabel.Text = "Pattern:";
        	// 
        	// patternClearButton
        	// 
        	this.patternClearButton.BackColor = System.Drawing.SystemColors.Control;
        	this.patternClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.patternClearButton.Location = new System.Drawing.Point(184, 113);
        	this.patternClearButton.Name = "patternClearButton";
        	this.patternClearButton.Size = new System.Drawing.Size(53, 23);
        	this.patternClearButton.TabIndex = 3;
        	this.patternClearButton.Text = "Clear";
        	this.patternClearButton.UseVisualStyleBackColor = false;
        	this.patternClearButton.Click += new System.EventHandler(this.patternClearButton_Click);
        	// 
        	// patternAddButton
        	// 
        	this.patternAddButton.BackColor = System.Drawing.SystemColors.Control;
        	this.patternAddButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.patternAddButton.Location = new System.Drawing.Point(125, 113);
        	this.patternAddButton.Name = "patternAddButton";
        	this.patternAddButton.Size = new System.Drawing.Size(53, 23);
        	this.patternAddButton.TabIndex = 2;
        	this.patternAddButton.Text = "Add";
        	this.patternAddButton.UseVisualStyleBackColor = false;
        	this.patternAddButton.Click += new System.EventHandler(this.patternAddButton_Click);
        	// 
        	// colorButton
        	// 
        	this.colorButton.FlatAppearance.BorderSize = 0;
        	this.colorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.colorButton.Image = global::PerfectFrame.Properties.Resources.Refresh;
        	this.colorButton.Location = new System.Drawing.Point(237, 77);
        	this.colorButton.Name = "colorButton";
        	this.colorButton.Size = new System.Drawing.Size(35, 25);
        	this.colorButton.TabIndex = 1;
        	this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
        	// 
        	// patternPictureBox
        	// 
        	this.patternPictureBox.Location = new System.Drawing.Point(125, 142);
        	this.patternPictureBox.Name = "patternPictureBox";
        	this.patternPictureBox.Size = new System.Drawing.Size(72, 72);
        	this.patternPictureBox.TabIndex = 20;
        	this.patternPictureBox.TabStop = false;
        	this.patternPictureBox.Click += new System.EventHandler(this.patternPictureBox_Click);
        	// 
        	// imagePictureBox
        	// 
        	this.imagePictureBox.Location = new System.Drawing.Point(125, 254);
        	this.imagePictureBox.Name = "imagePictureBox";
        	this.imagePictureBox.Size = new System.Drawing.Size(147, 74);
        	this.imagePictureBox.TabIndex = 16;
        	this.imagePictureBox.TabStop = false;
        	this.imagePictureBox.Click += new System.EventHandler(this.imagePictureBox_Click);
        	// 
        	// colorPictureBox2
        	// 
        	this.colorPictureBox2.Location = new System.Drawing.Point(192, 76);
        	this.colorPictureBox2.Name = "colorPictureBox2";
        	this.colorPictureBox2.Size = new System.Drawing.Size(39, 26);
        	this.colorPictureBox2.TabIndex = 12;
        	this.colorPictureBox2.TabStop = false;
        	this.colorPictureBox2.Click += new System.EventHandler(this.colorPictureBox2_Click);
        	// 
        	// colorPictureBox1
        	// 
        	this.colorPictureBox1.Location = new System.Drawing.Point(125, 76);
        	this.colorPictureBox1.Name = "colorPictureBox1";
        	this.colorPictureBox1.Size = new System.Drawing.Size(39, 26);
        	this.colorPictureBox1.TabIndex = 11;
        	this.colorPictureBox1.TabStop = false;
        	this.colorPictureBox1.Click += new System.EventHandler(this.colorPictureBox1_Click);
        	// 
        	// imagePositionComboBox
        	// 
        	this.imagePositionComboBox.Location = new System.Drawing.Point(125, 334);
        	this.imagePositionComboBox.Name = "imagePositionComboBox";
        	this.imagePositionComboBox.Size = new System.Drawing.Size(147, 21);
        	this.imagePositionComboBox.TabIndex = 6;
        	this.imagePositionComboBox.SelectedIndexChanged += new System.EventHandler(this.imagePositionComboBox_SelectedIndexChanged);
        	// 
        	// BackGroundForm
        	// 
        	this.BackColor = System.Drawing.Color.WhiteSmoke;
        	this.ClientSize = new System.Drawing.Size(482, 390);
        	this.Controls.Add(this.imagePositionComboBox);
        	this.Controls.Add(this.colorButton);
        	this.Controls.Add(this.patternPictureBox);
        	this.Controls.Add(this.patternClearButton);
        	this.Controls.Add(this.patternAddButton);
        	this.Controls.Add(this.patternLabel);
        	this.Controls.Add(this.imagePictureBox);
        	this.Controls.Add(this.clearImageButton);
        	this.Controls.Add(this.addImageButton);
        	this.Controls.Add(this.colorToLabel);
        	this.Controls.Add(this.colorPictureBox2);
        	this.Controls.Add(this.colorPictureBox1);
        	this.Controls.Add(this.colorComboBox);
        	this.Controls.Add(this.imageLabel);
        	this.Controls.Add(this.colorLabel);
        	this.Name = "BackGroundForm";
        	this.Text = "BackGroundForm";
        	this.Load += new System.EventHandler(this.BackGroundForm_Load);
        	((System.ComponentModel.ISupportInitialize)(this.patternPictureBox)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.imagePictureBox)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.colorPictureBox2)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.colorPictureBox1)).EndInit();
        	this.ResumeLayout(false);
        }
        #endregion
		
		#region Private Methods
        /// <summary>
        /// Loads the title bar form.
        /// </summary>
        private void loadtitleBarForm() {
            // TopLevel must be false before Parent is set, because WinForms refuses to add a
            // top-level form as a child control. The width taken from the parent, together with
            // the left and right anchors, makes the bar stretch when this form resizes.
            this.titleBarForm = new TitleBarForm();
            titleBarForm.TopLevel = false;
            titleBarForm.Parent = this;
            titleBarForm.FormBorderStyle = FormBorderStyle.None;
            titleBarForm.Width = titleBarForm.Parent.Width;
            titleBarForm.Top = 0;
            titleBarForm.Left = 0;
            titleBarForm.setHeight();
            titleBarForm.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            titleBarForm.setTitle("Background");
            titleBarForm.Show();
        }
		
		
		/// <summary>
		/// Requires mainControl to be set to a MainForm before any handler runs. The as-cast gives
		/// null for anything else, and the call then throws.
		/// </summary>
		private void notifyParent() {
			MainForm parentForm = this.mainControl as MainForm;
			parentForm.contentFormBackgroundChanged();
		}
		
		/// <summary>
		/// Index 0 selects the first swatch, and any other value selects the second. The swatch is
		/// painted in colour c with a two-pixel frame.
		/// </summary>
		private void drawColorBox(int colorPictureBoxIndex, Color c) {
			PictureBox colorPictureBox;
			if (colorPictureBoxIndex == 0) {
				colorPictureBox = this.colorPictureBox1;
			} else {
				colorPictureBox = this.colorPictureBox2;
			}
			
			// create solid brush for drawing rectangle
			SolidBrush fillBrush = new SolidBrush(c);
			
			Color drawPenColor;
			// A black swatch gets a white frame so the frame stays visible against the fill. The
			// colour dialog gives black as an unnamed colour, so the values are compared.
			if (c.ToArgb() == Color.Black.ToArgb()) {
				drawPenColor = Color.White;
			} else {
				drawPenColor = Color.Black;
			}
			
			Pen drawPen = new Pen(drawPenColor);
			
			// The bitmap matches the picture box, 39x26 in the designer layout.
			this.colorPictureBitmap1 = new Bitmap(colorPictureBox.Width, colorPictureBox.Height);
			
			Graphics g = Graphics.FromImage(this.colorPictureBitmap1);
			
			g.FillRectangle(fillBrush, 0,
			                0,
			                this.colorPictureBitmap1.Width,
			                this.colorPictureBitmap1.Height);
			
			// DrawRectangle covers width+1 pixels, so Width-1 keeps the outer frame inside the
			// bitmap. For 39x26 it spans pixels 0..38 by 0..25, and the second rectangle sits one
			// pixel inside.
			g.DrawRectangle(drawPen, 0,
			                0,
			                this.colorPictureBitmap1.Width - 1,
			                this.colorPictureBitmap1.Height - 1);
			
			g.DrawRectangle(drawPen, 1,
			                1,
			                this.colorPictureBitmap1.Width - 3,
			                this.colorPictureBitmap1.Height - 3);
			
			g.Dispose();
			drawPen.Dispose();
			fillBrush.Dispose();
			
			// The bitmap the swatch showed is freed, and each swatch keeps its bitmap in its own
			// field for Dispose.
			Image oldBitmap = colorPictureBox.Image;
			colorPictureBox.Image = this.colorPictureBitmap1;
			if (oldBitmap != null) {
				oldBitmap.Dispose();
			}
			// The new bitmap was built in colorPictureBitmap1. For the second swatch it moves into
			// colorPictureBitmap2, and colorPictureBitmap1 is pointed back at the first swatch's
			// current image, so each field keeps matching its own box.
			if (colorPictureBoxIndex != 0) {
				this.colorPictureBitmap2 = this.colorPictureBitmap1;
				this.colorPictureBitmap1 = this.colorPictureBox1.Image as Bitmap;
			}
		}
		
		
		/// <summary>
		/// Previews ConfigData.backgroundPattern scaled to the 72x72 box, or an X when there is
		/// none. The previous preview is freed only after the box shows the new one, so the box
		/// never holds a freed image.
		/// </summary>
		private void drawPatternBox() {
			Pen drawPen = new Pen(Color.Black);
			Bitmap oldBitmap = this.patternPictureBitmap;
			
			this.patternPictureBitmap = new Bitmap(this.patternPictureBox.Width, this.patternPictureBox.Height);
			
			Graphics g = Graphics.FromImage(this.patternPictureBitmap);
			
			if (ConfigData.backgroundPattern != null) {
				// draw pattern
				g.DrawImage(ConfigData.backgroundPattern,
				            0,
				            0,
				            this.patternPictureBox.Width,
				            this.patternPictureBox.Height);
			} else {
				// draw an "x"
				g.DrawLine(drawPen, this.patternPictureBox.Width - 1,
				           0,
				           0,
				           this.patternPictureBox.Height - 1);
				// The second diagonal completes the X that marks "no pattern".
				g.DrawLine(drawPen, 0,
				           0,
				           this.patternPictureBox.Width - 1,
				           this.patternPictureBox.Height - 1);
			}
			
			g.DrawRectangle(drawPen, 0,
			                0,
			                this.patternPictureBox.Width - 1,
			                this.patternPictureBox.Height - 1);
			
			g.DrawRectangle(drawPen, 1,
			                1,
			                this.patternPictureBox.Width - 3,
			                this.patternPictureBox.Height - 3);
			
			g.Dispose();
			drawPen.Dispose();
			
			this.patternPictureBox.Image = this.patternPictureBitmap;
			if (oldBitmap != null) {
				oldBitmap.Dispose();
			}
		}
		
		
		/// <summary>
		/// Same scheme as drawPatternBox, for ConfigData.backgroundImage scaled into the 147x74
		/// box.
		/// </summary>
		private void drawBackgroundImageBox() {
			Pen drawPen = new Pen(Color.Black);
			Bitmap oldBitmap = this.imagePictureBitmap;
			
			this.imagePictureBitmap = new Bitmap(this.imagePictureBox.Width, this.imagePictureBox.Height);
			
			Graphics g = Graphics.FromImage(this.imagePictureBitmap);
			
			if (ConfigData.backgroundImage != null) {
				g.DrawImage(ConfigData.backgroundImage,
				            0,
				            0,
				            this.imagePictureBox.Width,
				            this.imagePictureBox.Height);
			} else {
				// draw an "x"
				g.DrawLine(drawPen, this.imagePictureBox.Width - 1,
				           0,
				           0,
				           this.imagePictureBox.Height - 1);
				g.DrawLine(drawPen, 0, 0,
				           this.imagePictureBox.Width - 1,
				           this.imagePictureBox.Height - 1);
			}
			
			g.DrawRectangle(drawPen, 0,
			                0,
			                this.imagePictureBox.Width - 1,
			                this.imagePictureBox.Height - 1);
			
			g.DrawRectangle(drawPen, 1,
			                1,
			                this.imagePictureBox.Width - 3,
			                this.imagePictureBox.Height - 3);
			
			g.Dispose();
			drawPen.Dispose();
			
			this.imagePictureBox.Image = this.imagePictureBitmap;
			if (oldBitmap != null) {
				oldBitmap.Dispose();
			}
		}
		
		
		/// <summary>
		/// The dialog is modal, so the preview is redrawn only after it closes, from whatever
		/// ConfigData.backgroundPattern then holds. A form shown with ShowDialog is not disposed on
		/// close, hence the explicit Dispose.
		/// </summary>
		private void showPatternForm() {
			PatternForm childPopup = new PatternForm();
			childPopup.TopLevel = true;
			childPopup.Owner = this;
			childPopup.FormBorderStyle = FormBorderStyle.FixedDialog;
			childPopup.ShowDialog();
			
			childPopup.Dispose();
			
			this.drawPatternBox();
		}
		
		
		/// <summary>
		/// Index 0 (single colour) hides the second swatch, the arrow and the swap button. Any
		/// other index shows them.
		/// </summary>
		private void showColorBox(int index) {
			if (index == 0) {
				colorToLabel.Visible = false;
				colorPictureBox2.Visible = false;
				colorButton.Visible = false;
			} else {
				colorToLabel.Visible = true;
				colorPictureBox2.Visible = true;
				colorButton.Visible = true;
			}
		}
		
		
		/// <summary>
		/// Shared by the Add button and a click on the image preview. The formReady guard lives
		/// here, so both callers are covered.
		/// </summary>
		private void showImageBox() {
			if (!this.formReady) {
				return;
			}
			
			this.formReady = false;
			
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "Image Files|*.bmp; *.gif;*.jpg;*.jpeg;*.png;*.tiff; *.tif|All files (*.*)|*.*";
			openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
			openFileDialog.Title = "Please select an image to be used as background";
			
			// On Cancel nothing is loaded, but the parent is still notified below.
			if (openFileDialog.ShowDialog() == DialogResult.OK) {
				// The new image is loaded first, so a file that is no image (GDI+ throws
				// OutOfMemoryException for it) is reported and leaves the old one in place. The old
				// image is disposed before it is replaced. Image.FromFile keeps the file open for
				// as long as the image lives.
				try {
					Image image = Image.FromFile(openFileDialog.FileName);
					if (ConfigData.backgroundImage != null) {
						ConfigData.backgroundImage.Dispose();
						ConfigData.backgroundImage = null;
					}
					
					ConfigData.backgroundImage = image;
					this.drawBackgroundImageBox();
				} catch (OutOfMemoryException) {
					MessageBox.Show(this, openFileDialog.FileName + " is not an image.", this.mainControl.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			
			// Runs whether the dialog was cancelled, the file was rejected or a new image was set.
			this.notifyParent();
			
			this.formReady = true;
		}
		#endregion
		
		#region Event Handlers
		/// <summary>
		/// getData sets formReady itself, and the line after it sets it again. Events raised while
		/// controls are filled are ignored in either case.
		/// </summary>
		void BackGroundForm_Load(object sender, EventArgs e)
		{
            // load title bar
            this.loadtitleBarForm();
			
			// Setting SelectedIndex inside getData raises SelectedIndexChanged. formReady is false
			// at that point, so those handlers return without writing ConfigData back or notifying
			// the parent.
			this.getData();
			
			// allow user interaction
			this.formReady = true;
		}
		
		void colorPictureBox1_Click(object sender, EventArgs e)
		{
			if (!this.formReady) {
				return;
			}
			
			this.formReady = false;
			
			ColorDialog colorForm = new ColorDialog();
			
			colorForm.AllowFullOpen = true;
			colorForm.AnyColor = true;
			colorForm.SolidColorOnly = false;
			// The dialog opens at the current colour. Cancel leaves ConfigData and the swatch
			// unchanged.
			colorForm.Color = ConfigData.backgroundColor1;
			
			if (colorForm.ShowDialog() == DialogResult.OK) {
				ConfigData.backgroundColor1 = colorForm.Color;
				this.drawColorBox(0, ConfigData.backgroundColor1);
			}
			
			// The parent is notified even when the dialog was cancelled.
			this.notifyParent();
			
			this.formReady = true;
		}
		
		/// <summary>
		/// Same path as a click on the pattern preview.
		/// </summary>
		void patternAddButton_Click(object sender, EventArgs e)
		{
			if (!this.formReady) {
				return;
			}
			
			this.formReady = false;
			
			this.showPatternForm();
			
			this.notifyParent();
			
			this.formReady = true;
		}
		
		void patternPictureBox_Click(object sender, EventArgs e)
		{
			if (!this.formReady) {
				return;
			}
			
			this.formReady = false;
			
			this.showPatternForm();
			
			this.notifyParent();
			
			this.formReady = true;
		}
		
		void colorPictureBox2_Click(object sender, EventArgs e)
		{
			if (!this.formReady) {
				return;
			}
			
			this.formReady = false;
			
			ColorDialog colorForm = new ColorDialog();
			
			colorForm.AllowFullOpen = true;
			colorForm.AnyColor = true;
			colorForm.SolidColorOnly = false;
			colorForm.Color = ConfigData.backgroundColor2;
			
			if (colorForm.ShowDialog() == DialogResult.OK) {
				ConfigData.backgroundColor2 = colorForm.Color;
				this.drawColorBox(1, ConfigData.backgroundColor2);
			}
			
			this.notifyParent();
			
			this.formReady = true;
		}
		
		/// <summary>
		/// Stores the chosen mode and shows or hides the second-colour controls to match.
		/// </summary>
		void colorComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.formReady) {
				return;
			}
			
			this.formReady = false;
			
			ConfigData.backgroundColorType = this.colorComboBox.SelectedIndex;
			this.showColorBox(this.colorComboBox.SelectedIndex);
			
			this.notifyParent();
			
			this.formReady = true;
		}
		
		void addImageButton_Click(object sender, EventArgs e)
		{
			// No guard needed here, because showImageBox checks formReady.
			this.showImageBox();
		}
		
		void patternClearButton_Click(object sender, EventArgs e)
		{
			if (!this.formReady) {
				return;
			}
			
			this.formReady = false;
			
			// The pattern is nulled after disposal, so drawPatternBox draws the empty X and
			// nothing else uses the freed image.
			if (ConfigData.backgroundPattern != null) {
				ConfigData.backgroundPattern.Dispose();
				ConfigData.backgroundPattern = null;
			}
			
			this.drawPatternBox();
			this.notifyParent();
			
			this.formReady = true;
		}
		
		void clearImageButton_Click(object sender, EventArgs e)
		{
			if (!this.formReady) {
				return;
			}
			
			this.formReady = false;
			
			// As with the pattern, the image is nulled so the preview shows the X.
			if (ConfigData.backgroundImage != null) {
				ConfigData.backgroundImage.Dispose();
				ConfigData.backgroundImage = null;
			}
			
			this.drawBackgroundImageBox();
			this.notifyParent();
			
			this.formReady = true;
		}
		
		void colorButton_Click(object sender, EventArgs e)
		{
			if (!this.formReady) {
				return;
			}
			
			this.formReady = false;
			
			// Swaps the two gradient colours through a temporary and repaints both swatches.
			Color color = ConfigData.backgroundColor1;
			ConfigData.backgroundColor1 = ConfigData.backgroundColor2;
			ConfigData.backgroundColor2 = color;
			
			this.drawColorBox(0, ConfigData.backgroundColor1);
			this.drawColorBox(1, ConfigData.backgroundColor2);
			
			this.notifyParent();
			
			this.formReady = true;
		}
		
		void imagePositionComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.formReady) {
				return;
			}
			
			this.formReady = false;
			
			// The cast relies on the item order set in getData (Center, Stretch, Tile). getData
			// converts back with Convert.ToInt32, so both directions must follow the same order.
			ConfigData.backgroundImagePosition = (BackgroundImagePositionData)this.imagePositionComboBox.SelectedIndex;
			
			this.notifyParent();
			
			this.formReady = true;
		}
		
		void imagePictureBox_Click(object sender, EventArgs e)
		{
			this.showImageBox();
		}
		#endregion

        #region Public Methods
        /// <summary>
        /// Sets the height of this form.
        /// </summary>
        public void setHeight() {
            // Image preview bottom plus the top margin of the colour combo: 254 + 74 + 49 = 377,
            // giving the same gap below the last box as above the first.
            this.Height = (imagePictureBox.Top + imagePictureBox.Height) + colorComboBox.Top;
        }


        /// <summary>
        /// Loads the data.
        /// </summary>
        public void getData()
        {
            // Blocks the handlers while controls are set programmatically, so the
            // SelectedIndexChanged events raised here are ignored.
            this.formReady = false;
			
			// dispose bitmaps of color boxes
			if (this.colorPictureBitmap1 != null) {
				this.colorPictureBitmap1.Dispose();
				this.colorPictureBitmap1 = null;
			}
			
			if (this.colorPictureBitmap2 != null) {
				this.colorPictureBitmap2.Dispose();
				this.colorPictureBitmap2 = null;
			}
			
			// ConfigData.backgroundColorType must lie in 0..2. Any other value makes the
			// SelectedIndex setter throw ArgumentOutOfRangeException.
			colorComboBox.SelectedIndex = ConfigData.backgroundColorType;
			this.showColorBox(this.colorComboBox.SelectedIndex);
			
            this.drawColorBox(0, ConfigData.backgroundColor1);
            this.drawColorBox(1, ConfigData.backgroundColor2);
			
			this.drawPatternBox();
			this.drawBackgroundImageBox();
			
            // Clearing first keeps repeated getData calls from adding duplicate entries.
            imagePositionComboBox.Items.Clear();
            imagePositionComboBox.Items.Add("Center");
            imagePositionComboBox.Items.Add("Stretch");
            imagePositionComboBox.Items.Add("Tile");
            // Convert.ToInt32 gives the enum's underlying value, which selects the matching item.
            imagePositionComboBox.SelectedIndex = Convert.ToInt32(ConfigData.backgroundImagePosition);
			
			this.formReady = true;
        }
        #endregion

        #region Resource Clean-up
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool aDisposing ) {
            // The preview bitmaps belong to this form. The images in ConfigData are shared and are
            // not freed here.
            if (aDisposing) {
                if (components != null) {
                    components.Dispose();
                }
				
				if (this.colorPictureBitmap1 != null) {
					this.colorPictureBitmap1.Dispose();
				}
				
				if (this.colorPictureBitmap2 != null) {
					this.colorPictureBitmap2.Dispose();
				}
				
				if (this.patternPictureBitmap != null) {
					this.patternPictureBitmap.Dispose();
				}
				
				if (this.imagePictureBitmap != null) {
					this.imagePictureBitmap.Dispose();
				}
            }
			
            base.Dispose( aDisposing );
        }
        #endregion
    }
}
