namespace AKUZ.Server.Services.FERZLIntegration.NilService
{
    /// <summary>
    /// The message of createUpdateNil wrapping createUpdateNilRequest (as the other FERZL message contracts; the XML namespace of the
    /// NIL service is given by no file and is left out).
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class createUpdateNilRequest1
    {
        [System.ServiceModel.MessageBodyMember(Order = 0)]
        public createUpdateNilRequest createUpdateNilRequest;

        public createUpdateNilRequest1()
        {
        }

        public createUpdateNilRequest1(createUpdateNilRequest createUpdateNilRequest)
        {
            this.createUpdateNilRequest = createUpdateNilRequest;
        }
    }
}
