using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A relative cared for under a sick-leave certificate (ELN): the care period, the person, the treatment and the relation.</summary>
	[Serializable]
	public class MedCertServData
	{
		/// <summary>The first day of the care.</summary>
		public DateTime ServDt1;

		/// <summary>The last day of the care.</summary>
		public DateTime ServDt2;

		/// <summary>The surname.</summary>
		public string Surname;

		/// <summary>The first name.</summary>
		public string Name;

		/// <summary>The patronymic.</summary>
		public string Patronymic;

		/// <summary>The date of birth; null when not known.</summary>
		public DateTime? Birthday;

		/// <summary>The SNILS.</summary>
		public string Snils;

		/// <summary>The kind of treatment.</summary>
		public string TreatmentType;

		/// <summary>The diagnosis.</summary>
		public string Diagnos;

		/// <summary>The code of the relation to the holder of the certificate.</summary>
		public string ServRelationCode;

		/// <summary>The reason of the incapacity.</summary>
		public string Reason1;
	}
}
