using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalleTor.FontComboBox
{
	public class FontComboBox : ComboBox
	{
        public FontComboBox()
        {
            // OnDrawItem paints every entry, each in its own face.
            this.DrawMode = DrawMode.OwnerDrawFixed;

            // Add the installed font families by name
            foreach (FontFamily family in FontFamily.Families)
            {
                this.Items.Add(family.Name);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Index is -1 when there is nothing to draw, for example an empty selection.
            if (e.Index < 0) { return; }

            e.DrawBackground();

            string fontName = this.Items[e.Index] as string;
            FontFamily family = new FontFamily(fontName);
            // A family without a regular face is shown in its bold one.
            FontStyle style = family.IsStyleAvailable(FontStyle.Regular) ? FontStyle.Regular : FontStyle.Bold;
            Font itemFont = new Font(family, this.Font.Size, style);
            Brush textBrush = new SolidBrush(e.ForeColor);
            try {
                e.Graphics.DrawString(fontName, itemFont, textBrush, e.Bounds.Left, e.Bounds.Top);
            } finally {
                textBrush.Dispose();
                itemFont.Dispose();
                family.Dispose();
            }

            e.DrawFocusRectangle();
        }
	}
}
