/*
 * Adds rounded-rectangle drawing and filling to System.Drawing.Graphics. Each public Draw or Fill
 * method, in a float and an int form, builds a GraphicsPath through GenerateRoundedRectangle. It
 * then switches the Graphics to anti-aliasing for the one call, restores the earlier smoothing
 * mode and disposes the path. GenerateRoundedRectangle uses a plain rectangle when the radius is
 * zero or less, and hands off to GenerateCapsule once the radius reaches half the shorter side.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Torbetix.Model
{
    /// <summary>
    /// Provides extension methods for graphics. Add this to your project to extend DrawRoundedRectangle and FillRoundedRectangle to Graphics
    /// </summary>
    // ref:
    // https://codereview.stackexchange.com/questions/4809/c-sharp-extension-methods-graphics-drawroundedrectangle-and-graphics-fillrounde
    //
    internal static class GraphicsExtension
    {
        /// <summary>
        /// Each corner is a quarter arc drawn inside a square whose side is twice the radius. The
        /// arcs are added clockwise from top-left, and GraphicsPath joins consecutive arcs with
        /// straight lines, which form the four edges.
        /// </summary>
        private static GraphicsPath GenerateRoundedRectangle(this Graphics graphics, RectangleF rectangle, float radius)
        {
            GraphicsPath graphicsPath = new GraphicsPath();
            if (radius <= 0f)
            {
                graphicsPath.AddRectangle(rectangle);
                graphicsPath.CloseFigure();
                return graphicsPath;
            }

            // Example: a 100x40 rectangle with radius 20 meets 40 / 2 = 20, so it becomes a
            // capsule. Radius 19 would still take the arc path, using 38x38 corner squares.
            if (radius >= Math.Min(rectangle.Width, rectangle.Height) / 2.0) return GenerateCapsule(graphics, rectangle);

            float diameter = radius * 2f;
            SizeF size = new SizeF(diameter, diameter);
            RectangleF rect = new RectangleF(rectangle.Location, size);
            graphicsPath.AddArc(rect, 180f, 90f);
            // The same square is reused by moving one coordinate at a time: X to the right edge
            // for top-right, then Y to the bottom for bottom-right, then X back to Left for
            // bottom-left.
            rect.X = rectangle.Right - diameter;
            graphicsPath.AddArc(rect, 270f, 90f);
            rect.Y = rectangle.Bottom - diameter;
            graphicsPath.AddArc(rect, 0f, 90f);
            rect.X = rectangle.Left;
            graphicsPath.AddArc(rect, 90f, 90f);
            graphicsPath.CloseFigure();
            return graphicsPath;
        }

        private static GraphicsPath GenerateCapsule(this Graphics graphics, RectangleF baseRect)
        {
            float diameter;
            RectangleF rect;
            GraphicsPath graphicsPath = new GraphicsPath();
            try
            {
                // A wide rectangle gets half circles on its left and right ends, a tall one gets
                // them on top and bottom, and a square becomes a circle. Example: for 100x40 the
                // diameter is 40, the left arc starts at 90° and sweeps 180°, and the right arc
                // sits at X = 60.
                if (baseRect.Width > baseRect.Height)
                {
                    diameter = baseRect.Height;
                    SizeF size = new SizeF(diameter, diameter);
                    rect = new RectangleF(baseRect.Location, size);
                    graphicsPath.AddArc(rect, 90f, 180f);
                    rect.X = baseRect.Right - diameter;
                    graphicsPath.AddArc(rect, 270f, 180f);
                }
                else if (baseRect.Width < baseRect.Height)
                {
                    diameter = baseRect.Width;
                    SizeF size = new SizeF(diameter, diameter);
                    rect = new RectangleF(baseRect.Location, size);
                    graphicsPath.AddArc(rect, 180f, 180f);
                    rect.Y = baseRect.Bottom - diameter;
                    graphicsPath.AddArc(rect, 0f, 180f);
                }
                else
                {
                    graphicsPath.AddEllipse(baseRect);
                }
            }
            catch
            {
                // Any exception thrown while adding the arcs falls back to an ellipse over the
                // whole rectangle.
                graphicsPath.AddEllipse(baseRect);
            }
            finally
            {
                // Runs on every branch, including the fallback, so the returned figure is always
                // closed.
                graphicsPath.CloseFigure();
            }

            return graphicsPath;
        }

        public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, float x, float y, float width, float height, float radius)
        {
            RectangleF rectangle = new RectangleF(x, y, width, height);
            GraphicsPath path = GenerateRoundedRectangle(graphics, rectangle, radius);
            // Saves the caller's smoothing mode so that anti-aliasing applies only to this path
            // and the Graphics goes back to its earlier setting.
            SmoothingMode smoothingMode = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.DrawPath(pen, path);
            graphics.SmoothingMode = smoothingMode;
            path.Dispose();
        }

        public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, int x, int y, int width, int height, int radius)
        {
            // Converts each int to float and delegates, so both overloads produce the same shape
            // for the same numbers.
            DrawRoundedRectangle(graphics, pen, Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(width),
                Convert.ToSingle(height), Convert.ToSingle(radius));
        }

        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, float x, float y, float width, float height, float radius)
        {
            RectangleF rectangle = new RectangleF(x, y, width, height);
            GraphicsPath path = GenerateRoundedRectangle(graphics, rectangle, radius);
            SmoothingMode smoothingMode = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.FillPath(brush, path);
            graphics.SmoothingMode = smoothingMode;
            path.Dispose();
        }

        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, int x, int y, int width, int height, int radius)
        {
            FillRoundedRectangle(graphics, brush, Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(width),
                Convert.ToSingle(height), Convert.ToSingle(radius));
        }
    }
}
