// Names that 002's files use without the using of their namespace.
// ElnSignedXml (namespace AKUZ.Common.Messaging) calls the framework's certificate helper unqualified.
global using X509CertificateHelper = VCLib.Crypto.GostCryptography.Reflection.X509CertificateHelper;
