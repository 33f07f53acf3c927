namespace www.fss.ru.integration.types
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.fss.ru/integration/ws/eln/mo/v01", ConfigurationName="FileOperationsLnService")]
    public interface FileOperationsLnService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/prParseFilelnlpu/v01", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalFault), Action="http://www.fss.ru/integration/ws/eln/mo/prParseFilelnlpu/v01", Name="internalFault", Namespace="http://www.fss.ru/integration/types/fault/v01")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.TreatPeriod))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.ServFullData))]
        prParseFilelnlpuResponse PrParseFilelnlpu(prParseFilelnlpuRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/prParseFilelnlpu/v01", ReplyAction="*")]
        System.Threading.Tasks.Task<prParseFilelnlpuResponse> PrParseFilelnlpuAsync(prParseFilelnlpuRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/parseFileNumberslpu/v01", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalFault), Action="http://www.fss.ru/integration/ws/eln/mo/parseFileNumberslpu/v01", Name="internalFault", Namespace="http://www.fss.ru/integration/types/fault/v01")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.TreatPeriod))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.ServFullData))]
        prParseFileNumberslpuResponse PrParseFileNumberslpu(prParseFileNumberslpuRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/parseFileNumberslpu/v01", ReplyAction="*")]
        System.Threading.Tasks.Task<prParseFileNumberslpuResponse> PrParseFileNumberslpuAsync(prParseFileNumberslpuRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/getLNListByDate/v01", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalFault), Action="http://www.fss.ru/integration/ws/eln/mo/getLNListByDate/v01", Name="internalFault", Namespace="http://www.fss.ru/integration/types/fault/v01")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.TreatPeriod))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.ServFullData))]
        getLNListByDateResponse GetLNListByDate(getLNListByDateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/getLNListByDate/v01", ReplyAction="*")]
        System.Threading.Tasks.Task<getLNListByDateResponse> GetLNListByDateAsync(getLNListByDateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/getLNListBySnils/v01", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalFault), Action="http://www.fss.ru/integration/ws/eln/mo/getLNListBySnils/v01", Name="internalFault", Namespace="http://www.fss.ru/integration/types/fault/v01")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.TreatPeriod))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.ServFullData))]
        getLNListBySnilsResponse GetLNListBySnils(getLNListBySnilsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/getLNListBySnils/v01", ReplyAction="*")]
        System.Threading.Tasks.Task<getLNListBySnilsResponse> GetLNListBySnilsAsync(getLNListBySnilsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/getExistingLNNumRange/v01", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalFault), Action="http://www.fss.ru/integration/ws/eln/mo/getExistingLNNumRange/v01", Name="internalFault", Namespace="http://www.fss.ru/integration/types/fault/v01")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.TreatPeriod))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.ServFullData))]
        getExistingLNNumRangeResponse GetExistingLNNumRange(getExistingLNNumRangeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/getExistingLNNumRange/v01", ReplyAction="*")]
        System.Threading.Tasks.Task<getExistingLNNumRangeResponse> GetExistingLNNumRangeAsync(getExistingLNNumRangeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/getNewLNNum/v01", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalFault), Action="http://www.fss.ru/integration/ws/eln/mo/getNewLNNum/v01", Name="internalFault", Namespace="http://www.fss.ru/integration/types/fault/v01")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.TreatPeriod))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.ServFullData))]
        getNewLNNumResponse GetNewLNNum(getNewLNNumRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/getNewLNNum/v01", ReplyAction="*")]
        System.Threading.Tasks.Task<getNewLNNumResponse> GetNewLNNumAsync(getNewLNNumRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/getNewLNNumRange/v01", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalFault), Action="http://www.fss.ru/integration/ws/eln/mo/getNewLNNumRange/v01", Name="internalFault", Namespace="http://www.fss.ru/integration/types/fault/v01")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.TreatPeriod))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.ServFullData))]
        getNewLNNumRangeResponse GetNewLNNumRange(getNewLNNumRangeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/getNewLNNumRange/v01", ReplyAction="*")]
        System.Threading.Tasks.Task<getNewLNNumRangeResponse> GetNewLNNumRangeAsync(getNewLNNumRangeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/getLNData/v01", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalFault), Action="http://www.fss.ru/integration/ws/eln/mo/getLNData/v01", Name="internalFault", Namespace="http://www.fss.ru/integration/types/fault/v01")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.TreatPeriod))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.ServFullData))]
        getLNDataResponse GetLNData(getLNDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/getLNData/v01", ReplyAction="*")]
        System.Threading.Tasks.Task<getLNDataResponse> GetLNDataAsync(getLNDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/disableLn/v01", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalFault), Action="http://www.fss.ru/integration/ws/eln/mo/disableLn/v01", Name="internalFault", Namespace="http://www.fss.ru/integration/types/fault/v01")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.TreatPeriod))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(www.fss.ru.integration.types.ServFullData))]
        disableLnResponse DisableLn(disableLnRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/mo/disableLn/v01", ReplyAction="*")]
        System.Threading.Tasks.Task<disableLnResponse> DisableLnAsync(disableLnRequest1 request);
    }
}
