using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;


namespace ws.telritec.fer3.dispensary
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace = "http://telritec.ru/fer/concentrator/dispensary", ConfigurationName = "ws.telritec.fer3.dispensary.DispensaryPortType")]
    public interface DispensaryPortType
    {

        [OperationContractAttribute(Action = "IdentifyPatient")]
        [XmlSerializerFormatAttribute()]
        IdentifyPatientResponse IdentifyPatient(IdentifyPatientRequest request);

        [OperationContractAttribute(Action = "Questioning")]
        [XmlSerializerFormatAttribute()]
        QuestioningResponse Questioning(QuestioningRequest request);

        [OperationContractAttribute(Action = "GetAvailableServices")]
        [XmlSerializerFormatAttribute()]
        GetAvailableServicesResponse GetAvailableServices(GetAvailableServicesRequest request);

        [OperationContractAttribute(Action = "GetAvailableSlots")]
        [XmlSerializerFormatAttribute()]
        GetAvailableSlotsResponse GetAvailableSlots(GetAvailableSlotsRequest request);

        [OperationContractAttribute(Action = "Booking")]
        [XmlSerializerFormatAttribute()]
        BookingResponse Booking(BookingRequest request);

        [OperationContractAttribute(Action = "CancelBooking")]
        [XmlSerializerFormatAttribute()]
        CancelBookingResponse CancelBooking(CancelBookingRequest request);
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telritec.ru/fer/concentrator/booking/commons")]
    public enum GenderType
    {

        Male,

        Female,
    }
}
