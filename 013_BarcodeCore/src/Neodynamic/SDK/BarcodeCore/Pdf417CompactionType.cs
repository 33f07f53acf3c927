/*
 * Compaction choices, with Auto as 0, the default when left unassigned.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    public enum Pdf417CompactionType
    {
        Auto = 0,
        Binary = 1,
        Text = 2,
        Numeric = 3
    }
}
