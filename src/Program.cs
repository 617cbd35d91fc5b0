using Svg;
using System.Drawing.Imaging;

namespace draw_vector_format
{
    class Program
    {
        /// <summary>
        /// Draws a star moved by the first two arguments and saves it as a PNG picture named by the third.
        /// </summary>
        public static void Main(string[] args)
        {
            shapes shape = new star { translateX = int.Parse(args[0]), translateY = int.Parse(args[1]) };
            SvgDocument document = new SvgDocument { Width = 200, Height = 200 };
            document.Children.Add(shape.draw_svg());
            document.Draw().Save(args[2], ImageFormat.Png);
        }
    }
}
