namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// A medical organisation as the ПМО 2.0 contract gives it (outside): id, OID, name, address, phone.
    /// </summary>
    public class MO_Param
    {
        public string MO_Id { get; set; }
        public string MO_OID { get; set; }
        public string MO_Name { get; set; }
        public string MO_Address { get; set; }
        public string MO_Phone { get; set; }
    }
}
