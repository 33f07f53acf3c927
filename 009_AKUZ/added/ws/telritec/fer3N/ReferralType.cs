using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// A referral in a fer3N request (GetMOResourceInfoRequest.Referral).
	/// </summary>
	public class ReferralType
	{
		public string Referral_Id { get; set; }
	}
}
