namespace ws.smev.rev120913
{
    /// <summary>
    /// The base of the SMEV (rev. 12.09.13) services. Its members are in no file of the tree and no derived service
    /// calls any, so it declares none.
    /// </summary>
    internal abstract class BaseSMEVService
    {
    }
}
