// Added: PostSignRoleEditFormV2, which EMDRClientModule opens for the process "PostSemdRolesV2Process" and no file
// declares, written in its plainest working form from that caller: the caller gives it no object, so it edits the
// signing roles of the current post, as PostSignRoleEditForm does for the process "PostSemdRolesProcess".
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>The signing roles of the current post (PostSignRoleEditForm on LocalConfiguration.CurrentPost).</summary>
	public class PostSignRoleEditFormV2 : PostSignRoleEditForm
	{
		public PostSignRoleEditFormV2()
		{
			DataObject = LocalConfiguration.CurrentPost;
		}
	}
}
