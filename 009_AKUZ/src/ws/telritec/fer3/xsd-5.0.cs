namespace ws.telritec.fer3 {
    using System.ServiceModel;
    using System.Xml.Serialization;

    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.rt-eu.ru/med/er/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    public enum AppointmentStatus {
        
        RECORDED,
        
        CANCELED,
        
        SUCCESS,
        
        PATIENT_NOT_ARRIVED,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.rt-eu.ru/med/er/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    public enum Code {
        
        EPGU,
        
        REG,
        
        INFOMAT,
        
        RPGU,
        
        CC,
        
        OTHER,
        
        MED_ARM,
        
        OTHER_WEB,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.rt-eu.ru/med/er/", ConfigurationName="ws.telritec.fer3.ErWebService")]
    public interface ErWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="GetPatientInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetPatientInfoResponse1 GetPatientInfo(GetPatientInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMOInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetMOInfoResponse1 GetMOInfo(GetMOInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMOInfoExtended")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetMOInfoExtendedResponse1 GetMOInfoExtended(GetMOInfoExtendedRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetServiceSpecsInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetServiceSpecsInfoResponse1 GetServiceSpecsInfo(GetServiceSpecsInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetResourceInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetResourceInfoResponse1 GetResourceInfo(GetResourceInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetScheduleInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetScheduleInfoResponse1 GetScheduleInfo(GetScheduleInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateAppointment")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateAppointmentResponse1 CreateAppointment(CreateAppointmentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelAppointment")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CancelAppointmentResponse1 CancelAppointment(CancelAppointmentRequest1 request);
    }
    
    public partial class Fer3Service : ws.telritec.fer3.ErWebService {
        
        protected int EntryPlace;
        
        public const string ServiceName = "ws.telritec.fer3.Fer3Service";

        /// <summary>
        /// Коды ошибок.
        /// </summary>
        public enum ErrorCode : int {
            
            /// <summary>
            /// Ошибка не произошла.
            /// </summary>
            OK = 0,
            
            /// <summary>
            /// Пациент не найден.
            /// </summary>
            NotFound = 1,
            
            /// <summary>
            /// Взаимодействие с базой данных вызвало ошибку.
            /// </summary>
            InternalError = 2,
            
            /// <summary>
            /// Взаимодействие с базой данных превысило установленный
            /// таймаут(внутренний или внешний), или транзакция была прервана.
            /// </summary>
            Timeout = 3,
            
            /// <summary>
            /// Найдено больше одного пациента с указанными реквизитами.
            /// </summary>
            MorePatientsFound = 4,
        }
    }
}
