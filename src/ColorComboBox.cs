/*
 * A drop-down list of every KnownColor name, owner-drawn so each item shows a framed colour swatch
 * to the left of its name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PerfectFrame
{
	public class ColorComboBox : ComboBox
	{
        public ColorComboBox()
        {
            // DropDownList allows only listed names. OwnerDrawFixed routes item painting to
            // OnDrawItem.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DrawMode = DrawMode.OwnerDrawFixed;

            // Add all colours as string
            String[] names = Enum.GetNames(typeof (KnownColor));
            this.Items.AddRange(names);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // The index is -1 when there is no item to draw, such as an empty selection.
            if (e.Index < 0) { return; }

            this.SuspendLayout();


            e.DrawBackground();

            string colorstring = this.Items[e.Index] as string;
            // FromName resolves each name, since every item is a KnownColor name. The finally
            // block frees the brush even if drawing throws.
            Brush fillBrush = new SolidBrush(Color.FromName(colorstring));
            try {
				// draw border
				e.Graphics.DrawRectangle(Pens.Black,
                                     5,
				                     e.Bounds.Top + 1,
				                     20,
				                     11);
				                                     
				// fill color box
	            e.Graphics.FillRectangle(fillBrush,
	                                 6,
	                                 e.Bounds.Top + 2,
				                     19,
				                     10);
				                     
				// draw string (color name)
				e.Graphics.DrawString(colorstring,
				                  this.Font,
				                  Brushes.Black,
				                  28,
				                  e.Bounds.Top);
			} finally {
                fillBrush.Dispose();
            }

            e.DrawFocusRectangle();
			
            this.ResumeLayout();
        }
	}
}
