using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The obstetric status of a pregnancy in a birth-certificate (ERS) message, with the date of an abortion.</summary>
	[Serializable]
	public class Obstetrics
	{
		/// <summary>The code of the obstetric status.</summary>
		public int obstetricStatus;

		/// <summary>The date of an abortion; null when none.</summary>
		public DateTime? abortionDate;
	}
}
