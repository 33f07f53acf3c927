namespace www.fss.ru.integration.types
{
    /// <summary>The answer of the ELN operation prParseFilelnlpu: a WSResult (status, message, per-certificate rows).</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class prParseFilelnlpuResponse
    {
        [System.ServiceModel.MessageBodyMember(Name = "prParseFilelnlpuResponse", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public WSResult prParseFilelnlpuResponse1;
    }
}
