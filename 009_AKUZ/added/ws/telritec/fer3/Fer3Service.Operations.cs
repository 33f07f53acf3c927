namespace ws.telritec.fer3
{
    /// <summary>
    /// The implementing half of the hosted fer3 service (ErWebService, xsd-5.0.cs; the starter registers Fer3Service
    /// and its _RPGU/_REGP variants). No operation and no message layout of it was shipped, so each operation answers
    /// the way a hosted service reports an error (a fault naming the operation), with no data; the booking logic
    /// itself lives in ErWebServiceManager.
    /// </summary>
    public partial class Fer3Service
    {
        public GetPatientInfoResponse1 GetPatientInfo(GetPatientInfoRequest1 request)
        {
            throw NotAvailable("GetPatientInfo");
        }

        public GetMOInfoResponse1 GetMOInfo(GetMOInfoRequest1 request)
        {
            throw NotAvailable("GetMOInfo");
        }

        public GetMOInfoExtendedResponse1 GetMOInfoExtended(GetMOInfoExtendedRequest1 request)
        {
            throw NotAvailable("GetMOInfoExtended");
        }

        public GetServiceSpecsInfoResponse1 GetServiceSpecsInfo(GetServiceSpecsInfoRequest1 request)
        {
            throw NotAvailable("GetServiceSpecsInfo");
        }

        public GetResourceInfoResponse1 GetResourceInfo(GetResourceInfoRequest1 request)
        {
            throw NotAvailable("GetResourceInfo");
        }

        public GetScheduleInfoResponse1 GetScheduleInfo(GetScheduleInfoRequest1 request)
        {
            throw NotAvailable("GetScheduleInfo");
        }

        public CreateAppointmentResponse1 CreateAppointment(CreateAppointmentRequest1 request)
        {
            throw NotAvailable("CreateAppointment");
        }

        public CancelAppointmentResponse1 CancelAppointment(CancelAppointmentRequest1 request)
        {
            throw NotAvailable("CancelAppointment");
        }

        private System.ServiceModel.FaultException NotAvailable(string operation)
        {
            return new System.ServiceModel.FaultException("Операция " + operation + " недоступна (" + ServiceName + ")");
        }
    }
}
