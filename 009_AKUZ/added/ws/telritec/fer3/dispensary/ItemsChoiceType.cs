// Added: the choice names of IdentifyPatientResultRequestType.Items (the shipped Service6224_Client.cs), one per
// element that its XmlElement attributes list; ItemsElementName names the element of each item.
namespace ws.telritec.fer3.dispensary
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        error,

        examinationStatus,

        examinationStatusNotes,

        isQuestionnaireFilled,

        patientId,
    }
}
