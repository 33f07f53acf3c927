/*
 * Holds a JWT's claims by name, keeping the given read-only dictionary reference without copying
 * it.
 */
using System.Collections.Generic;

namespace AKUZ.Server.Services.Rsosz
{
    public class JwtPayload
    {
        public JwtPayload(IReadOnlyDictionary<string, object> claims)
        {
            Claims = claims;
        }

        public IReadOnlyDictionary<string, object> Claims { get; }
    }
}
