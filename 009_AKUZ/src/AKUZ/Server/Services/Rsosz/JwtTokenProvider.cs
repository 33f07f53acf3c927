/*
 * Names JWT signing algorithms and holds provider state: certificate lookup data, two strings, a
 * cached token and a lock object.
 */
using System.Security.Cryptography.X509Certificates;

namespace AKUZ.Server.Services.Rsosz
{
    public class JwtTokenProvider
    {
        public const string GostAlgorithm = "ECGOST3410-2012";
        /// <summary>
        /// RS names mean RSA signatures with SHA-512, SHA-384 or SHA-256.
        /// </summary>
        public const string RSA512Algorithm = "RS512";
        public const string RSA384Algorithm = "RS384";
        public const string RSA256Algorithm = "RS256";

        private readonly CustomThumbPrint _certThumbPrint;
        private readonly string _misId;
        private readonly string _url;
        private JwtToken _jwtToken;
        private readonly object _lock;

        /// <summary>
        /// Locates a certificate by thumbprint within one X509 store location.
        /// </summary>
        public record CustomThumbPrint
        {
            public string ThumbPrint { get; }

            public StoreLocation StoreLocation { get; }
        }
    }
}
