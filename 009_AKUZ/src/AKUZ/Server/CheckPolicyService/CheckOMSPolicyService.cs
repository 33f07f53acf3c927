namespace AKUZ.Server.CheckPolicyService
{
    using System.Diagnostics;
    using System.ServiceModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "CMPRequest", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class CMPRequest
    {

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string MethodName;

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string SessionID;

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public string XML;

        public CMPRequest()
        {
        }

        public CMPRequest(string MethodName, string SessionID, string XML)
        {
            this.MethodName = MethodName;
            this.SessionID = SessionID;
            this.XML = XML;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "CMPResponce", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class CMPResponce
    {

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string MethodName;

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string XML;

        public CMPResponce()
        {
        }

        public CMPResponce(string MethodName, string XML)
        {
            this.MethodName = MethodName;
            this.XML = XML;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICheckOMSPolicyService
    {

        [OperationContractAttribute(Action = "http://tempuri.org/ICheckOMSPolicyService/GetData", ReplyAction = "http://tempuri.org/ICheckOMSPolicyService/GetDataResponce")]
        CMPResponce Operation(CMPRequest request);

    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CheckOMSPolicyServiceClient : CoreWCF.ClientBase<ICheckOMSPolicyService>, ICheckOMSPolicyService
    {

        public CheckOMSPolicyServiceClient()
        {
        }

        public CheckOMSPolicyServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public CheckOMSPolicyServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public CheckOMSPolicyServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public CheckOMSPolicyServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CMPResponce ICheckOMSPolicyService.Operation(CMPRequest request)
        {
            return base.Channel.Operation(request);
        }

        public void Operation(ref string MethodName, string SessionID, ref string XML)
        {
            CMPRequest inValue = new CMPRequest();
            inValue.MethodName = MethodName;
            inValue.SessionID = SessionID;
            inValue.XML = XML;
            CMPResponce retVal = ((ICheckOMSPolicyService)(this)).Operation(inValue);
            MethodName = retVal.MethodName;
            XML = retVal.XML;
        }
    }
}
