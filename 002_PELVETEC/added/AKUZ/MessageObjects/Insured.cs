using System;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// An insured person of the fund's list (Insureds): name, birthday, sex (1 male), SNILS, OMS policy (series, number,
	/// insurer's code), registration state and date, death date, the clinic's code, identity document (type alias,
	/// series, number, date) and the legal and real addresses (EqualAddresses: the real one is the legal one). A date
	/// that is not given is DateTime.MinValue (RabbitMQProcessHandler reads it so).
	/// </summary>
	public class Insured
	{
		public string LastName { get; set; }
		public string FirstName { get; set; }
		public string FatherName { get; set; }
		public DateTime Birthday { get; set; }
		public int Sex { get; set; }
		public string SNILS { get; set; }
		/// <summary>The number of the OMS policy.</summary>
		public string NPOL { get; set; }
		/// <summary>The series of the OMS policy.</summary>
		public string SPOL { get; set; }
		public string SmoCode { get; set; }
		/// <summary>The state of the person's registration (PERSON_INFO.RegistrationState).</summary>
		public int RegState { get; set; }
		public DateTime RegDate { get; set; }
		public DateTime DateDeath { get; set; }
		public string LpuCode { get; set; }
		/// <summary>The alias of the document type (ENUMS of the kind DocType).</summary>
		public string DocType { get; set; }
		public string DocSeria { get; set; }
		public string DocNumber { get; set; }
		public DateTime DocDate { get; set; }
		public InsuredAddress AddressLegal { get; set; }
		public InsuredAddress AddressReal { get; set; }
		public bool EqualAddresses { get; set; }
	}
}
