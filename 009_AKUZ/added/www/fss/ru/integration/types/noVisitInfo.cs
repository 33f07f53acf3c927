namespace www.fss.ru.integration.types
{
    /// <summary>A record that the patient did not come.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class noVisitInfo
    {
        public string noVisitInfoDate;

        public bool isNotActual;
    }
}
