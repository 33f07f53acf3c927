using System.CodeDom.Compiler;
using System.Diagnostics;

namespace AKUZ.Server.Services
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://vimis.telritec.ru/", ConfigurationName="Receiver")]
    public interface Receiver
    {

		[System.ServiceModel.OperationContractAttribute(Action="sendDocument", ReplyAction="http://vimis.telritec.ru/Receiver/returnMsgId")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        returnMsgId1 sendDocument(sendDocument1 request);

        [System.ServiceModel.OperationContractAttribute(Action="getPatientVmcl", ReplyAction="http://vimis.telritec.ru/Receiver/returnMsgId")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getPatientVmclResponse getPatientVmcl(getPatientVmclRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="checkStatus", ReplyAction="http://vimis.telritec.ru/Receiver/checkStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        checkStatusResponse1 checkStatus(checkStatus1 request);
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public partial class ReceiverClient : CoreWCF.ClientBase<Receiver>, Receiver
	{
        private const string OnkoEndpointName = "VimisOnko";
        private const string SszEndpointName = "VimisSsz";
        private const string AkiNeoEndpointName = "VimisAkiNeo";
        private const string PreventionEndpointName = "VimisPrevention";
        private const string InfectDisEndpointName = "VimisInfectDis";
        private const string SingleReceiverName = "Receiver";
    }
}
