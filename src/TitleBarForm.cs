using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PerfectFrame
{
	/// <summary>
	/// Caption bar at the top of each General-tab panel: the panel's title painted on a gradient,
	/// the way ContentTitleBarForm paints the canvas's bar.
	/// </summary>
	internal class TitleBarForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label titleLabel;
		private System.ComponentModel.Container components = null;
		private Bitmap mybitmap = null;

		public TitleBarForm()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.titleLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.titleLabel.Location = new System.Drawing.Point(12, 8);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(100, 13);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Visible = false;
			// 
			// TitleBarForm
			// 
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(302, 29);
			this.Controls.Add(this.titleLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "TitleBarForm";
			this.Text = "TitleBarForm";
			this.SizeChanged += new System.EventHandler(this.TitleBarForm_SizeChanged);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.TitleBarForm_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The label's top margin above and below it: 8 + 13 + 8 = 29.
		/// </summary>
		public void setHeight()
		{
			this.Height = titleLabel.Top + titleLabel.Height + titleLabel.Top;
		}

		public void setTitle(string title)
		{
			titleLabel.Text = title;
			drawTitleBar();
		}

		/// <summary>
		/// The hidden label's text is painted into a bitmap of the whole bar, rebuilt on every
		/// size change.
		/// </summary>
		private void drawTitleBar()
		{
			if (mybitmap != null)
				mybitmap.Dispose();

			mybitmap = new Bitmap(this.Width, this.Height);

			Graphics bmpGraphics = Graphics.FromImage(mybitmap);
			LinearGradientBrush gradientBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, this.Height), Color.FromArgb(255, 180, 180, 180), Color.FromArgb(255, 64, 64, 64));
			SolidBrush drawBrush = new SolidBrush(Color.White);

			bmpGraphics.FillRectangle(gradientBrush, new Rectangle(0, 0, mybitmap.Width, mybitmap.Height));
			bmpGraphics.DrawString(titleLabel.Text, titleLabel.Font, drawBrush, titleLabel.Left, titleLabel.Top);

			drawBrush.Dispose();
			gradientBrush.Dispose();
			bmpGraphics.Dispose();

			this.Invalidate();
		}

		private void TitleBarForm_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawImage(mybitmap, 0, 0);
		}

		/// <summary>
		/// The bitmap covers the whole bar, so the background is not erased first.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		private void TitleBarForm_SizeChanged(object sender, EventArgs e)
		{
			drawTitleBar();
		}

		protected override void Dispose(bool aDisposing)
		{
			if (aDisposing)
			{
				if (components != null)
					components.Dispose();

				if (mybitmap != null)
					mybitmap.Dispose();
			}
			base.Dispose(aDisposing);
		}
	}
}
