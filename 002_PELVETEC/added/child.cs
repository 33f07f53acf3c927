using System;
using System.Collections.Generic;

namespace AKUZ.Common.Messaging
{
	/// <summary>A child under dispensary observation in a birth-certificate (ERS) message (the third ticket).</summary>
	[Serializable]
	public class child
	{
		/// <summary>The date of birth.</summary>
		public DateTime birthdate;

		/// <summary>The first name.</summary>
		public string firstName;

		/// <summary>The surname.</summary>
		public string secondName;

		/// <summary>The patronymic.</summary>
		public string patronymic;

		/// <summary>The number of the medical insurance policy.</summary>
		public string medicalInsuranceNumber;

		/// <summary>The SNILS.</summary>
		public string snils;

		/// <summary>The date the observation began.</summary>
		public DateTime watchBeginDate;

		/// <summary>The date the observation ended.</summary>
		public DateTime watchEndDate;

		/// <summary>The date the child was registered.</summary>
		public DateTime registerDate;

		/// <summary>The child as the third talon lists it.</summary>
		internal static child Of(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_CHILD_INFO info)
		{
			var c = new child
			{
				firstName = info.FirstName.Value,
				secondName = info.SecondName.Value,
				patronymic = info.Patronymic.Value,
				medicalInsuranceNumber = info.MedicalInsuranceNumber.Value,
				snils = info.Snils.Value
			};
			if (!info.BirthDate.IsNull)
				c.birthdate = info.BirthDate.Value;
			if (!info.WatchBeginDate.IsNull)
				c.watchBeginDate = info.WatchBeginDate.Value;
			if (!info.WatchEndDate.IsNull)
				c.watchEndDate = info.WatchEndDate.Value;
			if (!info.RegisterDate.IsNull)
				c.registerDate = info.RegisterDate.Value;
			return c;
		}

		/// <summary>The children of the third talon, in its order.</summary>
		internal static List<child> Of(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON_3 talon)
		{
			var children = new List<child>();
			foreach (AKUZ.Entities.CHILDBIRTH_CERTIFICATE_CHILD_INFO info in talon.ChildbirthCertificateChildInfos)
				children.Add(Of(info));
			return children;
		}
	}
}
