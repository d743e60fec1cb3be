// Stand-in for the third-party control IPAddressControlLib.IPAddressControl (not available
// here): a container of four number fields (0-255) separated by dots.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : UserControl
    {
        readonly TextBox[] m_fields = new TextBox[4];

        public IPAddressControl()
        {
            BackColor = SystemColors.Window;
            for (int i = 0; i < 4; i++)
            {
                TextBox field = new TextBox();
                field.BorderStyle = BorderStyle.None;
                field.MaxLength = 3;
                field.TextAlign = HorizontalAlignment.Center;
                field.KeyPress += OnFieldKeyPress;
                m_fields[i] = field;
            }
            Controls.AddRange(m_fields);
            Size = new Size(120, 20);
        }

        /// <summary>True when all four fields are empty.</summary>
        public bool Blank
        {
            get
            {
                foreach (TextBox field in m_fields)
                    if (field.Text.Length != 0) return false;
                return true;
            }
        }

        public bool ReadOnly
        {
            get { return m_fields[0].ReadOnly; }
            set { foreach (TextBox field in m_fields) field.ReadOnly = value; }
        }

        /// <summary>The four fields as bytes; an empty field counts as 0, a number over 255 as 255.</summary>
        public byte[] GetAddressBytes()
        {
            byte[] bytes = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                int value;
                int.TryParse(m_fields[i].Text, out value);
                bytes[i] = (byte)Math.Min(value, 255);
            }
            return bytes;
        }

        /// <summary>The dotted address, or "" when the control is blank.</summary>
        public override string ToString()
        {
            if (Blank) return "";
            byte[] b = GetAddressBytes();
            return b[0] + "." + b[1] + "." + b[2] + "." + b[3];
        }

        void OnFieldKeyPress(object sender, KeyPressEventArgs e)
        {
            int i = Array.IndexOf(m_fields, sender);
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                if (i < 3 && m_fields[i].Text.Length != 0) m_fields[i + 1].Focus();
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle rc = ClientRectangle;
            int dot = 8, w = Math.Max((rc.Width - 3 * dot) / 4, 1);
            int h = m_fields[0].PreferredHeight, y = Math.Max((rc.Height - h) / 2, 0);
            for (int i = 0; i < 4; i++)
                m_fields[i].SetBounds(rc.X + i * (w + dot), y, w, h);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                for (int i = 0; i < 3; i++)
                {
                    Rectangle f = m_fields[i].Bounds;
                    e.Graphics.FillRectangle(b, f.Right + 3, f.Bottom - 4, 2, 2);
                }
        }
    }
}
