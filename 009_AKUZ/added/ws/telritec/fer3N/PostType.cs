using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// A post (federal post code, Post_Id) asked for in a fer3N request.
	/// </summary>
	public class PostType
	{
		public string Post_Id { get; set; }
	}
}
