namespace AKUZ.Server.Services.VIMIS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://callback.mis.vimis.telritec.ru/", ConfigurationName="IMisCallbackService")]
    public interface IVimisCallbackService {
        
        [System.ServiceModel.OperationContractAttribute(Action="sendResult", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        callbackResponse1 sendResult(sendResult1 request);

        [System.ServiceModel.OperationContractAttribute(Action="sendInterimMsg", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        callbackResponse1 sendInterimMsg(sendInterimMsg1 request);
    }
}
