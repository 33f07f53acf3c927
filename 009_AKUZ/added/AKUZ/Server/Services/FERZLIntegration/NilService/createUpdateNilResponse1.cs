namespace AKUZ.Server.Services.FERZLIntegration.NilService
{
    /// <summary>
    /// The message of createUpdateNil wrapping createUpdateNilResponse (as the other FERZL message contracts; the XML namespace of the
    /// NIL service is given by no file and is left out).
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class createUpdateNilResponse1
    {
        [System.ServiceModel.MessageBodyMember(Order = 0)]
        public createUpdateNilResponse createUpdateNilResponse;

        public createUpdateNilResponse1()
        {
        }

        public createUpdateNilResponse1(createUpdateNilResponse createUpdateNilResponse)
        {
            this.createUpdateNilResponse = createUpdateNilResponse;
        }
    }
}
