using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The pregnancy a birth certificate (ERS) is made for.</summary>
	[Serializable]
	public class pregnancyInformation
	{
		/// <summary>More than one fetus.</summary>
		public bool isMultiplePregnancy;

		/// <summary>The code of the obstetric status.</summary>
		public int obstetricStatus;

		/// <summary>The woman's identifier in the registry.</summary>
		public string pregnancyWomanId;

		/// <summary>The expected date of birth; null when not known.</summary>
		public DateTime? estimatedBirthDate;

		/// <summary>The date of an abortion; null when none.</summary>
		public DateTime? abortionDate;

		/// <summary>The length of the pregnancy when the certificate was created, in weeks.</summary>
		public int pregnancyTimeOnCreateErs;

		/// <summary>The woman was registered before the 12th week.</summary>
		public bool pregn12wFlag;
	}
}
