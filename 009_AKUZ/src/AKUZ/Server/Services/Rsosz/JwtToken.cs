/*
 * Groups the parts of a JSON Web Token with its raw string, all read-only.
 */
namespace AKUZ.Server.Services.Rsosz
{
    public class JwtToken
    {
        public JwtHeader Header { get; }

        public JwtPayload Payload { get; }

        public JwtSignature Signature { get; }

        public string Raw { get; }
    }
}
