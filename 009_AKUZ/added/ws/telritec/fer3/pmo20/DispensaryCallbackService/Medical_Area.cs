namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// A medical area (the district, STATE) of the attachment (outside contract).
    /// </summary>
    public class Medical_Area
    {
        public string Medical_Area_Id { get; set; }
        public int Medical_Area_Number { get; set; }
        public string Medical_Area_Room_Number { get; set; }
        public int Medical_Area_Type { get; set; }
    }
}
