using System.Drawing;
using System.Windows.Forms;

namespace reportsDesktop
{
    // MyMenu's custom style: a black border, and one plain colour behind the item under the mouse.
    public class MyMenuRender : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
            using (Pen pen = new Pen(Color.Black, 1f))
            {
                e.Graphics.DrawRectangle(pen, rect);
            }
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.Item.Selected)
            {
                e.Graphics.FillRectangle(Brushes.LightSkyBlue, new Rectangle(Point.Empty, e.Item.Size));
            }
        }
    }
}
