// Stand-in for iTextSharp 5: iTextSharp.text.Image, a picture to put on a page (here only its bytes) (see iTextSharp.csproj).
namespace iTextSharp.text
{
    public class Image
    {
        private Image(byte[] bytes)
        {
            RawData = bytes;
        }

        /// <summary>The picture's file bytes (PNG, JPEG...).</summary>
        public byte[] RawData { get; }

        public static Image GetInstance(byte[] imgb)
        {
            return new Image(imgb);
        }
    }
}
