using Svg;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Svg.Pathing;

namespace draw_vector_format
{
    class shapes
    {
        /// <summary>
        /// Offset that derived shapes apply to their outline when they build it.
        /// </summary>
        public int translateX;
        public int translateY;
        public string id_layer_name;

        /// <summary>
        /// The base version returns an empty path; each shape overrides this to supply its own
        /// outline.
        /// </summary>
        virtual public SvgPath draw_svg() //all the different shapes call who their parent class is, this way we can overide their non static methods
        {
            SvgPath svgPath = new SvgPath();
            return svgPath;
        }
    }
}
