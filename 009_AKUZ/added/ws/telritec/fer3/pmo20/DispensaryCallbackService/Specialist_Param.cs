namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// A specialist (outside contract): name, SNILS and post.
    /// </summary>
    public class Specialist_Param
    {
        public string Last_Name { get; set; }
        public string First_Name { get; set; }
        public string Middle_Name { get; set; }
        public string SNILS { get; set; }
        public Post Post { get; set; }
    }
}
