// Stand-in for WIA.ImageFile and WIA.Vector: an acquired image and its file bytes, see WIA.csproj.
namespace WIA
{
    public interface ImageFile
    {
        /// <summary>The bytes of the image file.</summary>
        Vector FileData { get; }

        string FormatID { get; }
    }

    public interface Vector
    {
        /// <summary>The bytes (a byte[]).</summary>
        object BinaryData { get; }
    }
}
