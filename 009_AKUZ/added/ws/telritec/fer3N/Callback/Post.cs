namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The post (federal post code) of the specialist of an appointment in the fer3N status callback.
	/// </summary>
	public class Post
	{
		public string Post_Id { get; set; }
	}
}
