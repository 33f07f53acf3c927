// Names that 017's files use without the using of their namespace.
// Signing.cs (namespace Recipe.Common.Signing) calls the framework's certificate helper unqualified.
global using X509CertificateHelper = VCLib.Crypto.GostCryptography.Reflection.X509CertificateHelper;
