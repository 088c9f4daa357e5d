/*
 * Draws a grid header strip: a vertical gradient background with a border and shading lines along
 * the bottom, then one cell for each visible entry in Headers, from left to right. Each cell gets
 * an optional gradient fill of its own, its text and a vertical divider after it. Callers fill the
 * public Headers dictionary with ClsHeader entries, and the Paint handler reads only its values,
 * so a change shows at the next repaint. Two helpers lighten a color by adding to each RGB channel
 * with clamping, and find where a cell's text goes.
 */
namespace TelmeRa.GUIControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// GT/GH general.panel headers
    /// </summary>
    public class GTGridHeader : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Designer components - GTGridHeader
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// GTGridHeader constructor.
        /// </summary>
        public GTGridHeader()
        {
            this.InitializeComponent();

            // Starts empty, so a header with no entries paints only the background, border and
            // bottom lines. The string keys are never read in painting; cells are drawn in the
            // order the dictionary enumerates its values.
            this.Headers = new Dictionary<string, ClsHeader>();
        }

        /// <summary>
        /// Buffer - GTGridHeader
        /// </summary>
        public Dictionary<string, ClsHeader> Headers;

        /// <summary>
        /// ClsHeader [GTGridHeader]
        /// </summary>
        public class ClsHeader
        {
            /// <summary>
            /// Text - ClsHeader
            /// </summary>
            private string m_Text;

            /// <summary>
            /// Width - ClsHeader
            /// </summary>
            private int m_Width;

            /// <summary>
            /// Visible - ClsHeader
            /// </summary>
            private bool m_Visible;

            /// <summary>
            /// BackColor - ClsHeader
            /// </summary>
            private Color m_BackColor;

            /// <summary>
            /// Text - ClsHeader
            /// </summary>
            public string Text
            {
                get
                {
                    return this.m_Text;
                }

                set
                {
                    this.m_Text = value;
                }
            }

            /// <summary>
            /// Width - ClsHeader
            /// </summary>
            public int Width
            {
                get
                {
                    return this.m_Width;
                }

                set
                {
                    this.m_Width = value;
                }
            }

            /// <summary>
            /// Visible - ClsHeader
            /// </summary>
            public bool Visible
            {
                get
                {
                    return this.m_Visible;
                }

                set
                {
                    this.m_Visible = value;
                }
            }

            /// <summary>
            /// BackColor - ClsHeader
            /// </summary>
            public Color BackColor
            {
                get
                {
                    return this.m_BackColor;
                }

                set
                {
                    this.m_BackColor = value;
                }
            }

            /// <summary>
            /// Constructor - ClsHeader
            /// </summary>
            /// <param name="text">Text</param>
            /// <param name="width">Width</param>
            /// <param name="visible">Visible</param>
            /// <param name="backColor">BackColor</param>
            public ClsHeader(string text, int width, bool visible, Color backColor)
            {
                // Values are stored unchanged with no range check, so a zero width gives a cell
                // that takes no space, and a negative width moves the next divider left.
                this.Text = text;
                this.Width = width;
                this.Visible = visible;
                this.BackColor = backColor;
            }
        }

        #region IComponent

        /// <summary>
        /// Release - GTGridHeader
        /// </summary>
        /// <param name="disposing">[true]-Release managed resources, [false]-Unmanaged only</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Component initialization method - GTGridHeader
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // GTGridHeader
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "GTGridHeader";
            this.Size = new System.Drawing.Size(150, 24);
            this.Paint += new PaintEventHandler(this.GTGridHeader_Paint);
            this.ResumeLayout(false);
        }

        #endregion

        #region Button

        /// <summary>
        /// Draw - GTGridHeader
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event data</param>
        private void GTGridHeader_Paint(object sender, PaintEventArgs e)
        {
            using (Brush bb = new SolidBrush(Color.FromArgb(185, 180, 140)))
            {
                using (Brush fb = new SolidBrush(this.ForeColor))
                using (Pen p1 = new Pen(bb, 2.0f))
                using (Pen p2 = new Pen(Color.FromArgb(224, 220, 204)))
                using (Pen p3 = new Pen(Color.FromArgb(214, 210, 194)))
                using (Pen p4 = new Pen(Color.FromArgb(204, 200, 184)))
                {
                    Rectangle rect = this.ClientRectangle;
                    // The top of the gradient is BackColor lightened by 40 per channel and the
                    // bottom is BackColor itself, e.g. (200, 200, 180) fades down from (240, 240,
                    // 220).
                    using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, this.GetBrightnessChangeColor(this.BackColor, 40), this.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                    {
                        e.Graphics.FillRectangle(b, rect);
                    }

                    e.Graphics.DrawRectangle(p4, 0, 0, rect.Width - 1, rect.Height - 1);
                    // The 2-pixel pen p1 is centered on y = Height, so only about its upper half
                    // lands inside the control; p3 and p2 add the lines at Height - 2 and Height -
                    // 3 just above it.
                    e.Graphics.DrawLine(p1, 1, rect.Height, rect.Width - 2, rect.Height);
                    e.Graphics.DrawLine(p3, 1, rect.Height - 2, rect.Width - 2, rect.Height - 2);
                    e.Graphics.DrawLine(p2, 1, rect.Height - 3, rect.Width - 2, rect.Height - 3);

                    // r walks across the cells, starting at X = 1, Y = 2 with height Height - 3;
                    // only X and Width change per header.
                    Rectangle r = new Rectangle(1, 2, 1, rect.Height - 3);
                    Rectangle r2;
                    bool first = true;
                    foreach (ClsHeader ch in this.Headers.Values)
                    {
                        // Hidden headers take no width and get no divider, so the next visible
                        // cell starts where the hidden one would have.
                        if (ch.Visible)
                        {
                            // r2 is the fill area: Inflate(-1, -1) plus the shifts give X + 2, the
                            // same Y, Width - 3 and Height - 2, e.g. r = (1, 2, 100, H - 3) gives
                            // r2 = (3, 2, 97, H - 5).
                            r.Width = ch.Width;
                            r2 = r;
                            r2.Inflate(-1, -1);
                            r2.X += 1;
                            r2.Y -= 1;
                            r2.Width -= 1;
                            // A cell whose BackColor equals the known Control color is left
                            // unfilled, so the strip background shows through. The brush spans the
                            // whole ClientRectangle, so the cell gradient runs over the control's
                            // full height and is only cut to r2.
                            if (ch.BackColor != Color.FromKnownColor(KnownColor.Control))
                            {
                                Color c = this.GetBrightnessChangeColor(ch.BackColor, 40);
                                using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, c, ch.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                                {
                                    e.Graphics.FillRectangle(b, r2);
                                }
                            }

                            e.Graphics.DrawString(ch.Text, this.Font, fb, this.GetTextDrawPoint(e.Graphics, r, ch.Text));
                            // X advances by each width, and the one-time -1 after the first cell
                            // moves every later divider one pixel left. For widths 100 and 80, X
                            // becomes 1 + 100 - 1 = 100, then 180, so the dividers are at x = 100
                            // and x = 180.
                            r.X += ch.Width;
                            if (first)
                            {
                                r.X -= 1;
                                first = false;
                            }

                            e.Graphics.DrawLine(p4, r.X, 5, r.X, rect.Height - 5);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get string draw point - GTGridHeader
        /// </summary>
        /// <param name="g">Graphics</param>
        /// <param name="r">Rectangle</param>
        /// <param name="text">Text</param>
        /// <returns>Point</returns>
        private Point GetTextDrawPoint(Graphics g, Rectangle r, string text)
        {
            SizeF fSize = g.MeasureString(text, this.Font);
            // X sits 4 pixels into the cell. Y centers the text on the whole control height, not
            // on r, e.g. Height 24 and text height 12 give (24 + 1 - 12) / 2 = 6 by integer
            // division.
            return new Point(r.X + 4, (this.Height + 1 - (int)fSize.Height) / 2);
        }

        /// <summary>
        /// Get brightness change color - GTGridHeader
        /// </summary>
        /// <param name="baseColor">Base color</param>
        /// <param name="bright">Brightness value[-255-255]</param>
        /// <returns>Change color</returns>
        private Color GetBrightnessChangeColor(Color baseColor, int bright)
        {
            // The three-argument FromArgb makes the result fully opaque, so the base color's alpha
            // is dropped; (230, 100, 20) with 40 gives (255, 140, 60).
            return Color.FromArgb(this.GetSafeColor(baseColor.R + bright), this.GetSafeColor(baseColor.G + bright), this.GetSafeColor(baseColor.B + bright));
        }

        /// <summary>
        /// Get safe color value - GTGridHeader
        /// </summary>
        /// <param name="iColor">RGB value</param>
        /// <returns>safe rgb value</returns>
        private int GetSafeColor(int iColor)
        {
            // Clamps to the 0..255 range that Color.FromArgb accepts, so a channel pushed past
            // either end saturates instead of throwing, e.g. 280 becomes 255 and -15 becomes 0.
            if (iColor > 255)
            {
                iColor = 255;
            }
            else if (iColor < 0)
            {
                iColor = 0;
            }

            return iColor;
        }

        #endregion
    }
}
