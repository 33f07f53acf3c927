namespace www.fss.ru.integration.types
{
    /// <summary>The answer of the ELN operation prParseFileNumberslpu: a WSResult (status, message, per-certificate rows).</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class prParseFileNumberslpuResponse
    {
        [System.ServiceModel.MessageBodyMember(Name = "prParseFileNumberslpuResponse", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public WSResult prParseFileNumberslpuResponse1;
    }
}
