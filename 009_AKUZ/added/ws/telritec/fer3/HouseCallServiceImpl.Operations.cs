namespace ws.telritec.fer3
{
    /// <summary>
    /// The implementing half of the hosted house-call service (HouseCallWebService; the starter registers
    /// HouseCallServiceImpl and HouseCallService_CC). No operation and no message layout of it was shipped, so each
    /// operation answers the way a hosted service reports an error (a fault naming the operation), with no data; the
    /// house-call logic itself lives in ErWebServiceManager.
    /// </summary>
    public partial class HouseCallServiceImpl
    {
        public GetValidatePatientInfoResponse1 GetValidatePatientInfo(GetValidatePatientInfoRequest1 request)
        {
            throw NotAvailable("GetValidatePatientInfo");
        }

        public GetHouseCallScheduleInfoResponse1 GetHouseCallScheduleInfo(GetHouseCallScheduleInfoRequest1 request)
        {
            throw NotAvailable("GetHouseCallScheduleInfo");
        }

        public CreateHouseCallResponse1 CreateHouseCall(CreateHouseCallRequest1 request)
        {
            throw NotAvailable("CreateHouseCall");
        }

        public CancelHouseCallResponse1 CancelHouseCall(CancelHouseCallRequest1 request)
        {
            throw NotAvailable("CancelHouseCall");
        }

        private System.ServiceModel.FaultException NotAvailable(string operation)
        {
            return new System.ServiceModel.FaultException("Операция " + operation + " недоступна (" + ServiceName + ")");
        }
    }
}
