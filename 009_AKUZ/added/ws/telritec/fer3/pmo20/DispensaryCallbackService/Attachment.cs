namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// An attachment of the patient (outside contract): purpose, date and medical area.
    /// </summary>
    public class Attachment
    {
        public Attachment_Purpose Attachment_Purpose { get; set; }
        public System.DateTime Attachment_Date { get; set; }
        public Medical_Area Medical_Area { get; set; }
    }
}
