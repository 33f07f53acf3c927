/*
 * Carries one GetLNListByDateRequest as the only part of the SOAP Body, written directly under it
 * because the contract is not wrapped.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ELN operation getLNListByDate: its body element getLNListByDateRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getLNListByDateRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "getLNListByDateRequest", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public GetLNListByDateRequest getLNListByDateRequest;

        /// <summary>
        /// Declaring the one-argument constructor removes the implicit default one, so this keeps
        /// an empty message constructible.
        /// </summary>
        public getLNListByDateRequest1()
        {
        }

        public getLNListByDateRequest1(GetLNListByDateRequest getLNListByDateRequest)
        {
            this.getLNListByDateRequest = getLNListByDateRequest;
        }
    }
}
