/*
 * Provides the Photo settings panel: margin, spacing and round-corner spinners, a background
 * colour mode with one or two colour swatches, and a drop-shadow switch. getData copies the values
 * from ConfigData into the controls. Each event handler then writes the one setting that changed
 * back to ConfigData and calls notifyParent so the owning MainForm can react. The formReady flag
 * is cleared during getData and while a handler runs, so changes that code makes to controls are
 * not taken as user edits. On load the embedded title bar is placed before the controls are
 * filled.
 */
namespace PerfectFrame
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

    internal class PhotoForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label marginLabel;
		private System.Windows.Forms.NumericUpDown marginNumericUpDown;
		private System.Windows.Forms.Label dropShadowLabel;
		private System.Windows.Forms.ComboBox dropShadowComboBox;
		private System.Windows.Forms.NumericUpDown roundCornersNumericUpDown;
		private System.Windows.Forms.NumericUpDown spacingNumericUpDown;
		private System.Windows.Forms.ComboBox backgroundColorComboBox;
		private System.Windows.Forms.Label backgroundColorLabel;
		private System.Windows.Forms.Label roundCornersLabel;
		private System.Windows.Forms.Label spacingLabel;
		private System.Windows.Forms.Label colorToLabel;
		private System.Windows.Forms.PictureBox backgroundColorPictureBox2;
		private System.Windows.Forms.PictureBox backgroundColorPictureBox1;
		private System.Windows.Forms.Button colorButton;
		private TitleBarForm titleBarForm;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// False while the form fills its own controls or while a handler runs; every handler
		/// returns at once while it is false.
		/// </summary>
		private bool formReady = false;

		/// <summary>
		/// Hold the bitmaps shown in swatch 1 and swatch 2 so Dispose can free them.
		/// </summary>
		private Bitmap backgroundColorPictureBitmap1 = null;
		private Bitmap backgroundColorPictureBitmap2 = null;

		/// <summary>
		/// Must hold a MainForm before any handler runs, because notifyParent casts it to one.
		/// </summary>
		public Control mainControl = null;

		public PhotoForm()
        {
			InitializeComponent();
		}

		public void setHeight()
        {
			// Bottom of the last control plus the top offset of the first control, used as bottom
			// padding; with the designer layout that is 187 + 21 + 50 = 258.
			this.Height = dropShadowComboBox.Top + dropShadowComboBox.Height + marginNumericUpDown.Top;
		}

		public void getData()
        {
			// Setting Value and SelectedIndex below fires the change handlers; with the flag false
			// they return without writing back to ConfigData or notifying the parent.
			this.formReady = false;

			// Each value must lie in the spinner's range, 0 to 100 by default because no Minimum
			// or Maximum is set, or the assignment throws.
			this.marginNumericUpDown.Value = Convert.ToDecimal(ConfigData.margin);
			this.spacingNumericUpDown.Value = Convert.ToDecimal(ConfigData.spacing);
			this.roundCornersNumericUpDown.Value = Convert.ToDecimal(ConfigData.roundCorners);

			// The item order gives photoBackgroundColorType its meaning: 0 is a single colour, 1
			// is top to bottom and 2 is left to right.
			this.backgroundColorComboBox.Items.Clear();
			this.backgroundColorComboBox.Items.Add("Single Color");
			this.backgroundColorComboBox.Items.Add("Gradient (Top -> Bottom)");
			this.backgroundColorComboBox.Items.Add("Gradient (Left -> Right)");
			// The stored type must be 0, 1 or 2 to match the three items, or the assignment
			// throws; showColorBox then hides the second swatch when single colour is chosen.
			this.backgroundColorComboBox.SelectedIndex = ConfigData.photoBackgroundColorType;
			this.showColorBox(backgroundColorComboBox.SelectedIndex);
			// Swatch 1 is drawn before swatch 2, because drawing swatch 2 reads swatch 1's image
			// back into backgroundColorPictureBitmap1.
			this.drawColorBox(0, ConfigData.photoBackgroundColor1);
			this.drawColorBox(1, ConfigData.photoBackgroundColor2);

			this.dropShadowComboBox.Items.Clear();
			this.dropShadowComboBox.Items.Add("Enable");
			this.dropShadowComboBox.Items.Add("Disable");
			// The item order above gives dropShadow its meaning: 0 is Enable and 1 is Disable.
			this.dropShadowComboBox.SelectedIndex = ConfigData.dropShadow;

			this.formReady = true;
		}

		private void InitializeComponent()
        {
			this.roundCornersNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.spacingNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.backgroundColorLabel = new System.Windows.Forms.Label();
			this.roundCornersLabel = new System.Windows.Forms.Label();
			this.spacingLabel = new System.Windows.Forms.Label();
			this.marginLabel = new System.Windows.Forms.Label();
			this.marginNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.dropShadowLabel = new System.Windows.Forms.Label();
			this.dropShadowComboBox = new System.Windows.Forms.ComboBox();
			this.colorToLabel = new System.Windows.Forms.Label();
			this.backgroundColorPictureBox2 = new System.Windows.Forms.PictureBox();
			this.backgroundColorPictureBox1 = new System.Windows.Forms.PictureBox();
			this.backgroundColorComboBox = new System.Windows.Forms.ComboBox();
			this.colorButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.roundCornersNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spacingNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.marginNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.backgroundColorPictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.backgroundColorPictureBox1)).BeginInit();
			this.SuspendLayout();
			// roundCornersNumericUpDown
			this.roundCornersNumericUpDown.Location = new System.Drawing.Point(125, 102);
			this.roundCornersNumericUpDown.Name = "roundCornersNumericUpDown";
			this.roundCornersNumericUpDown.Size = new System.Drawing.Size(59, 20);
			this.roundCornersNumericUpDown.TabIndex = 2;
			this.roundCornersNumericUpDown.ValueChanged += new System.EventHandler(this.roundCornersNumericUpDown_ValueChanged);
			// spacingNumericUpDown
			this.spacingNumericUpDown.Location = new System.Drawing.Point(125, 76);
			this.spacingNumericUpDown.Name = "spacingNumericUpDown";
			this.spacingNumericUpDown.Size = new System.Drawing.Size(59, 20);
			this.spacingNumericUpDown.TabIndex = 1;
			this.spacingNumericUpDown.ValueChanged += new System.EventHandler(this.spacingNumericUpDown_ValueChanged);
			// backgroundColorLabel
			this.backgroundColorLabel.Location = new System.Drawing.Point(13, 131);
			this.backgroundColorLabel.Name = "backgroundColorLabel";
			this.backgroundColorLabel.Size = new System.Drawing.Size(105, 13);
			this.backgroundColorLabel.TabIndex = 11;
			this.backgroundColorLabel.Text = "Background color:";
			// roundCornersLabel
			this.roundCornersLabel.Location = new System.Drawing.Point(13, 104);
			this.roundCornersLabel.Name = "roundCornersLabel";
			this.roundCornersLabel.Size = new System.Drawing.Size(87, 13);
			this.roundCornersLabel.TabIndex = 10;
			this.roundCornersLabel.Text = "Round corners:";
			// spacingLabel
			this.spacingLabel.Location = new System.Drawing.Point(13, 78);
			this.spacingLabel.Name = "spacingLabel";
			this.spacingLabel.Size = new System.Drawing.Size(52, 13);
			this.spacingLabel.TabIndex = 9;
			this.spacingLabel.Text = "Spacing:";
			// marginLabel
			this.marginLabel.Location = new System.Drawing.Point(13, 52);
			this.marginLabel.Name = "marginLabel";
			this.marginLabel.Size = new System.Drawing.Size(42, 13);
			this.marginLabel.TabIndex = 8;
			this.marginLabel.Text = "Margin:";
			// marginNumericUpDown
			this.marginNumericUpDown.Location = new System.Drawing.Point(125, 50);
			this.marginNumericUpDown.Name = "marginNumericUpDown";
			this.marginNumericUpDown.Size = new System.Drawing.Size(59, 20);
			this.marginNumericUpDown.TabIndex = 0;
			this.marginNumericUpDown.ValueChanged += new System.EventHandler(this.marginNumericUpDown_ValueChanged);
			// dropShadowLabel
			this.dropShadowLabel.Location = new System.Drawing.Point(13, 190);
			this.dropShadowLabel.Name = "dropShadowLabel";
			this.dropShadowLabel.Size = new System.Drawing.Size(105, 13);
			this.dropShadowLabel.TabIndex = 18;
			this.dropShadowLabel.Text = "Drop shadow:";
			// dropShadowComboBox
			this.dropShadowComboBox.Location = new System.Drawing.Point(125, 187);
			this.dropShadowComboBox.Name = "dropShadowComboBox";
			this.dropShadowComboBox.Size = new System.Drawing.Size(147, 21);
			this.dropShadowComboBox.TabIndex = 5;
			this.dropShadowComboBox.SelectedIndexChanged += new System.EventHandler(this.dropShadowComboBox_SelectedIndexChanged);
			// colorToLabel
			this.colorToLabel.Location = new System.Drawing.Point(171, 161);
			this.colorToLabel.Name = "colorToLabel";
			this.colorToLabel.Size = new System.Drawing.Size(16, 13);
			this.colorToLabel.TabIndex = 23;
			this.colorToLabel.Text = "->";
			// backgroundColorPictureBox2
			this.backgroundColorPictureBox2.Location = new System.Drawing.Point(193, 155);
			this.backgroundColorPictureBox2.Name = "backgroundColorPictureBox2";
			this.backgroundColorPictureBox2.Size = new System.Drawing.Size(39, 26);
			this.backgroundColorPictureBox2.TabIndex = 22;
			this.backgroundColorPictureBox2.TabStop = false;
			this.backgroundColorPictureBox2.Click += new System.EventHandler(this.backgroundColorPictureBox2_Click);
			// backgroundColorPictureBox1
			this.backgroundColorPictureBox1.Location = new System.Drawing.Point(125, 155);
			this.backgroundColorPictureBox1.Name = "backgroundColorPictureBox1";
			this.backgroundColorPictureBox1.Size = new System.Drawing.Size(39, 26);
			this.backgroundColorPictureBox1.TabIndex = 21;
			this.backgroundColorPictureBox1.TabStop = false;
			this.backgroundColorPictureBox1.Click += new System.EventHandler(this.backgroundColorPictureBox1_Click);
			// backgroundColorComboBox
			this.backgroundColorComboBox.Location = new System.Drawing.Point(125, 128);
			this.backgroundColorComboBox.Name = "backgroundColorComboBox";
			this.backgroundColorComboBox.Size = new System.Drawing.Size(147, 21);
			this.backgroundColorComboBox.TabIndex = 3;
			this.backgroundColorComboBox.SelectedIndexChanged += new System.EventHandler(this.backgroundColorComboBox_SelectedIndexChanged);
			// colorButton
			this.colorButton.FlatAppearance.BorderSize = 0;
			this.colorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.colorButton.Image = global::PerfectFrame.Properties.Resources.Refresh;
			this.colorButton.Location = new System.Drawing.Point(237, 156);
			this.colorButton.Name = "colorButton";
			this.colorButton.Size = new System.Drawing.Size(35, 25);
			this.colorButton.TabIndex = 4;
			this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
			// PhotoForm
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(458, 369);
			this.Controls.Add(this.colorButton);
			this.Controls.Add(this.colorToLabel);
			this.Controls.Add(this.backgroundColorPictureBox2);
			this.Controls.Add(this.backgroundColorPictureBox1);
			this.Controls.Add(this.backgroundColorComboBox);
			this.Controls.Add(this.dropShadowComboBox);
			this.Controls.Add(this.dropShadowLabel);
			this.Controls.Add(this.marginNumericUpDown);
			this.Controls.Add(this.roundCornersNumericUpDown);
			this.Controls.Add(this.spacingNumericUpDown);
			this.Controls.Add(this.backgroundColorLabel);
			this.Controls.Add(this.roundCornersLabel);
			this.Controls.Add(this.spacingLabel);
			this.Controls.Add(this.marginLabel);
			this.Name = "PhotoForm";
			this.Text = "PhotoForm";
			this.Load += new System.EventHandler(this.PhotoForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.roundCornersNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spacingNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.marginNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.backgroundColorPictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.backgroundColorPictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		private void loadtitleBarForm()
        {
			this.titleBarForm = new TitleBarForm();
			// A form that is not top-level can be parented to this form, where it acts as a child
			// strip across the top.
			this.titleBarForm.TopLevel = false;
			this.titleBarForm.Parent = this;
			this.titleBarForm.FormBorderStyle = FormBorderStyle.None;
			// The width is copied once from the parent; the Left and Right anchors then keep the
			// strip stretched when the panel is resized.
			this.titleBarForm.Width = this.titleBarForm.Parent.Width;
			this.titleBarForm.Top = 0;
			this.titleBarForm.Left = 0;
			this.titleBarForm.setHeight();
			this.titleBarForm.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);

			this.titleBarForm.setTitle("Photo");

			this.titleBarForm.Show();
		}

        private void notifyParent()
        {
            // If mainControl is null or not a MainForm, the as-cast gives null and the next call
            // throws.
            MainForm _mainForm = mainControl as MainForm;
            _mainForm.contentFormPhotoChanged();
        }

		private void showColorBox(int index)
        {
			// Index 0 is single colour, so only swatch 1 stays visible; both gradient modes show
			// the arrow, swatch 2 and the swap button.
			if (index == 0)
            {
				colorToLabel.Visible = false;
				backgroundColorPictureBox2.Visible = false;
				colorButton.Visible = false;
			}
			else
			{
				colorToLabel.Visible = true;
				backgroundColorPictureBox2.Visible = true;
				colorButton.Visible = true;
			}
		}

		private void drawColorBox(int colorPictureBoxIndex, Color c)
		{       
			PictureBox _pictureBox;

			if (colorPictureBoxIndex == 0)
			{
				_pictureBox = backgroundColorPictureBox1;
			}
			else
			{
				_pictureBox = backgroundColorPictureBox2;
			}

			SolidBrush _brush = new SolidBrush(c);

			Pen _penBorder;

			// Black, named or made with FromArgb (as the colour dialog gives it), gets a white
			// border, so the values are compared.
			if (c.ToArgb() == Color.Black.ToArgb())
				_penBorder = new Pen(Color.White);
			else
				_penBorder = new Pen(Color.Black);

			// The new bitmap is built in backgroundColorPictureBitmap1 whichever swatch is the
			// target; the last lines move it to the second field when swatch 2 is drawn.
			this.backgroundColorPictureBitmap1 = new Bitmap(_pictureBox.Width, _pictureBox.Height);
			Graphics _graphics = Graphics.FromImage(this.backgroundColorPictureBitmap1); 
			_graphics.FillRectangle(_brush, 0, 0, this.backgroundColorPictureBitmap1.Width, this.backgroundColorPictureBitmap1.Height);

			// DrawRectangle covers width plus one pixel, so the two rectangles make a two-pixel
			// border inside the image; for a 39 by 26 swatch they cover pixels 0 to 38 by 0 to 25
			// and 1 to 37 by 1 to 24.
			_graphics.DrawRectangle(_penBorder, 0, 0, this.backgroundColorPictureBitmap1.Width - 1, this.backgroundColorPictureBitmap1.Height - 1);
			_graphics.DrawRectangle(_penBorder, 1, 1, this.backgroundColorPictureBitmap1.Width - 3, this.backgroundColorPictureBitmap1.Height - 3);

			_graphics.Dispose();
			_penBorder.Dispose();
			_brush.Dispose();

			// The bitmap the swatch showed is freed, and each swatch keeps its bitmap in its own
			// field for Dispose.
			Image oldBitmap = _pictureBox.Image;
			_pictureBox.Image = this.backgroundColorPictureBitmap1;
			if (oldBitmap != null)
				oldBitmap.Dispose();
			// For swatch 2, the new bitmap moves to the second field and the first field points
			// back to swatch 1's current image, which is null if swatch 1 has not been drawn yet.
			if (colorPictureBoxIndex != 0)
			{
				this.backgroundColorPictureBitmap2 = this.backgroundColorPictureBitmap1;
				this.backgroundColorPictureBitmap1 = backgroundColorPictureBox1.Image as Bitmap;
			}
		}

		private void PhotoForm_Load(object sender, System.EventArgs e)
        {
			loadtitleBarForm();
			// getData runs after the title bar is placed and sets formReady itself.
			getData();
			this.formReady = true;
		}

		private void backgroundColorPictureBox1_Click(object sender, System.EventArgs e)
        {
			if (!this.formReady)
				return;

			this.formReady = false;

			ColorDialog _colorDialog = new ColorDialog();
			_colorDialog.AllowFullOpen = true;
			_colorDialog.AnyColor = true;
			_colorDialog.SolidColorOnly = false;

			_colorDialog.Color = ConfigData.photoBackgroundColor1;
			// If the dialog is cancelled the colour stays as it was, but notifyParent still runs.
			if (_colorDialog.ShowDialog() == DialogResult.OK)
			{
				ConfigData.photoBackgroundColor1 = _colorDialog.Color;
				drawColorBox(0, ConfigData.photoBackgroundColor1);
			}

			notifyParent();

			this.formReady = true;
		}

		private void backgroundColorComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!this.formReady)
				return;

			this.formReady = false;

			// The combo index is stored as it is, so the item order in getData fixes the stored
			// value.
			ConfigData.photoBackgroundColorType = this.backgroundColorComboBox.SelectedIndex;
			showColorBox(backgroundColorComboBox.SelectedIndex);

			notifyParent();

			this.formReady = true;
		}

		private void backgroundColorPictureBox2_Click(object sender, System.EventArgs e)
		{
			if (!this.formReady)
				return;

			this.formReady = false;

			ColorDialog _colorDialog = new ColorDialog();
			_colorDialog.AllowFullOpen = true;
			_colorDialog.AnyColor = true;
			_colorDialog.SolidColorOnly = false;

			_colorDialog.Color = ConfigData.photoBackgroundColor2;
			if (_colorDialog.ShowDialog() == DialogResult.OK)
			{
				ConfigData.photoBackgroundColor2 = _colorDialog.Color;
				drawColorBox(1, ConfigData.photoBackgroundColor2);
			}

			notifyParent();

			this.formReady = true;
		}

		private void marginNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			if (!this.formReady)
				return;

			this.formReady = false;

			// The spinner's decimal is stored as a double; getData converts it back to decimal
			// when the form is filled.
			ConfigData.margin = Convert.ToDouble(marginNumericUpDown.Value);
			notifyParent();

			this.formReady = true;
		}

		private void spacingNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			if (!this.formReady)
				return;

			this.formReady = false;

			ConfigData.spacing = Convert.ToDouble(spacingNumericUpDown.Value);
			notifyParent();

			this.formReady = true;
		}

		private void roundCornersNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			if (!this.formReady)
				return;

			this.formReady = false;

			ConfigData.roundCorners = Convert.ToDouble(roundCornersNumericUpDown.Value);
			notifyParent();

			this.formReady = true;
		}

		private void dropShadowComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!this.formReady)
				return;

			this.formReady = false;

			ConfigData.dropShadow = dropShadowComboBox.SelectedIndex;
			notifyParent();

			this.formReady = true;
		}

		private void colorButton_Click(object sender, System.EventArgs e)
		{
			if (!this.formReady)
				return;

			this.formReady = false;

			// The colours swap through a temporary, then swatch 1 is redrawn before swatch 2, the
			// order drawColorBox needs to keep both fields right.
			Color _color = ConfigData.photoBackgroundColor1;
			ConfigData.photoBackgroundColor1 = ConfigData.photoBackgroundColor2;
			ConfigData.photoBackgroundColor2 = _color;

			drawColorBox(0, ConfigData.photoBackgroundColor1);
			drawColorBox(1, ConfigData.photoBackgroundColor2);

			notifyParent();

			this.formReady = true;
		}

		protected override void Dispose(bool aDisposing)
		{
			if (aDisposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				// Once both swatches have been drawn, the two fields hold the two images on
				// screen, so both are freed here.
				if (this.backgroundColorPictureBitmap1 != null)
					this.backgroundColorPictureBitmap1.Dispose();

				if (this.backgroundColorPictureBitmap2 != null)
					this.backgroundColorPictureBitmap2.Dispose();
			}

			base.Dispose(aDisposing);
		}
	}
}
