// Stand-in for Aspose.Words.SaveFormat: the formats the callers name.
namespace Aspose.Words
{
    public enum SaveFormat
    {
        Pdf
    }
}
