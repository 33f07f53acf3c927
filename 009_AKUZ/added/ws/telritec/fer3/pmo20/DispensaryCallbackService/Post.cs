namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// A post (outside contract): its code in the federal directory.
    /// </summary>
    public class Post
    {
        public string Post_Id { get; set; }
    }
}
