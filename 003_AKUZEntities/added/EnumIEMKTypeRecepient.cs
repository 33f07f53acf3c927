namespace AKUZ.Entities
{
	/// <summary>
	/// Recipients of a sent clinical document (IHE_CLINICALDOCUMENT_EVENT.TypeRecipient, codes 0..1): LURV 0, the
	/// laboratory exchange (SendClinicalDocumentHandler writes 0 for the routes and results it sends to the laboratory
	/// queue, which LisProcessHolder resends).
	/// </summary>
	public enum EnumIEMKTypeRecepient
	{
		LURV = 0,
	}
}
