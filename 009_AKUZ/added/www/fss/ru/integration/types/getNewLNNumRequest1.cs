/*
 * Wraps a GetNewLNNumRequest as the one unwrapped part of the SOAP Body, under element
 * getNewLNNumRequest in the ELN v01 namespace.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ELN operation getNewLNNum: its body element getNewLNNumRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getNewLNNumRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "getNewLNNumRequest", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public GetNewLNNumRequest getNewLNNumRequest;

        public getNewLNNumRequest1()
        {
        }

        /// <summary>
        /// Takes the body as is, and nothing checks it for null.
        /// </summary>
        public getNewLNNumRequest1(GetNewLNNumRequest getNewLNNumRequest)
        {
            this.getNewLNNumRequest = getNewLNNumRequest;
        }
    }
}
