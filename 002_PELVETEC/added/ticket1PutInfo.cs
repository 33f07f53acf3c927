using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The first ticket of a birth certificate (ERS): the care during the pregnancy.</summary>
	[Serializable]
	public class ticket1PutInfo : ticketInfo
	{
		/// <summary>The length of the pregnancy when the woman was registered, in weeks.</summary>
		public int pregnancyTimeOnRegisterDate;

		/// <summary>The length of the pregnancy when the ticket was put, in weeks.</summary>
		public int pregnancyTimeOnPutDate;

		/// <summary>The number of the sick-leave certificate.</summary>
		public string lnNumber;

		/// <summary>The number of the exchange card.</summary>
		public string exchangeCardNumber;

		/// <summary>The date of the exchange card; null when not known.</summary>
		public DateTime? exchangeCardDate;

		/// <summary>More than one fetus.</summary>
		public bool isMultiplePregnancy;

		/// <summary>The help service was given.</summary>
		public bool isHelpServiceDone;
	}
}
