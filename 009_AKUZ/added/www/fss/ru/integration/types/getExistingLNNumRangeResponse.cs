namespace www.fss.ru.integration.types
{
    /// <summary>The answer of the ELN operation getExistingLNNumRange: a WSResult (status, message, per-certificate rows).</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getExistingLNNumRangeResponse
    {
        [System.ServiceModel.MessageBodyMember(Name = "getExistingLNNumRangeResponse", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public WSResult getExistingLNNumRangeResponse1;
    }
}
