#pragma warning disable 1591

namespace PELVETEC.Server.Services.FPUMP {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Threading.Tasks;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
    public enum FinancingType {
        
        /// <remarks/>
        FF,
        
        /// <remarks/>
        TFNIL,
        
        /// <remarks/>
        TFMTR,
        
        /// <remarks/>
        PFT,
        
        /// <remarks/>
        PFA,
        
        /// <remarks/>
        PFS,
        
        /// <remarks/>
        PFSMP,
        
        /// <remarks/>
        HRT,
        
        /// <remarks/>
        HRA,
        
        /// <remarks/>
        HRS,
        
        /// <remarks/>
        HRSMP,
        
        /// <remarks/>
        TR,
        
        /// <remarks/>
        TRNPT,
        
        /// <remarks/>
        TRNPA,
        
        /// <remarks/>
        TRNPS,
        
        /// <remarks/>
        TRNPSMP,
        
        /// <remarks/>
        DMS,
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        TLF,
        
        /// <remarks/>
        TLU,
        
        /// <remarks/>
        BTF,
        
        /// <remarks/>
        BTR,
        
        /// <remarks/>
        FSS,
        
        /// <remarks/>
        BTMO,
        
        /// <remarks/>
        BTFR,
        
        /// <remarks/>
        PFPP,
        
        /// <remarks/>
        HRPP,
        
        /// <remarks/>
        TFSBSMPA,
        
        /// <remarks/>
        TFSBSMPP,
        
        /// <remarks/>
        TFSBAMB,
        
        /// <remarks/>
        TFSBKSG,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
    public enum AccountState {
        
        /// <remarks/>
        draft,
        
        /// <remarks/>
        recalculating,
        
        /// <remarks/>
        generation,
        
        /// <remarks/>
        accountError,
        
        /// <remarks/>
        generated,
        
        /// <remarks/>
        sent,
        
        /// <remarks/>
        preparingToSent,
        
        /// <remarks/>
        signingByMO,
        
        /// <remarks/>
        signedByMO,
        
        /// <remarks/>
        signedByPayer,
        
        /// <remarks/>
        signingByPayer,
        
        /// <remarks/>
        recalculatingMAK,
        
        /// <remarks/>
        generatingPayerAnswer,
        
        /// <remarks/>
        generatedPayerAnswer,
        
        /// <remarks/>
        payerAnswered,
        
        /// <remarks/>
        generatingPayerPreliminaryAnswer,
        
        /// <remarks/>
        generatedPayerPreliminaryAnswer,
        
        /// <remarks/>
        payerPreliminaryAnswered,
        
        /// <remarks/>
        stateUndefined,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://pmp.foms.ru/pmpWebService/definitions", ConfigurationName="FormStc")]
    public interface FormStc
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormStc/CreateFormStcRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormStc/CreateFormStcResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateFormStcResponse CreateFormStc(CreateFormStcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormStc/CreateFormStcRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormStc/CreateFormStcResponse")]
        System.Threading.Tasks.Task<CreateFormStcResponse> CreateFormStcAsync(CreateFormStcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormStc/UpdateFormStcRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormStc/UpdateFormStcResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateFormStcResponse UpdateFormStc(UpdateFormStcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormStc/UpdateFormStcRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormStc/UpdateFormStcResponse")]
        System.Threading.Tasks.Task<UpdateFormStcResponse> UpdateFormStcAsync(UpdateFormStcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormStc/GetFormStcRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormStc/GetFormStcResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFormStcResponse GetFormStc(GetFormStcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormStc/GetFormStcRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormStc/GetFormStcResponse")]
        System.Threading.Tasks.Task<GetFormStcResponse> GetFormStcAsync(GetFormStcRequest request);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://pmp.foms.ru/pmpWebService/definitions", ConfigurationName="FormElvovex")]
    public interface FormElvovex {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormElvovex/CreateFormElvovexRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormElvovex/CreateFormElvovexResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateFormElvovexResponse CreateFormElvovex(CreateFormElvovexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormElvovex/CreateFormElvovexRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormElvovex/CreateFormElvovexResponse")]
        System.Threading.Tasks.Task<CreateFormElvovexResponse> CreateFormElvovexAsync(CreateFormElvovexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormElvovex/UpdateFormElvovexRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormElvovex/UpdateFormElvovexResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateFormElvovexResponse UpdateFormElvovex(UpdateFormElvovexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormElvovex/UpdateFormElvovexRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormElvovex/UpdateFormElvovexResponse")]
        System.Threading.Tasks.Task<UpdateFormElvovexResponse> UpdateFormElvovexAsync(UpdateFormElvovexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormElvovex/GetFormElvovexRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormElvovex/GetFormElvovexResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFormElvovexResponse GetFormElvovex(GetFormElvovexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormElvovex/GetFormElvovexRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormElvovex/GetFormElvovexResponse")]
        System.Threading.Tasks.Task<GetFormElvovexResponse> GetFormElvovexAsync(GetFormElvovexRequest request);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://pmp.foms.ru/pmpWebService/definitions", ConfigurationName="FormAmb")]
    public interface FormAmb {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormAmb/CreateFormAmbRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormAmb/CreateFormAmbResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateFormAmbResponse CreateFormAmb(CreateFormAmbRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormAmb/CreateFormAmbRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormAmb/CreateFormAmbResponse")]
        System.Threading.Tasks.Task<CreateFormAmbResponse> CreateFormAmbAsync(CreateFormAmbRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormAmb/UpdateFormAmbRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormAmb/UpdateFormAmbResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateFormAmbResponse UpdateFormAmb(UpdateFormAmbRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormAmb/UpdateFormAmbRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormAmb/UpdateFormAmbResponse")]
        System.Threading.Tasks.Task<UpdateFormAmbResponse> UpdateFormAmbAsync(UpdateFormAmbRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormAmb/GetFormAmbRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormAmb/GetFormAmbResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFormAmbResponse GetFormAmb(GetFormAmbRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/FormAmb/GetFormAmbRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/FormAmb/GetFormAmbResponse")]
        System.Threading.Tasks.Task<GetFormAmbResponse> GetFormAmbAsync(GetFormAmbRequest request);
    }
}

#pragma warning restore 1591
