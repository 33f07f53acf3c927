using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// A request item (fer3N GetScheduleInfo) that asks for the slots of one post.
	/// </summary>
	public class Service_Post
	{
		public PostType Post { get; set; }
	}
}
