// Added (no file of 001 declares it): the employee of the AKUZ application context (AkuzAppCtx.CurrentEmployee).
namespace AKUZ.Entities.AppCtx
{
	/// <summary>The logged-in employee, given by his post; ID is the post's resource number.</summary>
	public class AkuzAppCtxEmployee
	{
		private readonly POST post;

		public AkuzAppCtxEmployee(POST post)
		{
			this.post = post;
		}

		public int ID
		{
			get { return post.ResourceID.Value; }
		}
	}
}
