/*
 * One patient of the RMIS patient service, found by searchPatient or carried in a patient's card.
 */
namespace PeltaNo.PatientSmartService
{
	/// <summary>
	/// A patient of the RMIS patient service.
	/// </summary>
	[System.Serializable]
	public class xPatient
	{
		public string uid { get; set; }

		public string lastName { get; set; }

		public string firstName { get; set; }

		public string middleName { get; set; }

		public System.DateTime birthDate { get; set; }

		/// <summary>
		/// XmlSerializer writes birthDate only when this flag is true, and XmlIgnore keeps the flag
		/// itself out of the XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool birthDateSpecified { get; set; }

		public string gender { get; set; }
	}
}
