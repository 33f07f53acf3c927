// Added: a type of the outside register of medical documents' contract (the shipped IEmdr of EMDR_Contract_1.cs, XML
// namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that EMDRIntegrationProcessHolder uses.
using AKUZ.Messaging;

namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// A personal signature that goes with a request: the signer, the checksum and content of the signature and its
    /// description.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class personalSignature
    {
        public signer signer;

        public long checksum;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] content;

        public string description;

        public personalSignature()
        {
        }

        /// <summary>
        /// The signature as the client sends it (PersonalSignatureMessaging).
        /// </summary>
        public personalSignature(PersonalSignatureMessaging ps)
        {
            checksum = ps.Checksum;
            content = ps.Content;
            description = ps.DescriptionField;
            var s = ps.SignerField;
            if (s != null)
            {
                signer = new signer();
                signer.localId = s.LocalIdField;
                signer.role = s.RoleField;
                signer.surname = s.SurnameField;
                signer.name = s.NameField;
                signer.patrName = s.PatrNameField;
                signer.birthDate = s.BirthDateField;
                signer.birthDateSpecified = s.BirthDateFieldSpecified;
                signer.snils = s.SnilsField;
                signer.position = s.PositionField;
                signer.organization = s.OrganizationField;
                signer.speciality = s.SpecialityField;
            }
        }
    }
}
