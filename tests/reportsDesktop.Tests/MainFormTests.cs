/*
 * Shows real forms and checks the window region set during painting, the context menu's black
 * border, and the status text after the network item is clicked, with parallel test runs turned
 * off; a second class checks the painter's corner cuts directly.
 */
using System.Drawing;
using System.Windows.Forms;
using reportsDesktop;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace reportsDesktop.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The region only appears once painting runs, so this pumps messages up to 50 times, 20 ms
        /// apart (about one second); if it never appears, the form is returned anyway and the
        /// caller's assertions fail.
        /// </summary>
        private static MainForm ShowMainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            for (int i = 0; i < 50 && form.Region == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return form;
        }

        [Fact]
        public void ShownFormGetsRoundedRegionFromItsLayout()
        {
            using (MainForm form = ShowMainForm())
            {
                Assert.NotNull(form.Region);
                // The bottom-right pixel falls in a cut corner, while the centre stays inside.
                Assert.False(form.Region.IsVisible(799, 499));
                Assert.True(form.Region.IsVisible(400, 250));
            }
        }

        [Fact]
        public void ContextMenuHasBlackBorder()
        {
            using (MainForm form = ShowMainForm())
            {
                ContextMenuStrip menu = form.ContextMenuStrip;
                menu.Show(form, new Point(50, 50));
                Application.DoEvents();
                using (Bitmap bmp = new Bitmap(menu.Width, menu.Height))
                {
                    menu.DrawToBitmap(bmp, new Rectangle(0, 0, menu.Width, menu.Height));
                    // Samples the middle of the left edge and of the bottom edge, where a
                    // one-pixel border lies.
                    Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(0, menu.Height / 2).ToArgb());
                    Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(menu.Width / 2, menu.Height - 1).ToArgb());
                }
                menu.Close();
            }
        }

        [Fact]
        public void ConnectTestItemShowsStateInBottomBar()
        {
            using (MainForm form = ShowMainForm())
            {
                form.ContextMenuStrip.Items[0].PerformClick();
                // Controls[3] is the bottom bar and its first child is the state label, following
                // the order in InitializeComponent.
                Assert.Equal("网络未连接", form.Controls[3].Controls[0].Text);
            }
        }
    }

    public class RoundFormPainterTests
    {
        [Fact]
        public void PaintCutsSteppedCornersAndSetWindowRegion2CutsArcs()
        {
            using (Form form = new Form { Size = new Size(200, 100) })
            {
                RoundFormPainter.Paint(form);
                Assert.False(form.Region.IsVisible(0, 0));
                Assert.True(form.Region.IsVisible(5, 0));

                form.SetWindowRegion2();
                Assert.False(form.Region.IsVisible(199, 99));
                Assert.True(form.Region.IsVisible(100, 50));
            }
        }
    }
}
