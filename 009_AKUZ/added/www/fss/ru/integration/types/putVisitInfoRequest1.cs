/*
 * Returned by putConsultationInfoRequest.Convert, with the client's VisitsInfo fields, copied by
 * ErsRequestMapper, as the single unwrapped body.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request putVisitInfoRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class putVisitInfoRequest1
    {
        /// <summary>
        /// The wire name comes from Name, while the body type is putConsultationInfoRequest, not
        /// putVisitInfoRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Name = "putVisitInfoRequest", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public putConsultationInfoRequest putVisitInfoRequest;

        public putVisitInfoRequest1()
        {
        }

        public putVisitInfoRequest1(putConsultationInfoRequest putVisitInfoRequest)
        {
            this.putVisitInfoRequest = putVisitInfoRequest;
        }
    }
}
