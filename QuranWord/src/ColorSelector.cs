/*
 * Draws the selected colour as a black-ringed circle that fills the label's image, and while
 * IsSelector is true a click picks a new colour from the standard colour dialog. Colour changes,
 * resizes and mouse leave redraw the circle at full size, and mouse enter redraws it smaller.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace QuranWord
{
    class ColorSelector:Label
    {
        private Color _selectedColor = Color.Black;
        
        public ColorSelector()
        {
            IsSelector = true;
            ImageAlign = ContentAlignment.MiddleCenter;
            this.Click+=this.ColorSelector_Click;
            this.SizeChanged+=this.ColorSelector_SizeChanged;
            this.MouseEnter +=this.ColorSelector_MouseEnter;
            this.MouseLeave += this.ColorSelector_MouseLeave;
            DrawColor();
        }

        void ColorSelector_MouseLeave(object sender, EventArgs e)
        {
            DrawColor();
        }

        void ColorSelector_MouseEnter(object sender, EventArgs e)
        {
            DrawColor(false);
        }

        void ColorSelector_SizeChanged(object sender, EventArgs e)
        {
            DrawColor();
        }

        void ColorSelector_Click(object sender, EventArgs e)
        {
            if (IsSelector)
            {
                using (ColorDialog colorDialog = new ColorDialog())
                {
                    // Cancelling the dialog keeps the current colour.
                    if (colorDialog.ShowDialog() == DialogResult.OK)
                    {
                        SelectedColor = colorDialog.Color;
                    }
                }
            }
        }

        public bool IsSelector { get; set; }

        public Color SelectedColor
        {
            get
            {
                return _selectedColor;
            }
            set
            {
                _selectedColor = value;
                // This always redraws at full size, even if the pointer is over the control.
                DrawColor();
            }
        }

        private void DrawColor(bool drawFullsize = true)
        {
            // The bitmap is 4 pixels smaller than the control each way, so the control must be
            // more than 4 pixels wide and tall. For a 24x24 control it is 20x20.
            Bitmap bmpColor = new Bitmap(this.Width - 4, this.Height - 4);
            using (Graphics gph = Graphics.FromImage(bmpColor))
            using (SolidBrush brush = new SolidBrush(_selectedColor))
            {
                var margin = 2;
                // In a 20x20 bitmap the hover margin of 6 gives a 14x14 black circle at (3,3) and
                // a 12x12 colour circle at (4,4), instead of 18x18 at (1,1) and 16x16 at (2,2).
                if (!drawFullsize)
                    margin = margin + 4;
                gph.SmoothingMode =
                    System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                gph.FillEllipse(Brushes.Black,
                    margin / 2,
                    margin / 2,
                    bmpColor.Width - (margin),
                    bmpColor.Height - (margin));
                // The one-pixel inset on every side leaves a one-pixel black ring around the
                // colour.
                gph.FillEllipse(brush,
                    margin / 2 + 1,
                    margin / 2 + 1,
                    bmpColor.Width - (margin + 2),
                    bmpColor.Height - (margin + 2));
            }

            // The swatch replaced here was drawn by this method too, so it is released.
            Image oldImage = Image;
            Image = bmpColor;
            if (oldImage != null) oldImage.Dispose();
        }
    }
}
