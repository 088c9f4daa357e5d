/*
 * A Windows Forms control that draws a message one character per fixed-width cell, centring each
 * glyph in a cell whose width comes from the widest printable ASCII character measured at
 * construction. Start derives the total message width and a timer interval from a 0–10 speed, and
 * only messages longer than 16 characters scroll. Each timer tick moves the drawing origin 3
 * pixels left until the whole message has passed, then restarts it at the right edge. OnPaint uses
 * that offset only while the timer runs, and Stop halts the timer so the aligned resting position
 * is drawn again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace TelmeRa.GUIControls
{
    public class GTMessagePreview : UserControl
    {
        //===============================================
        #region 定数
        /// <summary>
        /// スクロールの速さを調整
        /// </summary>
        private const Int32 SPEED_CONTROL = 3;
        #endregion

        //===============================================
        #region プロパティ
        [Browsable(true), Description("メッセージ")]
        public string Message
        {
            get { return m_message; }
            set
            {
                // Only a repaint follows; the scrolling width is recomputed by Start, not here.
                m_message = value;
                this.Refresh();
            }
        }
        [Browsable(true), Description("メッセージの表示位置")]
        public HorizontalAlignment MessageAlign
        {
            get { return m_messageAlign; }
            set
            {
                m_messageAlign = value;
                this.Refresh();
            }
        }
        /// <summary>
        /// True only after Start was called with a nonzero speed and a message longer than 16
        /// characters.
        /// </summary>
        [
            Description(""),
            Category("表示"),
            Browsable(false)
        ]
        public bool IsPlay { get { return timerScroll.Enabled; } }

        [Browsable(false)]
        public override Font Font { get; set; }

        #endregion

        //===============================================
        #region field
        private Int32 m_messageWidth;
        /// <summary>
        /// Left edge of the text in pixels while scrolling; it goes negative as the text moves
        /// left.
        /// </summary>
        private Int32 m_X;
        /// <summary>
        /// Base delay per step; the timer interval is this times SPEED_CONTROL.
        /// </summary>
        private Int32 m_Speed;
        /// <summary>
        /// Width of every character cell, shared by Start's width calculation and OnPaint's layout.
        /// </summary>
        private Int32 m_CharMaxWidth;

        private string m_message;
        private HorizontalAlignment m_messageAlign;
        private Timer timerScroll;

        private IContainer components = null;

        #endregion

        //===============================================
        #region コンストラクタ

        public GTMessagePreview()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            m_message = String.Empty;
            m_messageAlign = HorizontalAlignment.Left;

            //最大文字幅を計算する
            Int32 charWidth = 0;
            // Uses this.Font, so it depends on InitializeComponent having set the font first;
            // codes 32 to 125 are measured.
            using (Graphics graphics = this.CreateGraphics())
            for (int code = 32; code < 126; code++)
            {
                charWidth = (Int32)graphics.MeasureString(((char)code).ToString(), this.Font).Width;
                if (charWidth > m_CharMaxWidth)
                {
                    m_CharMaxWidth = charWidth;
                }
            }
            // Rounds the widest width down to even, then trims 2 pixels, e.g. 19 becomes 18 and
            // then 16.
            if (m_CharMaxWidth % 2 != 0)
            {
                m_CharMaxWidth--;
            }
            m_CharMaxWidth -= 2;

        }
        #endregion

        //===============================================
        #region デザイナ
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.timerScroll = new Timer(this.components);
            this.SuspendLayout();
            // 
            // timerScroll
            // 
            this.timerScroll.Tick += new EventHandler(this.timerScroll_Tick);
            // 
            // GTMessagePreview
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.Black;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Font = new Font("Verdana", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.FromArgb(10, 200, 192);
            this.Margin = new Padding(6);
            this.Name = "GTMessagePreview";
            this.Size = new Size(232, 36);
            this.ResumeLayout(false);
        }
        #endregion

        //===============================================
        #region function
        /// <summary>
        /// メッセージの再生を開始する
        /// </summary>
        /// <param name="speed">速度(0～10)</param>
        public void Start(Int32 speed)
        {
            // メッセージ表示領域の総幅
            m_messageWidth = m_CharMaxWidth * this.Message.Length;
            // Example with a 14-pixel cell and speed 5: (10-5)*14*(7/14) is 35, giving a 105 ms
            // interval; speed 10 yields 0 and returns without starting.
            m_Speed = (Int32)Math.Ceiling((10 - speed) * 14 * (7d / m_CharMaxWidth));
            if (m_Speed == 0)
            {
                return;
            }
            // Messages of 16 characters or fewer stay still, though m_messageWidth is still
            // updated.
            if (this.Message.Length > 16)
            {
                timerScroll.Interval = m_Speed * SPEED_CONTROL;
                timerScroll.Start();
            }
        }
        /// <summary>
        /// メッセージの再生をストップする
        /// </summary>
        public void Stop()
        {
            timerScroll.Stop();
            m_X = 0;
            this.Refresh();
        }

        private void timerScroll_Tick(object sender, EventArgs e)
        {
            // Keeps moving left until the text has fully passed the left edge, then jumps to the
            // control's right edge so it re-enters from the right; a 20-character message in
            // 16-pixel cells spans 320 pixels.
            if (-m_X < m_messageWidth)
            {
                m_X -= SPEED_CONTROL;
            }
            else
            {
                m_X = this.Width;
            }

            Refresh();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // An empty message paints only the background.
            if (this.Message.Equals(String.Empty))
            {
                base.OnPaint(e);
                return;
            }

            // 単位をピクセルにする
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;

            //描写開始位置を計算する
            PointF point = GetTextDrawPoint(e.Graphics);
            if (timerScroll.Enabled)
            {
                // While scrolling, the offset replaces the aligned X, but Y keeps the border
                // margin.
                point.X = (Single)m_X;
            }

            using (Brush brush = new SolidBrush(this.ForeColor))
            {
                Single gap = 0;
                foreach (Char one in this.Message)
                {
                    // Half the leftover width centres the glyph, e.g. a 10-pixel glyph in a
                    // 16-pixel cell is shifted by 3.
                    gap = m_CharMaxWidth - e.Graphics.MeasureString(one.ToString(), this.Font).Width;
                    e.Graphics.DrawString(one.ToString(), this.Font, brush,
                        point.X + gap / 2, point.Y);
                    point.X += m_CharMaxWidth;
                }
            }

            base.OnPaint(e);
        }

        private PointF GetTextDrawPoint(Graphics g)
        {
            // A 5-pixel top margin clears the Fixed3D border.
            Single textTop = (BorderStyle == BorderStyle.Fixed3D) ? 5.0f : 0.0f;
            PointF point = new PointF(0.0f, textTop);
            switch (this.MessageAlign)
            {
                case HorizontalAlignment.Left:
                    point.X = 0.0f;
                    break;
                case HorizontalAlignment.Center:
                    // Centring measures the whole string with MeasureString, not the cell count
                    // times m_CharMaxWidth that OnPaint actually lays out.
                    point.X = (this.Width - g.MeasureString(this.Message, this.Font).Width) / 2.0f;
                    break;
                case HorizontalAlignment.Right:
                    point.X = (this.Width - g.MeasureString(this.Message, this.Font).Width);
                    break;
                default:
                    break;
            }
            return point;
        }
        #endregion
    }
}
