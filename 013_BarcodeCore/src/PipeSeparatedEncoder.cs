/*
 * Rewrites '|'-separated text into newline-separated lines before the base validation runs: a
 * fixed header line, the first field, a '2' line, a second fixed line, then each remaining field
 * on its own line.
 */
using System;
using System.Text;
using Neodynamic.SDK.BarcodeCore;

internal sealed class PipeSeparatedEncoder : BarcodeBase
{
    internal override void Validate()
    {
        if (string.IsNullOrEmpty(GetText()))
            throw new BarcodeException(BarcodeException.ExceptionType.InvalidDataLength);

        char separator = '\n';
        string[] fields = GetText().Split(new char[] { '|' });
        // At least one '|' is required. For example, "A|B|C" becomes header, A, 2, fixed line, B,
        // C.
        if (fields.Length < 2)
            throw new BarcodeException(BarcodeException.ExceptionType.InvalidDataBadChars);

        StringBuilder builder = new StringBuilder(ResourceStrings.LookupString(641605431));
        builder.Append(separator);
        builder.Append(fields[0]);
        builder.Append(separator);
        builder.Append('2');
        builder.Append(separator);
        builder.Append(ResourceStrings.LookupString(641605433));
        for (int i = 1; i < fields.Length; i++)
        {
            builder.Append(separator);
            builder.Append(fields[i]);
        }

        // The rewritten text replaces the caller's text before base.Validate sees it.
        base.SetText(builder.ToString());
        base.Validate();
    }
}
