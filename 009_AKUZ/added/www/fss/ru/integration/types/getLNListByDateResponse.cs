namespace www.fss.ru.integration.types
{
    /// <summary>The answer of the ELN operation getLNListByDate: a WSResult (status, message, per-certificate rows).</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getLNListByDateResponse
    {
        [System.ServiceModel.MessageBodyMember(Name = "getLNListByDateResponse", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public WSResult getLNListByDateResponse1;
    }
}
