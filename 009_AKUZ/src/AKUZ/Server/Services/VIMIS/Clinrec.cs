namespace AKUZ.Server.Services.VIMIS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://vimis.telritec.ru/", ConfigurationName="Clinrec")]
    public interface Clinrec {
        
        [System.ServiceModel.OperationContractAttribute(Action="clinrecList", ReplyAction="http://vimis.telritec.ru/Clinrec/clinrecListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        clinrecListResponse clinrecList(getClinrecList request);

        [System.ServiceModel.OperationContractAttribute(Action="clinrecInfo", ReplyAction="http://vimis.telritec.ru/Clinrec/clinrecInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        clinrecInfoResponse clinrecInfo(getClinrecInfo request);

        [System.ServiceModel.OperationContractAttribute(Action="procPMCList", ReplyAction="http://vimis.telritec.ru/Clinrec/procPMCListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        procPMCListResponse procPMCList(getProcPMCList request);

        [System.ServiceModel.OperationContractAttribute(Action="procPMCInfo", ReplyAction="http://vimis.telritec.ru/Clinrec/procPMCInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        procPMCInfoResponse procPMCInfo(getProcPMCInfo request);
    }
    
    public enum ClinrecOrigin {
        
        NotSpecified,
        
        VimisSsz,
        
        VimisOnko,
        
        VimisAkiNeo,
        
        EMDA,
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public abstract class GetInfo {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru")]
        public transportHeader transportHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public ClinrecOrigin origin;
        
        public abstract InfoResponse CreateResponse();
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public abstract class GetList {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru")]
        public transportHeader transportHeader;
        
        public abstract ListResponse CreateResponse();
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public abstract class ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vimis.telritec.ru/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("summary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Summary[] summary;
    }
    
    internal enum ClinrecKind {
        
        Onko = 1,
        
        Prevention = 2,
        
        AkiNeo = 3,
        
        Ssz = 4,
        
        InfectDis = 5,
    }
}
