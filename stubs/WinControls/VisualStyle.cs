// Stand-in for WinControls.Common.VisualStyle: the look of the library's controls (see WinControls.csproj).
namespace WinControls.Common
{
    public enum VisualStyle
    {
        IDE,
        Plain
    }
}
