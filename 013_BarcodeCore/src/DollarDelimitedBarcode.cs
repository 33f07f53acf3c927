/// <summary>
/// Frames the data with '$' at both ends.
/// </summary>
internal sealed class DollarDelimitedBarcode : BarcodeEncoderBase
{
    protected override char GetPrefixChar()
    {
        return '$';
    }

    protected override char GetSuffixChar()
    {
        return '$';
    }

    internal override void Configure()
    {
        // Text display and the checksum are turned off before the base configuration runs.
        SetShowText(false);
        SetUseChecksum(false);
        bmd(true);
        base.Configure();
    }
}
