namespace AKUZ.Entities
{
	/// <summary>
	/// The reference and actor of the medical organisation's signature over a message to the FSS (the "кепка",
	/// signature type 2, over a message rather than a certificate), built from the organisation's OGRN: the one-argument
	/// forms the client uses for its requests (a number, a list by SNILS, sending a certificate).
	/// </summary>
	public partial class MEDICAL_CERTIFICATE_SIGNATURE
	{
		/// <summary>"OGRN_{ogrn}": CreateUri with signature type 2 over a message.</summary>
		public static string CreateUri(string ogrn)
		{
			return CreateUri(ogrn, _SignatureType._2, _SignatureObject._1);
		}

		/// <summary>"http://eln.fss.ru/actor/mo/{ogrn}": CreateActorId with signature type 2.</summary>
		public static string CreateActorId(string ogrn)
		{
			return CreateActorId(ogrn, _SignatureType._2, _SignatureObject._1);
		}
	}
}
