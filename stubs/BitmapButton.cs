// Stand-in for the third-party control XCtrls.BitmapButton (not available here): a button that
// draws the image for its state (normal, focused, mouse over, pressed, inactive) or, when that
// image is null, its text in the colour for its state. StateApplied (a finished wizard step)
// shows as a green bar with a check mark on the left edge.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XCtrls
{
    public class BitmapButton : Button
    {
        bool m_bOver, m_bPressed, m_bStateApplied;

        public Image ImageNormal { get; set; }
        public Image ImageFocused { get; set; }
        public Image ImageInactive { get; set; }
        public Image ImageMouseOver { get; set; }
        public Image ImagePressed { get; set; }
        public Image AppliedStateImageFocused { get; set; }
        public Image AppliedStateImageMouseOver { get; set; }
        public Image AppliedStateImagePressed { get; set; }

        public Color BorderColor { get; set; } = Color.DarkBlue;
        public Color ImageBorderColor { get; set; } = Color.Chocolate;
        public Color InnerBorderColor { get; set; } = Color.LightGray;
        public Color InnerBorderColor_Focus { get; set; } = Color.LightBlue;
        public Color InnerBorderColor_MouseOver { get; set; } = Color.Gold;
        public Color ImageTextColorNormal { get; set; } = Color.Black;
        public Color ImageTextColorFocused { get; set; } = Color.Black;
        public Color ImageTextColorMouseOver { get; set; } = Color.Black;
        public Color ImageTextColorPressed { get; set; } = Color.Black;
        public Color ImageTextColorInactive { get; set; } = Color.Gray;
        public Color ImageTextColorShadowInactive { get; set; } = Color.DarkGray;

        public bool FocusRectangleEnabled { get; set; }
        public bool ImageBorderEnabled { get; set; }
        public bool ImageDropShadow { get; set; }
        public bool OffsetPressedContent { get; set; }
        public bool StretchImage { get; set; }
        public bool TextDropShadow { get; set; }
        /// <summary>Space in pixels between the border and the content.</summary>
        public new int Padding { get; set; }

        public bool StateApplied
        {
            get { return m_bStateApplied; }
            set { m_bStateApplied = value; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e) { m_bOver = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { m_bOver = m_bPressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { m_bPressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { m_bPressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rc = ClientRectangle;
            Image image;
            Color text, inner;
            if (!Enabled) { image = ImageInactive; text = ImageTextColorInactive; inner = InnerBorderColor; }
            else if (m_bPressed) { image = (m_bStateApplied ? AppliedStateImagePressed : null) ?? ImagePressed; text = ImageTextColorPressed; inner = InnerBorderColor_MouseOver; }
            else if (m_bOver) { image = (m_bStateApplied ? AppliedStateImageMouseOver : null) ?? ImageMouseOver; text = ImageTextColorMouseOver; inner = InnerBorderColor_MouseOver; }
            else if (Focused) { image = (m_bStateApplied ? AppliedStateImageFocused : null) ?? ImageFocused; text = ImageTextColorFocused; inner = InnerBorderColor_Focus; }
            else { image = ImageNormal; text = ImageTextColorNormal; inner = InnerBorderColor; }
            image = image ?? ImageNormal;

            using (Brush back = new SolidBrush(BackColor))
                g.FillRectangle(back, rc);
            if (BackgroundImage != null)
                g.DrawImage(BackgroundImage, rc);
            int offset = (OffsetPressedContent && m_bPressed) ? 1 : 0;
            Rectangle content = Rectangle.Inflate(rc, -Math.Max(Padding, 2), -Math.Max(Padding, 2));
            content.Offset(offset, offset);
            if (image != null)
            {
                Rectangle ri = StretchImage ? content : new Rectangle(content.X + (content.Width - image.Width) / 2,
                    content.Y + (content.Height - image.Height) / 2, image.Width, image.Height);
                g.DrawImage(image, ri);
                if (ImageBorderEnabled)
                    using (Pen p = new Pen(ImageBorderColor)) g.DrawRectangle(p, ri);
            }
            else
            {
                if (m_bStateApplied)
                    content = new Rectangle(content.X + 14, content.Y, Math.Max(content.Width - 14, 1), content.Height);
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    if (TextDropShadow && !Enabled)
                        using (Brush b = new SolidBrush(ImageTextColorShadowInactive))
                            g.DrawString(Text, Font, b, new Rectangle(content.X + 1, content.Y + 1, content.Width, content.Height), sf);
                    using (Brush b = new SolidBrush(text))
                        g.DrawString(Text, Font, b, content, sf);
                }
            }
            if (m_bStateApplied)
            {
                g.FillRectangle(Brushes.ForestGreen, rc.X + 1, rc.Y + 1, 12, rc.Height - 2);
                int y = rc.Y + rc.Height / 2;
                using (Pen p = new Pen(Color.White, 2))
                    g.DrawLines(p, new Point[] { new Point(rc.X + 3, y), new Point(rc.X + 6, y + 3), new Point(rc.X + 11, y - 4) });
            }
            using (Pen p = new Pen(inner))
                g.DrawRectangle(p, rc.X + 1, rc.Y + 1, rc.Width - 3, rc.Height - 3);
            using (Pen p = new Pen(BorderColor))
                g.DrawRectangle(p, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
            if (FocusRectangleEnabled && Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(rc, -3, -3));
        }
    }
}
