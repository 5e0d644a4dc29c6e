/*
 * Presents a settings panel for the description text and keeps the static ConfigData values in
 * step with its controls. On load it embeds a title bar, then getData copies ConfigData into the
 * controls while the formReady flag is false, so the change events those assignments raise do
 * nothing. After that, each control's handler writes one setting back to ConfigData and calls
 * notifyParent, which asks the MainForm held in mainControl to react. Two designer combo boxes are
 * hidden and covered by a font picker and a colour picker built in the constructor, which reuse
 * the same handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PerfectFrame
{
    /// <summary>
    /// The setting values live in ConfigData; the form reads them all in getData and writes one
    /// back per change event.
    /// </summary>
    class DescriptionForm : Form
    {
        /// <summary>
        /// Stays null because InitializeComponent never creates it; Dispose checks for null before
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bitmap shown in the first colour swatch; drawColorBox also uses this field briefly as
        /// scratch while drawing the second swatch.
        /// </summary>
        private Bitmap descTextColorPictureBitmap1 = null;
        private Bitmap descTextColorPictureBitmap2 = null;

        /// <summary>
        /// Guard shared by every change handler. It is false while getData fills the controls and
        /// while a handler runs, so events raised by those programmatic changes return at once
        /// instead of writing ConfigData or notifying the parent again.
        /// </summary>
        private bool formReady = false;
        private Label showDescLabel;
        private ComboBox showDescComboBox;
        private TextBox line3TextBox;
        private Label line3Label;
        private Label colorToLabel;
        private Label alignmentLabel;
        private ComboBox alignmentComboBox;
        private Label descTextColorLabel;
        private Label numOfLineLabel;
        private Label line1Label;
        private TextBox line1TextBox;
        private TextBox line2TextBox;
        private PictureBox descTextColorPictureBox2;
        private PictureBox descTextColorPictureBox1;
        private ComboBox descTextColorComboBox;
        private Label line2Label;
        private Button colorButton;
        /// <summary>
        /// Font picker placed over descTextFontNameComboBox in the constructor; its Text is what
        /// gets stored as the font name.
        /// </summary>
        private DalleTor.FontComboBox.FontComboBox _fontComboBox = null;
        private ComboBox descTextFontNameComboBox;
        private Label label1;
        private NumericUpDown fontSizeNumericUpDown;
        private Label label2;
        private NumericUpDown numOfLineNumericUpDown;
        private Label label3;
        /// <summary>
        /// Colour picker placed over descTextShadowColorComboBox; its Text is stored as the shadow
        /// colour.
        /// </summary>
        private ColorComboBox _colorComboBox = null;
        private ComboBox descTextShadowColorComboBox;
        /// <summary>
        /// Child form drawn across the top of this form, created in loadtitleBarForm.
        /// </summary>
        private TitleBarForm titleBarForm;

        /// <summary>
        /// Must hold the MainForm before any handler runs with formReady true, because notifyParent
        /// casts it with as and then calls through the result.
        /// </summary>
        public Control mainControl = null;

        public DescriptionForm()
        {
            InitializeComponent();

            // showDescription is stored as this index, so 0 means Yes and 1 means No.
            showDescComboBox.Items.Add("Yes");
            showDescComboBox.Items.Add("No");

            // descTextColorType is this index; showColorBox treats 0 as a single colour and 1 or 2
            // as a gradient that needs a second colour.
            descTextColorComboBox.Items.Add("Single Color");
            descTextColorComboBox.Items.Add("Gradient (Top -> Bottom)");
            descTextColorComboBox.Items.Add("Gradient (Left -> Right)");

            // The designer box stays in Controls but hidden; the replacement copies its location
            // and size so it fills the same slot, and it is hooked to the same handler.
            descTextFontNameComboBox.Visible = false;
            if (_fontComboBox == null)
            {
                _fontComboBox = new DalleTor.FontComboBox.FontComboBox();
                // Setting Parent adds the control to this form's Controls.
                _fontComboBox.Parent = this;
                _fontComboBox.Location = descTextFontNameComboBox.Location;
                _fontComboBox.Size = descTextFontNameComboBox.Size;
                _fontComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                _fontComboBox.SelectedIndexChanged += new EventHandler(descTextFontNameComboBox_SelectedIndexChanged);
            }

            // Same replacement for the shadow colour slot.
            descTextShadowColorComboBox.Visible = false;
            if (_colorComboBox == null)
            {
                _colorComboBox = new ColorComboBox();
                _colorComboBox.Parent = this;
                _colorComboBox.Location = descTextShadowColorComboBox.Location;
                _colorComboBox.Size = descTextShadowColorComboBox.Size;
                _colorComboBox.SelectedIndexChanged += new EventHandler(descTextShadowColorComboBox_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Fixed pixel layout. The line count is limited to 1 to 3 and the font size to 8 to 128,
        /// so ConfigData values assigned to these NumericUpDown controls in getData must fall in
        /// those ranges or the assignment throws.
        /// </summary>
        private void InitializeComponent()
        {
            this.showDescLabel = new System.Windows.Forms.Label();
            this.showDescComboBox = new System.Windows.Forms.ComboBox();
            this.alignmentLabel = new System.Windows.Forms.Label();
            this.alignmentComboBox = new System.Windows.Forms.ComboBox();
            this.descTextColorLabel = new System.Windows.Forms.Label();
            this.numOfLineLabel = new System.Windows.Forms.Label();
            this.numOfLineNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.line1Label = new System.Windows.Forms.Label();
            this.line1TextBox = new System.Windows.Forms.TextBox();
            this.line2TextBox = new System.Windows.Forms.TextBox();
            this.line2Label = new System.Windows.Forms.Label();
            this.line3TextBox = new System.Windows.Forms.TextBox();
            this.line3Label = new System.Windows.Forms.Label();
            this.colorToLabel = new System.Windows.Forms.Label();
            this.descTextColorPictureBox2 = new System.Windows.Forms.PictureBox();
            this.descTextColorPictureBox1 = new System.Windows.Forms.PictureBox();
            this.descTextColorComboBox = new System.Windows.Forms.ComboBox();
            this.colorButton = new System.Windows.Forms.Button();
            this.descTextFontNameComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fontSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.descTextShadowColorComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numOfLineNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descTextColorPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descTextColorPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // showDescLabel
            // 
            this.showDescLabel.Location = new System.Drawing.Point(13, 52);
            this.showDescLabel.Name = "showDescLabel";
            this.showDescLabel.Size = new System.Drawing.Size(91, 13);
            this.showDescLabel.TabIndex = 20;
            this.showDescLabel.Text = "Show description:";
            // 
            // showDescComboBox
            // 
            this.showDescComboBox.Location = new System.Drawing.Point(125, 49);
            this.showDescComboBox.Name = "showDescComboBox";
            this.showDescComboBox.Size = new System.Drawing.Size(147, 21);
            this.showDescComboBox.TabIndex = 0;
            this.showDescComboBox.SelectedIndexChanged += new System.EventHandler(this.showDescComboBox_SelectedIndexChanged);
            // 
            // alignmentLabel
            // 
            this.alignmentLabel.Location = new System.Drawing.Point(13, 79);
            this.alignmentLabel.Name = "alignmentLabel";
            this.alignmentLabel.Size = new System.Drawing.Size(56, 13);
            this.alignmentLabel.TabIndex = 21;
            this.alignmentLabel.Text = "Alignment:";
            // 
            // alignmentComboBox
            // 
            this.alignmentComboBox.Location = new System.Drawing.Point(125, 76);
            this.alignmentComboBox.Name = "alignmentComboBox";
            this.alignmentComboBox.Size = new System.Drawing.Size(147, 21);
            this.alignmentComboBox.TabIndex = 1;
            this.alignmentComboBox.SelectedIndexChanged += new System.EventHandler(this.alignmentComboBox_SelectedIndexChanged);
            // 
            // descTextColorLabel
            // 
            this.descTextColorLabel.Location = new System.Drawing.Point(13, 106);
            this.descTextColorLabel.Name = "descTextColorLabel";
            this.descTextColorLabel.Size = new System.Drawing.Size(78, 13);
            this.descTextColorLabel.TabIndex = 22;
            this.descTextColorLabel.Text = "Font Color:";
            // 
            // numOfLineLabel
            // 
            this.numOfLineLabel.Location = new System.Drawing.Point(13, 244);
            this.numOfLineLabel.Name = "numOfLineLabel";
            this.numOfLineLabel.Size = new System.Drawing.Size(78, 13);
            this.numOfLineLabel.TabIndex = 20;
            this.numOfLineLabel.Text = "Number of line:";
            // 
            // numOfLineNumericUpDown
            // 
            this.numOfLineNumericUpDown.Location = new System.Drawing.Point(125, 242);
            this.numOfLineNumericUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numOfLineNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numOfLineNumericUpDown.Name = "numOfLineNumericUpDown";
            this.numOfLineNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.numOfLineNumericUpDown.TabIndex = 7;
            this.numOfLineNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numOfLineNumericUpDown.ValueChanged += new System.EventHandler(this.numOfLineNumericUpDown_ValueChanged);
            // 
            // line1Label
            // 
            this.line1Label.Location = new System.Drawing.Point(13, 271);
            this.line1Label.Name = "line1Label";
            this.line1Label.Size = new System.Drawing.Size(42, 13);
            this.line1Label.TabIndex = 22;
            this.line1Label.Text = "line #1:";
            // 
            // line1TextBox
            // 
            this.line1TextBox.Location = new System.Drawing.Point(125, 268);
            this.line1TextBox.Name = "line1TextBox";
            this.line1TextBox.Size = new System.Drawing.Size(147, 20);
            this.line1TextBox.TabIndex = 8;
            this.line1TextBox.TextChanged += new System.EventHandler(this.line1TextBox_TextChanged);
            // 
            // line2TextBox
            // 
            this.line2TextBox.Location = new System.Drawing.Point(125, 294);
            this.line2TextBox.Name = "line2TextBox";
            this.line2TextBox.Size = new System.Drawing.Size(147, 20);
            this.line2TextBox.TabIndex = 9;
            this.line2TextBox.TextChanged += new System.EventHandler(this.line2TextBox_TextChanged);
            // 
            // line2Label
            // 
            this.line2Label.Location = new System.Drawing.Point(13, 297);
            this.line2Label.Name = "line2Label";
            this.line2Label.Size = new System.Drawing.Size(42, 13);
            this.line2Label.TabIndex = 24;
            this.line2Label.Text = "line #2:";
            // 
            // line3TextBox
            // 
            this.line3TextBox.Location = new System.Drawing.Point(125, 320);
            this.line3TextBox.Name = "line3TextBox";
            this.line3TextBox.Size = new System.Drawing.Size(147, 20);
            this.line3TextBox.TabIndex = 10;
            this.line3TextBox.TextChanged += new System.EventHandler(this.line3TextBox_TextChanged);
            // 
            // line3Label
            // 
            this.line3Label.Location = new System.Drawing.Point(13, 323);
            this.line3Label.Name = "line3Label";
            this.line3Label.Size = new System.Drawing.Size(42, 13);
            this.line3Label.TabIndex = 26;
            this.line3Label.Text = "line #3:";
            // 
            // colorToLabel
            // 
            this.colorToLabel.Location = new System.Drawing.Point(170, 136);
            this.colorToLabel.Name = "colorToLabel";
            this.colorToLabel.Size = new System.Drawing.Size(16, 13);
            this.colorToLabel.TabIndex = 31;
            this.colorToLabel.Text = "->";
            // 
            // descTextColorPictureBox2
            // 
            this.descTextColorPictureBox2.Location = new System.Drawing.Point(192, 130);
            this.descTextColorPictureBox2.Name = "descTextColorPictureBox2";
            this.descTextColorPictureBox2.Size = new System.Drawing.Size(39, 26);
            this.descTextColorPictureBox2.TabIndex = 30;
            this.descTextColorPictureBox2.TabStop = false;
            this.descTextColorPictureBox2.Click += new System.EventHandler(this.descTextColorPictureBox2_Click);
            // 
            // descTextColorPictureBox1
            // 
            this.descTextColorPictureBox1.Location = new System.Drawing.Point(125, 130);
            this.descTextColorPictureBox1.Name = "descTextColorPictureBox1";
            this.descTextColorPictureBox1.Size = new System.Drawing.Size(39, 26);
            this.descTextColorPictureBox1.TabIndex = 29;
            this.descTextColorPictureBox1.TabStop = false;
            this.descTextColorPictureBox1.Click += new System.EventHandler(this.descTextColorPictureBox1_Click);
            // 
            // descTextColorComboBox
            // 
            this.descTextColorComboBox.Location = new System.Drawing.Point(125, 103);
            this.descTextColorComboBox.Name = "descTextColorComboBox";
            this.descTextColorComboBox.Size = new System.Drawing.Size(147, 21);
            this.descTextColorComboBox.TabIndex = 2;
            this.descTextColorComboBox.SelectedIndexChanged += new System.EventHandler(this.descTextColorComboBox_SelectedIndexChanged);
            // 
            // colorButton
            // 
            this.colorButton.FlatAppearance.BorderSize = 0;
            this.colorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton.Image = global::PerfectFrame.Properties.Resources.Refresh;
            this.colorButton.Location = new System.Drawing.Point(237, 131);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(35, 25);
            this.colorButton.TabIndex = 3;
            this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // descTextFontNameComboBox
            // 
            this.descTextFontNameComboBox.Location = new System.Drawing.Point(125, 189);
            this.descTextFontNameComboBox.MaxDropDownItems = 6;
            this.descTextFontNameComboBox.Name = "descTextFontNameComboBox";
            this.descTextFontNameComboBox.Size = new System.Drawing.Size(147, 21);
            this.descTextFontNameComboBox.TabIndex = 5;
            this.descTextFontNameComboBox.SelectedIndexChanged += new System.EventHandler(this.descTextFontNameComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Font name:";
            // 
            // fontSizeNumericUpDown
            // 
            this.fontSizeNumericUpDown.Location = new System.Drawing.Point(125, 216);
            this.fontSizeNumericUpDown.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.fontSizeNumericUpDown.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.fontSizeNumericUpDown.Name = "fontSizeNumericUpDown";
            this.fontSizeNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.fontSizeNumericUpDown.TabIndex = 6;
            this.fontSizeNumericUpDown.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.fontSizeNumericUpDown.ValueChanged += new System.EventHandler(this.fontSizeNumericUpDown_ValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(13, 218);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 35;
            this.label2.Text = "Font size:";
            // 
            // descTextShadowColorComboBox
            // 
            this.descTextShadowColorComboBox.Location = new System.Drawing.Point(125, 162);
            this.descTextShadowColorComboBox.Name = "descTextShadowColorComboBox";
            this.descTextShadowColorComboBox.Size = new System.Drawing.Size(147, 21);
            this.descTextShadowColorComboBox.TabIndex = 4;
            this.descTextShadowColorComboBox.SelectedIndexChanged += new System.EventHandler(this.descTextShadowColorComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(13, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Shadow Color:";
            // 
            // DescriptionForm
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(409, 488);
            this.Controls.Add(this.descTextShadowColorComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fontSizeNumericUpDown);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.descTextFontNameComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.colorButton);
            this.Controls.Add(this.colorToLabel);
            this.Controls.Add(this.descTextColorPictureBox2);
            this.Controls.Add(this.descTextColorPictureBox1);
            this.Controls.Add(this.descTextColorComboBox);
            this.Controls.Add(this.line3TextBox);
            this.Controls.Add(this.line3Label);
            this.Controls.Add(this.line2TextBox);
            this.Controls.Add(this.line2Label);
            this.Controls.Add(this.line1TextBox);
            this.Controls.Add(this.line1Label);
            this.Controls.Add(this.numOfLineNumericUpDown);
            this.Controls.Add(this.numOfLineLabel);
            this.Controls.Add(this.descTextColorLabel);
            this.Controls.Add(this.alignmentComboBox);
            this.Controls.Add(this.alignmentLabel);
            this.Controls.Add(this.showDescComboBox);
            this.Controls.Add(this.showDescLabel);
            this.Name = "DescriptionForm";
            this.Text = "DescriptionForm";
            this.Load += new System.EventHandler(this.DescriptionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numOfLineNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descTextColorPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descTextColorPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public void setHeight(int lineCount)
        {
            if (lineCount == 1)
            {
                this.Height = line1TextBox.Top + line1TextBox.Height + showDescComboBox.Top;
            }
            else if (lineCount == 2)
            {
                this.Height = line2TextBox.Top + line2TextBox.Height + showDescComboBox.Top;
            }
            else
            {
                // Any count other than 1 or 2, including values outside 1 to 3, gets the
                // three-line height.
                this.Height = line3TextBox.Top + line3TextBox.Height + showDescComboBox.Top;
            }
        }

        private void loadtitleBarForm()
        {
            titleBarForm = new TitleBarForm();
            // A Form must have TopLevel set to false before it can be given a Parent; WinForms
            // throws otherwise.
            titleBarForm.TopLevel = false;
            titleBarForm.Parent = this;
            titleBarForm.FormBorderStyle = FormBorderStyle.None;
            // The width is copied once; the Right anchor set below keeps the title bar stretched
            // when this form is resized.
            titleBarForm.Width = titleBarForm.Parent.Width;
            titleBarForm.Top = 0;
            titleBarForm.Left = 0;
            titleBarForm.setHeight();
            titleBarForm.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            titleBarForm.setTitle("Description");
            titleBarForm.Show();
        }

        /// <summary>
        /// Copies every description setting from ConfigData into the controls. formReady is cleared
        /// first because setting SelectedIndex, Text and Value raises the change events, and those
        /// handlers must not write the values back or notify the parent mid-load.
        /// </summary>
        public void getData()
        {
            formReady = false;

            showDescComboBox.SelectedIndex = ConfigData.showDescription;

            // Cleared before refilling so repeat calls don't duplicate items. The index from
            // ConfigData.alignment must lie within the list just added, and since the alignment
            // handler casts the index back to AlignmentData, the list order must follow the enum's
            // numeric values.
            alignmentComboBox.Items.Clear();
            String[] alignmentListString = ConfigData.alignmentList;
            if (alignmentListString != null)
            {
                foreach (String text in alignmentListString)
                {
                    alignmentComboBox.Items.Add(text);
                }
            }

            alignmentComboBox.SelectedIndex = Convert.ToInt32(ConfigData.alignment);
            descTextColorComboBox.SelectedIndex = ConfigData.descTextColorType;
            // Called directly because the colour-type handler returns early while formReady is
            // false.
            showColorBox(descTextColorComboBox.SelectedIndex);
            // Both swatches are drawn even in single-colour mode, where the second is hidden, so
            // switching to a gradient shows an up-to-date swatch.
            drawColorBox(0, ConfigData.descTextColor1);
            drawColorBox(1, ConfigData.descTextColor2);

            _fontComboBox.Text = ConfigData.fontName;
            _colorComboBox.Text = ConfigData.descTextShadowColor;
            fontSizeNumericUpDown.Value = ConfigData.fontSize;
            numOfLineNumericUpDown.Value = ConfigData.numOfLine;
            // Called directly for the same reason, to hide the unused text boxes and fit the form
            // to the shown ones. Their text is still loaded and kept.
            showTextEditBox(Convert.ToInt32(numOfLineNumericUpDown.Value));
            setHeight(Convert.ToInt32(numOfLineNumericUpDown.Value));
            line1TextBox.Text = ConfigData.line1;
            line2TextBox.Text = ConfigData.line2;
            line3TextBox.Text = ConfigData.line3;

            formReady = true;
        }

        /// <summary>
        /// Passes every change up to the main form. If mainControl is null or not a MainForm, the
        /// cast gives null and the call throws NullReferenceException.
        /// </summary>
        private void notifyParent()
        {
            MainForm mainForm = this.mainControl as MainForm;
            mainForm.contentFormDescriptionChanged();
        }

        /// <summary>
        /// Index 0 (single colour) hides the second swatch, the arrow and the swap button, and any
        /// other index shows them. The first swatch stays visible in every case.
        /// </summary>
        private void showColorBox(int index)
        {
            if (index == 0)
            {
                colorToLabel.Visible = false;
                descTextColorPictureBox2.Visible = false;
                colorButton.Visible = false;
            }
            else
            {
                colorToLabel.Visible = true;
                descTextColorPictureBox2.Visible = true;
                colorButton.Visible = true;
            }
        }

        /// <summary>
        /// Paints a bitmap the size of the picture box, filled with c and outlined twice. Index 0
        /// targets the first swatch, and any other value targets the second.
        /// </summary>
        private void drawColorBox(int colorPictureBoxIndex, Color c)
        {
            PictureBox pB;
            if (colorPictureBoxIndex == 0)
            {
                pB = this.descTextColorPictureBox1;
            }
            else
            {
                pB = this.descTextColorPictureBox2;
            }

            SolidBrush sB = new SolidBrush(c);
            Pen p;

            // A white outline on a black fill keeps the swatch edge visible. The colour dialog
            // gives black as an unnamed colour, so the values are compared.
            if (c.ToArgb() == Color.Black.ToArgb())
            {
                p = new Pen(Color.White);
            }
            else
            {
                p = new Pen(Color.Black);
            }

            this.descTextColorPictureBitmap1 = new Bitmap(pB.Width, pB.Height);
            Graphics g1 = Graphics.FromImage(this.descTextColorPictureBitmap1);
            g1.FillRectangle(sB, 0, 0, this.descTextColorPictureBitmap1.Width, this.descTextColorPictureBitmap1.Height);
            // GDI+ outlines cover width + 1 pixels, hence the -1. On the 39x26 box the outer
            // rectangle covers pixels 0..38 by 0..25 and the inner one 1..37 by 1..24, giving a
            // two-pixel border.
            g1.DrawRectangle(p, 0, 0, this.descTextColorPictureBitmap1.Width - 1, this.descTextColorPictureBitmap1.Height - 1);
            g1.DrawRectangle(p, 1, 1, this.descTextColorPictureBitmap1.Width - 3, this.descTextColorPictureBitmap1.Height - 3);
            g1.Dispose();
            p.Dispose();
            sB.Dispose();
            // The bitmap the swatch showed is freed, and each swatch keeps its bitmap in its own
            // field for Dispose.
            Image oldBitmap = pB.Image;
            pB.Image = this.descTextColorPictureBitmap1;
            if (oldBitmap != null)
            {
                oldBitmap.Dispose();
            }
            // The new bitmap was built in descTextColorPictureBitmap1. For the second swatch it
            // moves to the second field, and the first field points back at the first swatch's
            // current image, which is null if that swatch was never drawn.
            if (colorPictureBoxIndex != 0)
            {
                this.descTextColorPictureBitmap2 = this.descTextColorPictureBitmap1;
                this.descTextColorPictureBitmap1 = this.descTextColorPictureBox1.Image as Bitmap;
            }
        }

        /// <summary>
        /// The title bar comes first, then the controls are filled; formReady ends up true so user
        /// edits take effect.
        /// </summary>
        private void DescriptionForm_Load(object sender, EventArgs e)
        {
            loadtitleBarForm();
            getData();
            formReady = true;
        }

        /// <summary>
        /// Each handler below follows one pattern: return if formReady is false, clear it so
        /// follow-on events are ignored, write the setting to ConfigData, notify the parent, then
        /// set it again.
        /// </summary>
        private void descTextColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            ConfigData.descTextColorType = this.descTextColorComboBox.SelectedIndex;
            showColorBox(this.descTextColorComboBox.SelectedIndex);
            notifyParent();
            formReady = true;
        }

        /// <summary>
        /// Opens a colour dialog seeded with the current first colour. The swatch and ConfigData
        /// change only on OK, but the parent is notified after a cancel too, and formReady stays
        /// false while the modal dialog is open.
        /// </summary>
        private void descTextColorPictureBox1_Click(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            ColorDialog _c = new ColorDialog();
            _c.AllowFullOpen = true;
            _c.AnyColor = true;
            _c.SolidColorOnly = false;
            _c.Color = ConfigData.descTextColor1;
            if (_c.ShowDialog() == DialogResult.OK)
            {
                ConfigData.descTextColor1 = _c.Color;
                drawColorBox(0, ConfigData.descTextColor1);
            }
            notifyParent();
            formReady = true;
        }

        /// <summary>
        /// Same as the first swatch, but for the second gradient colour.
        /// </summary>
        private void descTextColorPictureBox2_Click(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            ColorDialog _c = new ColorDialog();
            _c.AllowFullOpen = true;
            _c.AnyColor = true;
            _c.SolidColorOnly = false;
            _c.Color = ConfigData.descTextColor2;
            if (_c.ShowDialog() == DialogResult.OK)
            {
                ConfigData.descTextColor2 = _c.Color;
                drawColorBox(1, ConfigData.descTextColor2);
            }
            notifyParent();
            formReady = true;
        }

        private void showTextEditBox(int lineCount)
        {
            if (lineCount == 1)
            {
                line2Label.Visible = false;
                line2TextBox.Visible = false;
                line3Label.Visible = false;
                line3TextBox.Visible = false;
            }
            else if (lineCount == 2)
            {
                line2Label.Visible = true;
                line2TextBox.Visible = true;
                line3Label.Visible = false;
                line3TextBox.Visible = false;
            }
            else
            {
                line2Label.Visible = true;
                line2TextBox.Visible = true;
                line3Label.Visible = true;
                line3TextBox.Visible = true;
            }
        }

        /// <summary>
        /// Shows or hides the line boxes, resizes the form to the new last box, then stores the
        /// count and notifies the parent.
        /// </summary>
        private void numOfLineNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            showTextEditBox(Convert.ToInt32(numOfLineNumericUpDown.Value));
            setHeight(Convert.ToInt32(numOfLineNumericUpDown.Value));
            ConfigData.numOfLine = Convert.ToInt32(numOfLineNumericUpDown.Value);
            notifyParent();
            formReady = true;
        }

        /// <summary>
        /// Stores the text on every keystroke, each one followed by a parent notification.
        /// </summary>
        private void line1TextBox_TextChanged(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            ConfigData.line1 = this.line1TextBox.Text;
            notifyParent();
            formReady = true;
        }

        private void line2TextBox_TextChanged(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            ConfigData.line2 = this.line2TextBox.Text;
            notifyParent();
            formReady = true;
        }

        private void line3TextBox_TextChanged(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            ConfigData.line3 = this.line3TextBox.Text;
            notifyParent();
            formReady = true;
        }

        private void showDescComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            // The index itself is stored: 0 for Yes, 1 for No.
            ConfigData.showDescription = this.showDescComboBox.SelectedIndex;
            notifyParent();
            formReady = true;
        }

        private void alignmentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            // The index is cast straight to AlignmentData; getData converts the enum back to an
            // index the same way.
            ConfigData.alignment = (AlignmentData)this.alignmentComboBox.SelectedIndex;
            notifyParent();
            formReady = true;
        }

        /// <summary>
        /// Swaps the two gradient colours and redraws both swatches, so red to blue becomes blue to
        /// red.
        /// </summary>
        private void colorButton_Click(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            Color _c = ConfigData.descTextColor1;
            ConfigData.descTextColor1 = ConfigData.descTextColor2;
            ConfigData.descTextColor2 = _c;
            drawColorBox(0, ConfigData.descTextColor1);
            drawColorBox(1, ConfigData.descTextColor2);
            notifyParent();
            formReady = true;
        }

        /// <summary>
        /// Attached to both the hidden designer box and the font picker; it always reads the
        /// picker's Text, whichever control raised the event.
        /// </summary>
        private void descTextFontNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            ConfigData.fontName = this._fontComboBox.Text;
            notifyParent();
            formReady = true;
        }

        private void fontSizeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            // Stored as an int within the 8 to 128 range set in the designer.
            ConfigData.fontSize = Convert.ToInt32(fontSizeNumericUpDown.Value);
            notifyParent();
            formReady = true;
        }

        private void descTextShadowColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formReady == false)
            {
                return;
            }
            formReady = false;
            // The shadow colour is stored as the picker's display text, not as a Color.
            ConfigData.descTextShadowColor = this._colorComboBox.Text;
            notifyParent();
            formReady = true;
        }

        /// <summary>
        /// Frees the swatch bitmaps along with the designer container; drawColorBox keeps the two
        /// fields pointing at the images the swatches show.
        /// </summary>
        protected override void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (this.descTextColorPictureBitmap1 != null)
                {
                    this.descTextColorPictureBitmap1.Dispose();
                }
                if (this.descTextColorPictureBitmap2 != null)
                {
                    this.descTextColorPictureBitmap2.Dispose();
                }
            }
            base.Dispose(aDisposing);
        }
    }
}
