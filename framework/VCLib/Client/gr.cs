namespace VCLib.Client
{
	/// <summary>
	/// The role of the logged-in user in this session; None until the client sets it.
	/// </summary>
	public class gr
	{
		public static Roles CurrentRole { get; set; }

		public Roles qom()
		{
			return CurrentRole;
		}
	}
}
