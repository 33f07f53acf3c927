namespace WS.SMEV.rec3.rev121001
{
    /// <summary>
    /// A message of the SMEV appointment contract (IGoToTheDoctorService). No file reads its parts, so it declares none.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class getTimeResponse1
    {
    }
}
