namespace AKUZ.Entities
{
	public partial class POST_TYPE
	{
		/// <summary>
		/// The codes (Code) of the post types of district therapists: the client and the server treat the posts of
		/// these types as one group when they look for a patient's doctor or a free visit. Value ours: the tree gives
		/// none of the codes, so the list is empty until the site's POST_TYPE codes are written here.
		/// </summary>
		public static readonly string[] TherapyCodes = new string[0];
	}
}
