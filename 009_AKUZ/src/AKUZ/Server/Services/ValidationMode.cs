/*
 * Lists two values, Issuer and EndCertificate, with the default underlying values 0 and 1.
 */
namespace AKUZ.Server.Services
{
    public enum ValidationMode
    {
        Issuer,
        EndCertificate,
    }
}
