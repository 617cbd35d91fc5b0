/*
 * Exercises the star drawing in three ways: runs Main end to end into a temporary PNG and samples
 * pixel alpha, confirms a bare shapes object yields no points and null path data, and compares a
 * moved star's points with an unmoved star's.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace draw_vector_format
{
    public class shapes_tests
    {
        [Fact]
        public void start_saves_the_star_moved_by_its_offset()
        {
            string file = Path.GetTempFileName();
            // Main reads the arguments as X offset, Y offset and output path, overwriting the
            // empty temp file with the PNG.
            Program.Main(new[] { "10", "20", file });
            using (Bitmap picture = new Bitmap(file))
            {
                Assert.NotEqual(0, picture.GetPixel(74, 82).A);
                Assert.Equal(0, picture.GetPixel(20, 50).A);
            }
            // Deleted after the using block because a Bitmap loaded from a file keeps that file
            // open.
            File.Delete(file);
        }

        [Fact]
        public void plain_shape_gives_an_empty_outline()
        {
            Svg.SvgPath outline = new shapes().draw_svg();
            Assert.Equal(0, outline.Path(null).PointCount);
            Assert.Null(outline.PathData);
        }

        [Fact]
        public void star_outline_is_moved_by_its_offset()
        {
            shapes moved = new star { translateX = 10, translateY = 20 };
            Svg.SvgPath outline = moved.draw_svg();
            PointF[] points = outline.Path(null).PathPoints;
            PointF[] unmoved = new star().draw_svg().Path(null).PathPoints;
            // The first point is checked to four decimals in both the flattened path and
            // PathData's first segment end.
            Assert.Equal(11.212486, points[0].X, 4);
            Assert.Equal(67.649818, points[0].Y, 4);
            Assert.Equal(11.212486, outline.PathData.First.End.X, 4);
            Assert.Equal(67.649818, outline.PathData.First.End.Y, 4);
            Assert.Equal(unmoved.Length, points.Length);
            for (int i = 0; i < points.Length; i++)
            {
                // Every point must shift by exactly (10, 20), so the offset is a plain addition.
                Assert.Equal(unmoved[i].X + 10, points[i].X, 4);
                Assert.Equal(unmoved[i].Y + 20, points[i].Y, 4);
            }
        }
    }
}
