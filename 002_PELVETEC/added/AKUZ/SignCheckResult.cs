namespace AKUZ
{
    /// <summary>
    /// The outcome of checking a CMS signature: bytes that do not decode as CMS (NotSigned), a signature that
    /// fails (Incorrect), one that verifies (Correct). The server's EMDR holder and the client's signing code
    /// (AKUZ.Client.Signing) both return it, so it sits in this shared assembly, in the namespace both enclose.
    /// </summary>
    public enum SignCheckResult
    {
        NotSigned,
        Correct,
        Incorrect
    }
}
