using System.Linq;
using Svg;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using Svg.Pathing;

namespace draw_vector_format
{
    class star : shapes
    {
        Region region;
        /// <summary>
        /// Lowercase commands are relative, so every point follows from the first move, and moving
        /// the star needs only one translation.
        /// </summary>
        string sData = "m1.212486,47.649818l47.846649,0l14.78479,-45.453926l14.784615,45.453926l47.846909,0l-38.708832,28.091873l14.785934,45.454201l-38.708626,-28.09272l-38.708832,28.09272l14.785782,-45.454201l-38.708389,-28.091873l0,0z"; //svg data version of the shape

        //This is a method to draw it, because we have to overide the other shapes method and name it the same, otherwise it wont overide correctly, it will just call its local.
        public override SvgPath draw_svg() //method of star class
        {
            SvgPath svgPath = new SvgPath();
            TypeConverter svg_converter = TypeDescriptor.GetConverter(typeof(SvgPathSegmentList));
            svgPath.PathData = (SvgPathSegmentList)svg_converter.ConvertFrom(sData);
            ISvgRenderer renderer = SvgRenderer.FromNull();
            GraphicsPath path = svgPath.Path(renderer);
            Matrix matrix = new Matrix();
            // A new matrix starts as identity, so this is a pure shift; an offset of (10,20) moves
            // the first point to (11.212486,67.649818).
            matrix.Translate(translateX, translateY, MatrixOrder.Append); //applies the translation
            path.Transform(matrix);
            matrix.Dispose();
            svgPath.PathData.First.End += new SizeF(translateX, translateY); //moves the data too, so a written or rebuilt path stays moved
            // Stores the covered area in the field for later use; each call replaces the previous
            // region.
            region?.Dispose();
            region = new Region(svgPath.Path(renderer));
            return svgPath;
        }
    }
}
