namespace AKUZ.Server.Services.FPUMP {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://pmp.foms.ru/pmpWebService/definitions", ConfigurationName="AccountCommand")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public interface AccountCommand {
        
        // CODEGEN: Generating message contract since the wrapper name (GenerateAccountForPayerRequest) of message GenerateAccountForPayerRequest does not match the default value (GenerateAccountForPayer)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/GenerateAccountForPayerRequ" +
            "est", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/GenerateAccountForPayerResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GenerateAccountForPayerResponse GenerateAccountForPayer(GenerateAccountForPayerRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/GenerateAccountForPayerRequ" +
            "est", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/GenerateAccountForPayerResp" +
            "onse")]
        System.Threading.Tasks.Task<GenerateAccountForPayerResponse> GenerateAccountForPayerAsync(GenerateAccountForPayerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendToPayerRequest) of message SendToPayerRequest does not match the default value (SendToPayer)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/SendToPayerRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/SendToPayerResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendToPayerResponse SendToPayer(SendToPayerRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/SendToPayerRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/SendToPayerResponse" +
            "")]
        System.Threading.Tasks.Task<SendToPayerResponse> SendToPayerAsync(SendToPayerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendPackageAccountForPayerRequest) of message SendPackageAccountForPayerRequest does not match the default value (SendPackageAccountForPayer)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/SendPackageAccountForPay" +
            "erRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/SendPackageAccountFo" +
            "rPayerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendPackageAccountForPayerResponse SendPackageAccountForPayer(SendPackageAccountForPayerRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/SendPackageAccountForPay" +
            "erRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/SendPackageAccountFo" +
            "rPayerResponse")]
        System.Threading.Tasks.Task<SendPackageAccountForPayerResponse> SendPackageAccountForPayerAsync(SendPackageAccountForPayerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GeneratePackageAccountForPayerRequest) of message GeneratePackageAccountForPayerRequest does not match the default value (GeneratePackageAccountForPayer)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/GeneratePackageAccountForP" +
            "ayerRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/GeneratePackageAcco" +
            "untForPayerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GeneratePackageAccountForPayerResponse GeneratePackageAccountForPayer(GeneratePackageAccountForPayerRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/GeneratePackageAccountForP" +
            "ayerRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/GeneratePackageAcco" +
            "untForPayerResponse")]
        System.Threading.Tasks.Task<GeneratePackageAccountForPayerResponse> GeneratePackageAccountForPayerAsync(GeneratePackageAccountForPayerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GenerateAllAccountForPayerRequest) of message GenerateAllAccountForPayerRequest does not match the default value (GenerateAllAccountForPayer)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/GenerateAllAccountForPayer" +
            "Request", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/GenerateAllAccountForP" +
            "ayerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GenerateAllAccountForPayerResponse GenerateAllAccountForPayer(GenerateAllAccountForPayerRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/GenerateAllAccountForPayer" +
            "Request", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/GenerateAllAccountForP" +
            "ayerResponse")]
        System.Threading.Tasks.Task<GenerateAllAccountForPayerResponse> GenerateAllAccountForPayerAsync(GenerateAllAccountForPayerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendAllAccountForPayerRequest) of message SendAllAccountForPayerRequest does not match the default value (SendAllAccountForPayer)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/SendAllAccountForPayerReq" +
            "uest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/SendAllAccountForPayerRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendAllAccountForPayerResponse SendAllAccountForPayer(SendAllAccountForPayerRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/SendAllAccountForPayerReq" +
            "uest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/SendAllAccountForPayerRes" +
            "ponse")]
        System.Threading.Tasks.Task<SendAllAccountForPayerResponse> SendAllAccountForPayerAsync(SendAllAccountForPayerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AccountPassportToSignRequest) of message AccountPassportToSignRequest does not match the default value (GetAccountPassportToSign)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportToSignReque" +
            "st", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportToSignRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AccountPassportToSignResponse1 GetAccountPassportToSign(AccountPassportToSignRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportToSignReque" +
            "st", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportToSignRespo" +
            "nse")]
        System.Threading.Tasks.Task<AccountPassportToSignResponse1> GetAccountPassportToSignAsync(AccountPassportToSignRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AccountPassportSignatureRequest) of message AccountPassportSignatureRequest does not match the default value (SubmitAccountPassportSignature)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportSignatureRe" +
            "quest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportSignature" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AccountPassportSignatureResponse SubmitAccountPassportSignature(AccountPassportSignatureRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportSignatureRe" +
            "quest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportSignature" +
            "Response")]
        System.Threading.Tasks.Task<AccountPassportSignatureResponse> SubmitAccountPassportSignatureAsync(AccountPassportSignatureRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (AccountPassportArchiveToSignRequest) of message AccountPassportArchiveToSignRequest does not match the default value (GetAccountPassportArchiveToSign)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportArchiveTo" +
            "SignRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportArch" +
            "iveToSignResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AccountPassportArchiveToSignResponse GetAccountPassportArchiveToSign(AccountPassportArchiveToSignRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportArchiveTo" +
            "SignRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportArch" +
            "iveToSignResponse")]
        System.Threading.Tasks.Task<AccountPassportArchiveToSignResponse> GetAccountPassportArchiveToSignAsync(AccountPassportArchiveToSignRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AccountPassportArchiveSignatureRequest) of message AccountPassportArchiveSignatureRequest does not match the default value (SubmitAccountPassportArchiveSignature)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportArchiveSi" +
            "gnatureRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassport" +
            "ArchiveSignatureResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AccountPassportArchiveSignatureResponse SubmitAccountPassportArchiveSignature(AccountPassportArchiveSignatureRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassportArchiveSi" +
            "gnatureRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountCommand/AccountPassport" +
            "ArchiveSignatureResponse")]
        System.Threading.Tasks.Task<AccountPassportArchiveSignatureResponse> SubmitAccountPassportArchiveSignatureAsync(AccountPassportArchiveSignatureRequest request);
    }

    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://pmp.foms.ru/pmpWebService/definitions", ConfigurationName="AccountGrid")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public interface AccountGrid {
        
        // CODEGEN: Generating message contract since the wrapper name (AccountDetailMoRequest) of message AccountDetailMoRequest does not match the default value (AccountDetailMo)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/AccountDetailMoRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/AccountDetailMoResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AccountDetailMoResponse1 AccountDetailMo(AccountDetailMoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/AccountDetailMoRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/AccountDetailMoResponse" +
            "")]
        System.Threading.Tasks.Task<AccountDetailMoResponse1> AccountDetailMoAsync(AccountDetailMoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AccountDetailByPatientMoRequest) of message AccountDetailByPatientMoRequest does not match the default value (AccountDetailByPatientMo)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/AccountDetailByPatientMoRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/AccountDetailByPatie" +
            "ntMoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AccountDetailByPatientMoResponse AccountDetailByPatientMo(AccountDetailByPatientMoRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/AccountDetailByPatientMoRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/AccountDetailByPatie" +
            "ntMoResponse")]
        System.Threading.Tasks.Task<AccountDetailByPatientMoResponse> AccountDetailByPatientMoAsync(AccountDetailByPatientMoRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (SearchAccountForMoRequest) of message SearchAccountForMoRequest does not match the default value (SearchAccountForMo)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/SearchAccountForMoRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/SearchAccountForMoRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SearchAccountForMoResponse SearchAccountForMo(SearchAccountForMoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/SearchAccountForMoRequest", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/SearchAccountForMoRes" +
            "ponse")]
        System.Threading.Tasks.Task<SearchAccountForMoResponse> SearchAccountForMoAsync(SearchAccountForMoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SearchAccountPatientForMoRequest) of message SearchAccountPatientForMoRequest does not match the default value (SearchAccountPatientForMo)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/SearchAccountPatientForMoRequ" +
            "est", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/SearchAccountPatientForMoRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="systemError", Namespace="http://pmp.foms.ru/pmpWebService/schemas")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SearchAccountPatientForMoResponse SearchAccountPatientForMo(SearchAccountPatientForMoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/SearchAccountPatientForMoRequ" +
            "est", ReplyAction="http://pmp.foms.ru/pmpWebService/definitions/AccountGrid/SearchAccountPatientForMoRes" +
            "ponse")]
        System.Threading.Tasks.Task<SearchAccountPatientForMoResponse> SearchAccountPatientForMoAsync(SearchAccountPatientForMoRequest request);
    }
}
