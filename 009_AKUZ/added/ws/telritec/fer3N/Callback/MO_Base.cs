namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The clinic (and its department) of an appointment in the fer3N status callback.
	/// </summary>
	public class MO_Base
	{
		public string MO_Id { get; set; }

		public string MO_Name { get; set; }

		public string MO_OID { get; set; }

		public string MO_Dep_Name { get; set; }

		public string MO_Dep_OID { get; set; }

		public string MO_Address { get; set; }
	}
}
