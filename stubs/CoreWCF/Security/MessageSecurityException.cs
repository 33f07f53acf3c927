// Stand-in for CoreWCF.Security.MessageSecurityException: a message failed its security checks.
using System;

namespace CoreWCF.Security
{
    public class MessageSecurityException : Exception
    {
        public MessageSecurityException(string message) : base(message)
        {
        }
    }
}
