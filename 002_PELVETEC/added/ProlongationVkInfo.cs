using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A period of release from work on a sick-leave certificate (ELN) confirmed by the medical commission (VK).</summary>
	[Serializable]
	public class ProlongationVkInfo
	{
		/// <summary>The reference of the signed block.</summary>
		public string RefUri;

		/// <summary>The speciality of the commission's chairman.</summary>
		public string VkSpec;

		/// <summary>The full name of the commission's chairman.</summary>
		public string VkFio;

		/// <summary>The period and the doctor.</summary>
		public MedCertProlongationInfo Prolongation;
	}
}
