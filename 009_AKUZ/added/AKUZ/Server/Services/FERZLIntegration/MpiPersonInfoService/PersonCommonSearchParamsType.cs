namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    /// <summary>
    /// The person search keys of getPersonData: the policy.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema")]
    public class PersonCommonSearchParamsType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public PcyData pcy { get; set; }
    }
}
