using System;

namespace ws.mis.hospital
{
	/// <summary>
	/// The patient of an active call as GetActiveCalls sends it.
	/// </summary>
	public class Patient
	{
		public string ID { get; set; }

		public string LastName { get; set; }

		public string FirstName { get; set; }

		public string Patronymic { get; set; }

		public DateTime Birthday { get; set; }
	}
}
