namespace www.fss.ru.integration.types
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://gtw.ws.fss.ru/openservice/ers", ConfigurationName="ErsOpenService")]
    public interface ErsOpenService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/createErs", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/createErs", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        createErsResponse1 createErs(createErsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/putTicket1", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/putTicket1", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        putTicket1Response putTicket1(putTicket1Request1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/putTicket2", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/putTicket2", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        putTicket2Response putTicket2(putTicket2Request1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/putTicket3", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/putTicket3", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        putTicket3Response putTicket3(putTicket3Request1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/getResultById", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/getResultById", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getResultByIdResponse1 getResultById(getResultByIdRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/putTicketsPay", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/putTicketsPay", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        putTicketsPayResponse1 putTicketsPay(putTicketsPayRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/getTicketsPayStatus", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/getTicketsPayStatus", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getTicketsPayStatusResponse1 getTicketsPayStatus(getTicketsPayStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/getErsData", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/getErsData", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getErsDataResponse1 getErsData(getErsDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/disableErs", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/disableErs", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        disableErsResponse1 disableErs(disableErsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/registerChildErs", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/registerChildErs", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        registerChildErsResponse1 registerChildErs(registerChildErsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/getTickets", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/getTickets", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getTicketsResponse1 getTickets(getTicketsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/disableTicketsPay", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/disableTicketsPay", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        disableTicketsPayResponse1 disableTicketsPay(disableTicketsPayRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/registerObstetricStatus", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/registerObstetricStatus", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        registerObstetricStatusResponse registerObstetricStatus(registerObstetricStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtw.ws.fss.ru/openservice/ers/putVisitInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action="http://gtw.ws.fss.ru/openservice/ers/putVisitInfo", Name="responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        putVisitInfoResponse putVisitInfo(putVisitInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://gtw.ws.fss.ru/openservice/ers/disableTicket", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseInfoFault), Action = "http://gtw.ws.fss.ru/openservice/ers/disableTicket", Name = "responseInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        disableTicketResponse1 disableTicket(disableTicketRequest1 request);
    }
}
