/*
 * Gives WinForms windows a non-rectangular outline by building a GraphicsPath and assigning it as
 * the form's Region, which clips away everything outside it. Each public method extends object and
 * casts it to Form, throwing InvalidCastException for anything else. Paint cuts stepped corners
 * from a point list, while the other three share GetRoundedRectPath for curved corners.
 * SetWindowRegion also strokes border lines onto the form's first four child controls through
 * DrawBodder, DrawFormTop and DrawFormBottom.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace reportsDesktop
{
    public static class RoundFormPainter
    {
        /// <summary>
        /// Walks clockwise along the form's edges, replacing each corner with a stair of one- and
        /// two-pixel steps spanning 5 pixels; for an 800x450 form the top edge runs from (5,0) to
        /// (795,0).
        /// </summary>
        public static void Paint(this object sender)
        {
            Form f = (Form)sender;
            List<Point> pointsList = new List<Point>();
            int w = f.Width;
            int h = f.Height;
            //左上边角，形状如：↱ ，注意横纵坐标都要算进去+1
            pointsList.Add(new Point(0, 5));// |
            pointsList.Add(new Point(1, 5));
            pointsList.Add(new Point(1, 3));// -
            pointsList.Add(new Point(2, 3));
            pointsList.Add(new Point(2, 2));//横着的 -
            pointsList.Add(new Point(3, 2));
            pointsList.Add(new Point(3, 1));// \
            pointsList.Add(new Point(5, 1));
            pointsList.Add(new Point(5, 0));// -

            //右上边角，形状如：↳，
            pointsList.Add(new Point(w - 5, 0));

            pointsList.Add(new Point(w - 5, 1));
            pointsList.Add(new Point(w - 3, 1));

            pointsList.Add(new Point(w - 3, 2));
            pointsList.Add(new Point(w - 2, 2));

            pointsList.Add(new Point(w - 2, 3));
            pointsList.Add(new Point(w - 1, 3));

            pointsList.Add(new Point(w - 1, 5));
            pointsList.Add(new Point(w, 5));

            //右下边角，如图(形状：↵)：
            pointsList.Add(new Point(w, h - 5));

            pointsList.Add(new Point(w - 1, h - 5));
            pointsList.Add(new Point(w - 1, h - 3));

            pointsList.Add(new Point(w - 2, h - 3));
            pointsList.Add(new Point(w - 2, h - 2));

            pointsList.Add(new Point(w - 3, h - 2));
            pointsList.Add(new Point(w - 3, h - 1));

            pointsList.Add(new Point(w - 5, h - 1));
            pointsList.Add(new Point(w - 5, h));

            //左下边角，形状如：↲
            pointsList.Add(new Point(5, h));

            pointsList.Add(new Point(5, h - 1));
            pointsList.Add(new Point(3, h - 1));

            pointsList.Add(new Point(3, h - 2));
            pointsList.Add(new Point(2, h - 2));

            pointsList.Add(new Point(2, h - 3));
            pointsList.Add(new Point(1, h - 3));

            pointsList.Add(new Point(1, h - 5));
            pointsList.Add(new Point(0, h - 5));

            Point[] userPath = pointsList.ToArray();
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // AddPolygon closes the shape from (0, h-5) back to (0,5), which supplies the left
            // edge.
            path.AddPolygon(userPath);
            f.Region = new System.Drawing.Region(path);
            path.Dispose();
        }

        public static void SetWindowRegion(this object sender)
        {
            Form f = (Form)sender;
            Rectangle rect = new Rectangle(0, 0, f.Width, f.Height);
            // The 10 becomes each corner arc's box size, giving a 5-pixel corner radius.
            GraphicsPath pt = GetRoundedRectPath(rect, 10);
            DrawBodder(f);//描绘止边
            f.Region =new Region(pt);
            pt.Dispose();
        }

        /// <summary>
        /// Same Region as SetWindowRegion without touching child controls, so it needs no
        /// particular control layout.
        /// </summary>
        public static void SetWindowRegion2(this object sender)
        {
            Form f = (Form)sender;
            Rectangle rect = new Rectangle(0, 0, f.Width, f.Height);
            GraphicsPath pt = GetRoundedRectPath(rect, 10);
            f.Region = new Region(pt);
            pt.Dispose();
        }

        /// <summary>
        /// After GetRoundedRectPath's -1 offset this rectangle becomes (0,0,w-2,h-2), keeping the
        /// 1-pixel outline inside the clipped Region.
        /// </summary>
        public static void DrawFormBodder2(this object sender) 
        {
            Form f = (Form)sender;
            using (Graphics g = f.CreateGraphics())
            using (Pen pen = new Pen(Color.Black,1f))
            using (GraphicsPath path = GetRoundedRectPath(new Rectangle(1,1,f.Width-2,f.Height-2), 10))
            {
                g.DrawPath(pen, path);
            }
        }

        //得到路径的方法,但是并不能得到我们想要的效果，需要外接画上去
        private static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The radius argument is used as the arc box's diameter. Offsetting by (-1,-1) shifts
            // the path up and left: an 800x450 form gives rect (-1,-1,800,450), so arc boxes sit
            // at x -1 and 789, y -1 and 439.
            int diameter = radius;
            rect.Offset(-1, -1);
            Rectangle barc = new Rectangle(rect.Location, new Size(diameter, diameter));//画弧的矩形区域
            GraphicsPath path = new GraphicsPath();//生成西路线的对像

            path.AddArc(barc, 180f, 90f);           //形状::):左上角

            barc.X = rect.Right - diameter;         //形状:(::右上角
            path.AddArc(barc, 270f, 90f);

            barc.Y = rect.Bottom - diameter;		//形状:(:):右下角
            path.AddArc(barc, 0f, 90f);

            barc.X = rect.Left;						//形状::(:):左下角
            path.AddArc(barc, 90f, 90f);

            // Consecutive arcs are joined by straight lines; CloseFigure adds the last side from
            // the bottom-left arc back to the top-left one.
            path.CloseFigure();
            return path;
        }

        //用线段的描绘来制作窗体形状
        private static void DrawBodder(Form form) 
        {
            // Expects Controls[0] to be a Panel and Controls[1] to [3] TableLayoutPanels, with [2]
            // getting the top edge and [3] the bottom; another layout throws InvalidCastException
            // or ArgumentOutOfRangeException. Sizes assume an 800-pixel width.
            DrawFormBottom((TableLayoutPanel)form.Controls[3], new Rectangle(0, 0, 800, 25), 10);
            DrawFormTop((TableLayoutPanel)form.Controls[2], new Rectangle(0, 0, 800, 30), 10);
            using (Pen thinPen = new Pen(Color.Black,2f), thickPen = new Pen(Color.Black,4f))
            using (Graphics g = ((Panel)form.Controls[0]).CreateGraphics())
            using (Graphics g1 = ((TableLayoutPanel)form.Controls[1]).CreateGraphics())
            {
                // Side borders only: 2-pixel lines at x=0 and 4-pixel lines at x=800.
                g.DrawLine(thinPen,0,0,0,415);
                g.DrawLine(thickPen,800,0,800,415);
                g1.DrawLine(thinPen,0,0,0,30);
                g1.DrawLine(thickPen,800,0,800,30);
            }
        }

        //描绘下边框的圆角矩形
        private static void DrawFormBottom(TableLayoutPanel footer, Rectangle rect, int radius)
        {
            int diameter = radius;
            rect.Offset(-1, -1);
            Rectangle barc = new Rectangle(rect.Location, new Size(diameter, diameter));//画弧的矩形区域
            GraphicsPath path = new GraphicsPath();//生成西路线的对像

            // Only the bottom corners: rect (0,0,800,25) offset to (-1,-1,800,25) puts both arc
            // boxes at y 14, at x 789 then -1.
            barc.X = rect.Right - diameter;		//形状:(:):右下角
            barc.Y = rect.Bottom - diameter;
            path.AddArc(barc, 0f, 90f);

            barc.X = rect.Left;						//形状::(:):左下角
            path.AddArc(barc, 90f, 90f);

            using (path)
            using (Graphics g = footer.CreateGraphics())
            using (Pen arcPen = new Pen(Color.Black,3f), thinPen = new Pen(Color.Black,2f), thickPen = new Pen(Color.Black,4f))
            {
                // The open path draws the bottom-right arc, the joining line along y 24, then the
                // bottom-left arc.
                g.DrawPath(arcPen,path);
                g.DrawLine(thinPen,0,0,0,25);
                g.DrawLine(thickPen,800,0,800,25);
            }
        }

        //描绘上边框的圆角矩形
        private static void DrawFormTop(TableLayoutPanel header, Rectangle rect, int radius)
        {
            int diameter = radius;
            rect.Offset(-1, -1);
            Rectangle barc = new Rectangle(rect.Location, new Size(diameter, diameter));//画弧的矩形区域
            GraphicsPath path = new GraphicsPath();//生成西路线的对像

            // Top counterpart: rect (0,0,800,30) offset puts arc boxes at (-1,-1) and (789,-1),
            // joined by a line along y -1.
            path.AddArc(barc, 180f, 90f);           //形状::):左上角

            barc.X = rect.Right - diameter;         //形状:(::右上角
            path.AddArc(barc, 270f, 90f);


            using (path)
            using (Graphics g = header.CreateGraphics())
            using (Pen arcPen = new Pen(Color.Black,3f), thinPen = new Pen(Color.Black,2f), thickPen = new Pen(Color.Black,4f))
            {
                g.DrawPath(arcPen,path);
                g.DrawLine(thinPen,0,0,0,30);
                g.DrawLine(thickPen,800,0,800,30);
            }
        }
    }
}
