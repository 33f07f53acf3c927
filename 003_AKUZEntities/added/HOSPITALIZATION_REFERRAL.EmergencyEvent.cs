namespace AKUZ.Entities
{
	/// <summary>
	/// The property of the link EmergencyEvent that the shipped half declares (pEmergencyEvent, sipEmergencyEvent)
	/// without a property: the hospital stay the referral led to.
	/// </summary>
	public partial class HOSPITALIZATION_REFERRAL
	{
		public EMERGENCY_EVENT EmergencyEvent
		{
			get { return (EMERGENCY_EVENT)Fields[pEmergencyEvent].Value; }
			set { Fields[pEmergencyEvent].Value = value; }
		}
	}
}
