/*
 * Paints a title bar as a vertical gray gradient, plus the label's text, into an off-screen bitmap
 * and copies that bitmap onto the form in Paint, with background painting turned off. Load hides
 * the label, fits the height around the combo box, selects the zoom entry from ConfigData.scale
 * (index = scale × 10 − 1) and draws the first bitmap. Every size change rebuilds the bitmap.
 * Choosing a zoom entry writes the scale back and asks the parent MainForm to lay out its content
 * again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace PerfectFrame
{
	/// <summary>
	/// Summary description for ContentTitleBarForm.
	/// </summary>
	internal class ContentTitleBarForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox scaleComboBox;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Off-screen image of the whole title bar, rebuilt by drawTitleBar and copied to the
		/// screen in Paint.
		/// </summary>
		private Bitmap mybitmap = null;
		private bool startDraw = false;
		private Graphics displayGraphics = null;
		/// <summary>
		/// Stays false while Load sets SelectedIndex, so the change event raised then does not
		/// write ConfigData.scale.
		/// </summary>
		private bool formReady = false;
	
		public ContentTitleBarForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		 #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.scaleComboBox = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Gainsboro;
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Zoom:";
			// 
			// scaleComboBox
			// 
			this.scaleComboBox.Items.AddRange(new object[] {
															   "10%",
															   "20%",
															   "30%",
															   "40%",
															   "50%",
															   "60%",
															   "70%",
															   "80%",
															   "90%",
															   "100%"});
			this.scaleComboBox.Location = new System.Drawing.Point(55, 12);
			this.scaleComboBox.Name = "scaleComboBox";
			this.scaleComboBox.Size = new System.Drawing.Size(61, 21);
			this.scaleComboBox.TabIndex = 1;
			this.scaleComboBox.SelectedIndexChanged += new System.EventHandler(this.scaleComboBox_SelectedIndexChanged);
			// 
			// ContentTitleBarForm
			// 
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(528, 65);
			this.Controls.Add(this.scaleComboBox);
			this.Controls.Add(this.label1);
			this.Name = "ContentTitleBarForm";
			this.Text = "ContentTitleBarForm";
			this.Load += new System.EventHandler(this.ContentTitleBarForm_Load);
			this.SizeChanged += new System.EventHandler(this.ContentTitleBarForm_SizeChanged);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ContentTitleBarForm_Paint);
			this.Resize += new System.EventHandler(this.ContentTitleBarForm_Resize);
			this.ResumeLayout(false);

		}
		#endregion

		private void ContentTitleBarForm_Load(object sender, System.EventArgs e)
		{
			//
			// Hide debug label
			//
			label1.Visible = false;

			//
			// Auto size form height
			//
			setHeight();

			//
			// set combobox
			//
			scaleComboBox.SelectedIndex = Convert.ToInt32(ConfigData.scale *10)-1;

			drawTitleBar();

			startDraw = true;
			formReady = true;

		}

		//
		// set auto height
		//
		private void setHeight()
		{
			// Puts the same margin below the combo box as above it, e.g. 12 + 21 + 12 = 45.
			this.Height = scaleComboBox.Top + scaleComboBox.Height + scaleComboBox.Top;
		}


		private void drawTitleBar()
		{

				// Makes Paint skip drawing while the old bitmap is disposed and the new one is
				// built.
				startDraw = false;

				if (mybitmap!= null)
				{
					mybitmap.Dispose();
					mybitmap = null;
				}

				mybitmap = new System.Drawing.Bitmap(this.Width,this.Height);				

				// The gradient runs from light gray at the top to dark gray at the bottom edge.
				LinearGradientBrush myLinearGradientBrush = new LinearGradientBrush(new Point(0,0),new Point(0,this.Height),Color.FromArgb(255,180,180,180),Color.FromArgb(255,64,64,64));

				Graphics bmpGraphics = Graphics.FromImage(mybitmap);
				bmpGraphics.FillRectangle(myLinearGradientBrush,new Rectangle(0,0,mybitmap.Width,mybitmap.Height));

				// draw debug label
				string wordString = label1.Text;
				Font drawfont = new Font(label1.Font.Name,label1.Font.Size,FontStyle.Regular);
				SolidBrush drawBrush = new SolidBrush(Color.White);
				bmpGraphics.DrawString(wordString,drawfont,drawBrush,label1.Left,label1.Top);
				drawBrush.Dispose();
				drawfont.Dispose();

				bmpGraphics.Dispose();
				myLinearGradientBrush.Dispose();

				startDraw = true;
				this.Invalidate();
		}

			
		private void ContentTitleBarForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Nothing is drawn until drawTitleBar has built a bitmap at least once.
			if (startDraw == false )
				return;			

			// display to the form
			if (displayGraphics != null)
				displayGraphics.Dispose();
			// Draws through a new Graphics from CreateGraphics instead of e.Graphics and disposes
			// the previous one first.
			displayGraphics = this.CreateGraphics();
			displayGraphics.DrawImage(mybitmap,0,0);
		}

		/// <summary>
		/// disable default content title paint
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			
		}


		private void ContentTitleBarForm_SizeChanged(object sender, System.EventArgs e)
		{
			drawTitleBar();
		}

		private void ContentTitleBarForm_Resize(object sender, System.EventArgs e)
		{
		}

		

		#region -- dispose ---

		/// <summary>
		/// The bitmap and the cached Graphics are released whatever the value of aDisposing.
		/// </summary>
		protected override void Dispose(bool aDisposing)
		{
			if (mybitmap != null)
			{
				mybitmap.Dispose();
				
			}


			if (displayGraphics != null)
			{
				displayGraphics.Dispose();
				
			}

			if (aDisposing)
				if (components != null)
					components.Dispose();

			base.Dispose(aDisposing);
		}
		#endregion -- dispose ---

		private void scaleComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (formReady==false)
				return;

			// Clears the flag so that index changes raised while the parent resizes are ignored.
			formReady = false;
			
			// Turns the index back into a scale, e.g. index 4 gives (4 + 1) / 10 = 0.5.
			ConfigData.scale = Convert.ToDouble(scaleComboBox.SelectedIndex+1)/10;

			// set content area
			MainForm myParentForm = this.Parent as MainForm;
			myParentForm.contentFormSizeChanged();

			formReady = true;
		
		}
		

	}
}
