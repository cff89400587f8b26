// Stand-in for FFImageLoading.Transformations, which NuGet does not serve here: the circle crop's
// settings (border width, border colour as "#RRGGBB"); nothing is drawn here.
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public class CircleTransformation : ITransformation
    {
        public CircleTransformation() { }

        public CircleTransformation(double borderSize, string borderHexColor)
        {
            BorderSize = borderSize;
            BorderHexColor = borderHexColor;
        }

        public double BorderSize { get; set; }
        public string BorderHexColor { get; set; }
    }
}
