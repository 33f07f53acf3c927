/*
 * An immutable holder of a JWT header's algorithm and type, set once through the constructor.
 */
namespace AKUZ.Server.Services.Rsosz
{
    public class JwtHeader
    {
        public JwtHeader(string alg, string typ)
        {
            Alg = alg;
            Typ = typ;
        }

        public string Alg { get; }

        public string Typ { get; }
    }
}
