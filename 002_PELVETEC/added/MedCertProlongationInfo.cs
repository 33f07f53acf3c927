using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A period of release from work on a sick-leave certificate (ELN) and the doctor who gave it.</summary>
	[Serializable]
	public class MedCertProlongationInfo
	{
		/// <summary>The reference of the signed block.</summary>
		public string RefUri;

		/// <summary>The first day.</summary>
		public DateTime From;

		/// <summary>The last day.</summary>
		public DateTime To;

		/// <summary>The doctor's speciality.</summary>
		public string DocSpec;

		/// <summary>The doctor's full name.</summary>
		public string DocFio;
	}
}
