// Stand-in for iTextSharp 5: iTextSharp.text.Rectangle, a rectangle on a page given by its corners (see iTextSharp.csproj).
namespace iTextSharp.text
{
    public class Rectangle
    {
        public Rectangle(float llx, float lly, float urx, float ury)
        {
            Left = llx;
            Bottom = lly;
            Right = urx;
            Top = ury;
        }

        public float Left { get; }

        public float Bottom { get; }

        public float Right { get; }

        public float Top { get; }
    }
}
