namespace WS.SMEV.rec3.rev121001
{
    /// <summary>
    /// The body element getDoctorInfoResponse of the SMEV appointment messages (IGoToTheDoctorService). No file reads its fields, so it
    /// declares none.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://dev.cyrizo.ru/ws/smev/rec3/rev121001")]
    public class getDoctorInfoResponse
    {
    }
}
