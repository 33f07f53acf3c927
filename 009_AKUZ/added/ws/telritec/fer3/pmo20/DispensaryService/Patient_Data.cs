namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The patient the portal asks to identify (outside contract), with the members the DispensaryServiceHolder reads.
    /// </summary>
    public class Patient_Data
    {
        public string Last_Name { get; set; }
        public string First_Name { get; set; }
        public string Middle_Name { get; set; }
        public System.DateTime Birth_Date { get; set; }
        public string SNILS { get; set; }
        public Sex Sex { get; set; }
        public string OMS_Number { get; set; }
    }
}
