using System.CodeDom.Compiler;
using System.ServiceModel;


namespace ws.telritec.fer3.dispensary
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", ConfigurationName = "ws.telritec.fer3.dispensary.DispensaryCallbackPortType")]
    public interface DispensaryCallbackPortType
    {

        [OperationContractAttribute(Action = "IdentifyPatientResult")]
        [XmlSerializerFormatAttribute()]
        IdentifyPatientResultResponse IdentifyPatientResult(IdentifyPatientResultRequest request);

        [OperationContractAttribute(Action = "QuestioningResult")]
        [XmlSerializerFormatAttribute()]
        QuestioningResultResponse QuestioningResult(QuestioningResultRequest request);

        [OperationContractAttribute(Action = "GetAvailableServicesResult")]
        [XmlSerializerFormatAttribute()]
        GetAvailableServicesResultResponse GetAvailableServicesResult(GetAvailableServicesResultRequest request);

        [OperationContractAttribute(Action = "GetAvailableSlotsResult")]
        [XmlSerializerFormatAttribute()]
        GetAvailableSlotsResultResponse GetAvailableSlotsResult(GetAvailableSlotsResultRequest request);

        [OperationContractAttribute(Action = "BookingResult")]
        [XmlSerializerFormatAttribute()]
        BookingResultResponse BookingResult(BookingResultRequest request);

        [OperationContractAttribute(Action = "CancelBookingResult")]
        [XmlSerializerFormatAttribute()]
        CancelBookingResultResponse CancelBookingResult(CancelBookingResultRequest request);
    }
}
