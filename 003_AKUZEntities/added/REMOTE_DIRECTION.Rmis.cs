using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The referral id of a remote direction loaded from the regional RMIS referrals service
	/// (RmisRemoteDirectionalIntegrationHolder stores it, and skips ids already stored; it queries the attribute by
	/// DIRECTION_BASE.siaDirectionNumber, the same name).
	/// </summary>
	public partial class REMOTE_DIRECTION
	{
		public const string aDirectionNumber = "DirectionNumber";

		public StringField DirectionNumber
		{
			get { return (StringField)Fields[aDirectionNumber]; }
		}

		public static readonly StepString siaDirectionNumber = new StepString(aDirectionNumber);
	}
}
