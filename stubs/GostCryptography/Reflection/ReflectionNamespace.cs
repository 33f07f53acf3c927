// Stand-in for the namespace GostCryptography.Reflection, which the files import; the certificate helpers they call
// from it are the framework's (VCLib.Crypto.GostCryptography.Reflection), so this namespace holds no public type.
namespace GostCryptography.Reflection
{
    internal static class ReflectionNamespace
    {
    }
}
