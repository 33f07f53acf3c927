/*
 * Adds no members, so its XML body is exactly what the inherited CommonRequestType members
 * produce, under the insurance status namespace.
 */
namespace AKUZ.Server.Services.FERZLIntegration.InsuranceStatusService
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://ffoms.ru/types/24.1.4/insuranceStatusSchema")]
    public class getInsuranceStatusRequest : CommonRequestType
    {
    }
}
