namespace ws.telritec.fer3 {
    using VCLib.Server;
    using System;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.rt-eu.ru/med/hc/", ConfigurationName="ws.telritec.fer3.HouseCallWebService")]
    public interface HouseCallWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="GetValidatePatientInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetValidatePatientInfoResponse1 GetValidatePatientInfo(GetValidatePatientInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetHouseCallScheduleInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetHouseCallScheduleInfoResponse1 GetHouseCallScheduleInfo(GetHouseCallScheduleInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateHouseCall")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateHouseCallResponse1 CreateHouseCall(CreateHouseCallRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelHouseCall")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CancelHouseCallResponse1 CancelHouseCall(CancelHouseCallRequest1 request);
    }
}
