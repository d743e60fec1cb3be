// Stand-in for the third-party control FlatTabControl.FlatTabControl (not available here): a
// TabControl whose tab headers are drawn flat on the colour myBackColor.
using System.Drawing;
using System.Windows.Forms;

namespace FlatTabControl
{
    public class FlatTabControl : TabControl
    {
        Color m_myBackColor = SystemColors.Control;

        public FlatTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        /// <summary>The colour of the tab area.</summary>
        public Color myBackColor
        {
            get { return m_myBackColor; }
            set { m_myBackColor = value; Invalidate(); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle rc = GetTabRect(e.Index);
            bool bSelected = e.Index == SelectedIndex;
            using (Brush back = new SolidBrush(bSelected ? Color.White : m_myBackColor))
                e.Graphics.FillRectangle(back, rc);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                using (Brush text = new SolidBrush(ForeColor))
                    e.Graphics.DrawString(TabPages[e.Index].Text, Font, text, rc, sf);
            }
            base.OnDrawItem(e);
        }
    }
}
