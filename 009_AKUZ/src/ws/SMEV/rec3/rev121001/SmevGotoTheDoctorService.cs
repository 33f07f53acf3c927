namespace WS.SMEV.rec3.rev121001
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class CancelOrderRequest {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Name="CancelOrder", Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.CancelOrder CancelOrderRequest1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class CancelOrderResponse1 {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.CancelOrderResponse CancelOrderResponse;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=1)]
        public WS.SMEV.rec3.rev121001.CancelOrderResponse CancelOrderBadResponse;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class CreateOrderRequest {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Name="CreateOrder", Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.CreateOrder CreateOrderRequest1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class CreateOrderResponse1 {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.CreateOrderResponse CreateOrderResponse;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=1)]
        public WS.SMEV.rec3.rev121001.CreateOrderResponse CreateOrderBadResponse;
    }

    [ServiceContractAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001")]
    [XmlSerializerFormatAttribute()]
    public interface IGoToTheDoctorService {

        [OperationContractAttribute()]
        [XmlSerializerFormatAttribute()]
        getHospitalsResponse1 getHospitals(getHospitalsRequest request);

        [OperationContractAttribute()]
        [XmlSerializerFormatAttribute()]
        getHospitalInfoResponse1 getHospitalInfo(getHospitalInfoRequest request);

        [OperationContractAttribute()]
        [XmlSerializerFormatAttribute()]
        getMedServicesResponse1 getMedServices(getMedServicesRequest request);

        [OperationContractAttribute()]
        [XmlSerializerFormatAttribute()]
        getMedServiceInfoResponse1 getMedServiceInfo(getMedServiceInfoRequest request);

        [OperationContractAttribute()]
        [XmlSerializerFormatAttribute()]
        getDoctorsResponse1 getDoctors(getDoctorsRequest request);

        [OperationContractAttribute()]
        [XmlSerializerFormatAttribute()]
        getDoctorInfoResponse1 getDoctorInfo(getDoctorInfoRequest request);

        [OperationContractAttribute()]
        [XmlSerializerFormatAttribute()]
        getDateResponse1 getDate(getDateRequest request);

        [OperationContractAttribute()]
        [XmlSerializerFormatAttribute()]
        getTimeResponse1 getTime(getTimeRequest request);

        [OperationContractAttribute()]
        [XmlSerializerFormatAttribute()]
        WS.SMEV.rec3.rev121001.CreateOrderResponse1 CreateOrder(WS.SMEV.rec3.rev121001.CreateOrderRequest request);

        [OperationContractAttribute()]
        [XmlSerializerFormatAttribute()]
        WS.SMEV.rec3.rev121001.CancelOrderResponse1 CancelOrder(WS.SMEV.rec3.rev121001.CancelOrderRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getDateRequest {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Name="getDate", Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.getDate getDateRequest1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getDateResponse1 {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.getDateResponse getDateResponse;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=1)]
        public WS.SMEV.rec3.rev121001.getDateResponse getDateBadResponse;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getDoctorInfoRequest {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Name="getDoctorInfo", Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.getDoctorInfo getDoctorInfoRequest1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getDoctorInfoResponse1 {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.getDoctorInfoResponse getDoctorInfoResponse;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=1)]
        public WS.SMEV.rec3.rev121001.getDoctorInfoResponse getDoctorInfoBadResponse;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getDoctorsRequest {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Name="getDoctors", Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.getDoctors getDoctorsRequest1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getDoctorsResponse1 {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.getDoctorsResponse getDoctorsResponse;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=1)]
        public WS.SMEV.rec3.rev121001.getDoctorsResponse getDoctorsBadResponse;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getHospitalInfoRequest {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Name="getHospitalInfo", Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.getHospitalInfo getHospitalInfoRequest1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getHospitalInfoResponse1 {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.getHospitalInfoResponse getHospitalInfoResponse;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=1)]
        public WS.SMEV.rec3.rev121001.getHospitalInfoResponse getHospitalInfoBadResponse;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getHospitalsRequest {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Name="getHospitals", Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.getHospitals getHospitalsRequest1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getHospitalsResponse1 {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.getHospitalsResponse getHospitalsResponse;
        
        [MessageBodyMemberAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=1)]
        public WS.SMEV.rec3.rev121001.getHospitalsResponse getHospitalsBadResponse;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getMedServiceInfoRequest {
        
        [MessageHeaderAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
        public smev.gosuslugi.ru.rev120315.HeaderType Header;
        
        [MessageBodyMemberAttribute(Name="getMedServiceInfo", Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev121001", Order=0)]
        public WS.SMEV.rec3.rev121001.getMedServiceInfo getMedServiceInfoRequest1;
    }
}
