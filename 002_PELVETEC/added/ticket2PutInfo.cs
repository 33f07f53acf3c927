using System;
using System.Collections.Generic;

namespace AKUZ.Common.Messaging
{
	/// <summary>The second ticket of a birth certificate (ERS): the childbirth.</summary>
	[Serializable]
	public class ticket2PutInfo : ticketInfo
	{
		/// <summary>When the woman arrived.</summary>
		public DateTime arrivalDate;

		/// <summary>When the birth took place.</summary>
		public DateTime birthDateTime;

		/// <summary>The ICD-10 code of the outcome.</summary>
		public string childBirthResultMKB10;

		/// <summary>The outcome as a diagnosis.</summary>
		public string childBirthResultDiagnosis;

		/// <summary>The cause of the woman's death; null when none.</summary>
		public string deathReason;

		/// <summary>How many children were born.</summary>
		public int totalChildrenCount;

		/// <summary>The newborns.</summary>
		public List<newborn> newborns;
	}
}
