// Added (no file declares it): the current user's post and work area that PolyclinicAppointmenstListAction reads.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The kind of work area a post works in.
	/// </summary>
	public enum WorkAreaType
	{
		/// <summary>Поликлиника.</summary>
		Poliklinika,

		/// <summary>Больница (стационар).</summary>
		Bolnica
	}

	/// <summary>
	/// The post and work area of the logged-in user.
	/// </summary>
	public static class CurrentWorkArea
	{
		/// <summary>
		/// Whether the user works as a doctor: his role in this session is the treating doctor (gr.qom).
		/// </summary>
		public static bool IsDoctor
		{
			get { return gr.CurrentRole == ALConstants.LV; }
		}

		/// <summary>
		/// The hospital when the division of the current post keeps a bed fund, else the polyclinic.
		/// </summary>
		public static WorkAreaType WorkAreaType
		{
			get
			{
				var post = LocalConfiguration.CurrentPost;
				return post != null && post.Division != null && !post.Division.IsBedsFund.IsNull && post.Division.IsBedsFund.Value
					? WorkAreaType.Bolnica
					: WorkAreaType.Poliklinika;
			}
		}
	}
}
