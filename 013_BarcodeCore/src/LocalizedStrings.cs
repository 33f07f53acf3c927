using System.Diagnostics;
using System.CodeDom.Compiler;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), DebuggerNonUserCode()]
internal sealed class LocalizedStrings
{

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceMan, null))
        {
            resourceMan = new global::System.Resources.ResourceManager("Neodynamic.SDK.BarcodeCore.Resources", typeof(LocalizedStrings).Assembly);
        }
        return resourceMan;
    }

    internal static global::System.Globalization.CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(global::System.Globalization.CultureInfo value)
    {
        resourceCulture = value;
    }

    internal static byte[] GetResourceBytes()
    {
        object obj = GetResourceManager().GetObject("doubleDigits", resourceCulture);
        return (byte[])obj;
    }
}
