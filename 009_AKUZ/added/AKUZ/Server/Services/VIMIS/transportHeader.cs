// Added: a type of the VIMIS clinical guidelines contract (the shipped Clinrec.cs), only what its messages use.
namespace AKUZ.Server.Services.VIMIS
{
    /// <summary>
    /// The transport header of a request to the clinical guidelines service: the platform's header (XML namespace
    /// http://egisz.telritec.ru), the same one the EMDR register takes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class transportHeader : AKUZ.Server.Services.EMDR.transportHeader
    {
    }
}
