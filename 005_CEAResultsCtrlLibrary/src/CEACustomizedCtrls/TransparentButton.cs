/*
 * Draws a flat button entirely in OnPaint, with a one-pixel border and a fill whose colors follow
 * the mouse and focus. The mouse overrides record a leave, hover or press state in m_MouseState
 * and invalidate. OnPaint turns that state into two brushes, lets focus replace them with the
 * hover colors, and then draws the image and text. With ShowImage off only the text is drawn,
 * vertically centered. Otherwise the image is centered when there is no text, or placed at the
 * left with the text beside it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CEACustomizedCtrls
{
    [Category("code")]
    public class TransparentButton : Control
    {
        /// <summary>
        /// The color properties and Image only store their value and don't invalidate, so a change
        /// shows at the next repaint.
        /// </summary>
        private Color m_MouseEnterColor = Color.FromArgb(200, 233, 248);
        [Description("Set the color when mouse is enter.")]
        [Category("TransparentButton")]
        [Browsable(true)]
        public Color MouseEnterColor
        {
            get { return this.m_MouseEnterColor; }
            set { this.m_MouseEnterColor = value; }
        }

        private Color m_MouseDownColor = Color.FromArgb(182, 213, 242);
        [Description("Set the color when mouse is down.")]
        [Category("TransparentButton")]
        [Browsable(true)]
        public Color MouseDownColor
        {
            get { return this.m_MouseDownColor; }
            set { this.m_MouseDownColor = value; }
        }

        private Color m_MouseEnterBorderColor = Color.FromArgb(2, 97, 191);
        [Description("Set the color for the border when mouse is enter.")]
        [Category("TransparentButton")]
        [Browsable(true)]
        public Color MouseEnterBorderColor
        {
            get { return this.m_MouseEnterBorderColor; }
            set { this.m_MouseEnterBorderColor = value; }
        }

        private Image m_Image = null;
        [Description("Set the image for the image button.")]
        [Category("TransparentButton")]
        [Browsable(true)]
        public Image Image
        {
            get { return this.m_Image; }
            set { this.m_Image = value; }
        }

        /// <summary>
        /// Set only by the mouse overrides; before the first mouse event it holds the enum's
        /// default value.
        /// </summary>
        private EnumImageButtonState m_MouseState;

        /// <summary>
        /// state of the image button.
        /// </summary>
        private bool m_ShowImage = true;
        [Description("Set the color for the border when mouse is enter.")]
        [Category("TransparentButton")]
        [Browsable(true)]
        [DefaultValueAttribute(true)]
        public bool ShowImage
        {
            get { return this.m_ShowImage; }
            set { this.m_ShowImage = value; }
        }

        public TransparentButton()
        {
            // User paint, painting within WM_PAINT and double buffering leave all drawing to
            // OnPaint, with no separate background erase.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.StandardClick, true);
            // Selectable lets the control take focus, which OnPaint shows with the hover colors.
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// A change of focus alters the colors OnPaint picks, so a repaint is requested.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.m_MouseState = EnumImageButtonState.MouseEnter;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.m_MouseState = EnumImageButtonState.MouseLeave;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            this.m_MouseState = EnumImageButtonState.MouseDown;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            // After release the pointer is still over the control, so the button returns to the
            // hover look rather than the leave look.
            this.m_MouseState = EnumImageButtonState.MouseEnter;
            Invalidate();
        }

        /// <summary>
        /// The layout depends on the client rectangle, so any resize repaints.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            Brush borderBgBrush = null;
            Brush bgBrush = null;

            switch (this.m_MouseState)
            {
                // Leaving uses transparent brushes, so neither border nor fill covers the
                // background.
                case EnumImageButtonState.MouseLeave:
                    borderBgBrush = new SolidBrush(Color.Transparent);
                    bgBrush = new SolidBrush(Color.Transparent);
                    break;
                case EnumImageButtonState.MouseEnter:
                    borderBgBrush = new SolidBrush(this.m_MouseEnterBorderColor);
                    bgBrush = new SolidBrush(this.m_MouseEnterColor);
                    break;
                // The default branch covers the pressed state and any other value.
                default:
                    borderBgBrush = new SolidBrush(this.m_MouseEnterBorderColor);
                    bgBrush = new SolidBrush(this.m_MouseDownColor);
                    break;
            }

            // Focus overrides the state, so a focused button shows the hover colors even when
            // pressed or when the pointer has left.
            if (this.Focused)
            {
                borderBgBrush = new SolidBrush(this.m_MouseEnterBorderColor);
                bgBrush = new SolidBrush(this.m_MouseEnterColor);
            }

            // A one-pixel border is produced by filling the rectangle with the border color and
            // then filling a rectangle shrunk by one pixel on every side. This uses the client
            // rectangle, so the border always surrounds the whole control.
            Rectangle rect = this.ClientRectangle;
            
            pevent.Graphics.FillRectangle(borderBgBrush, rect);
            rect.Inflate(-1, -1);            
            pevent.Graphics.FillRectangle(bgBrush, rect);

            // Text-only mode ignores Image and draws the text left-aligned, vertically centered
            // and without wrapping.
            if (!this.m_ShowImage)
            {
                if (this.Text != null && String.Empty != this.Text)
                {
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;
                    sf.FormatFlags = StringFormatFlags.NoWrap;
                    pevent.Graphics.DrawString(this.Text, this.Font, Brushes.Black, ClientRectangle, sf);
                }

                return;
            }

            if (m_Image != null)
            {
                // With no text the image is centered; for example, a 16 by 16 image in a 40 by 24
                // client area is drawn at (12, 4).
                if (this.Text == null || String.Empty == this.Text)
                {
                    pevent.Graphics.DrawImage(this.m_Image,
                        (this.ClientRectangle.Width - this.m_Image.Width) / 2,
                        (this.ClientRectangle.Height - this.m_Image.Height) / 2,
                        this.m_Image.Width,
                        this.m_Image.Height);
                }
                else
                {
                    // With text the image sits 2 pixels from the left edge and stays vertically
                    // centered.
                    pevent.Graphics.DrawImage(this.m_Image,
                        this.ClientRectangle.Left + 2,
                        (this.ClientRectangle.Height - this.m_Image.Height) / 2,
                        this.m_Image.Width,
                        this.m_Image.Height);
                }
            }

            if (this.Text != null && String.Empty != this.Text)
            {
                // The text starts 6 pixels past the image width and 3 pixels below the top, e.g.
                // at x 22 for a 16-pixel image or at x 6 with no image.
                int imageWidth = m_Image == null ? 0 : m_Image.Width;
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Near;
                sf.FormatFlags = StringFormatFlags.NoWrap;
                pevent.Graphics.DrawString(this.Text, this.Font, Brushes.Black, new Point(this.ClientRectangle.Left + imageWidth + 6, this.ClientRectangle.Top + 3), sf);
            }
        }
    }
}
