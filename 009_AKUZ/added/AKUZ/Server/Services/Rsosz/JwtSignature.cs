/*
 * Holds a JWT's signature bytes, storing the given array without copying it.
 */
namespace AKUZ.Server.Services.Rsosz
{
    public class JwtSignature
    {
        public JwtSignature(byte[] value)
        {
            Value = value;
        }

        public byte[] Value { get; }
    }
}
