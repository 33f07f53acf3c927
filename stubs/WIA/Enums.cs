// Stand-in for WIA's enumerations (values as Windows Image Acquisition documents them), see WIA.csproj.
namespace WIA
{
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType = 0,
        ScannerDeviceType = 1
    }

    public enum WiaImageIntent
    {
        UnspecifiedIntent = 0,
        ColorIntent = 1
    }

    public enum WiaImageBias
    {
        MinimizeSize = 65536,
        MaximizeQuality = 131072
    }
}
