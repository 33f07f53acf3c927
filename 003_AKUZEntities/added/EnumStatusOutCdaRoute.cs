namespace AKUZ.Entities
{
	/// <summary>
	/// States of a clinical document sent to a laboratory system (IHE_CLINICALDOCUMENT_EVENT.Status, codes 0..4):
	/// Open 0, written before the send and kept on a failed send (SendClinicalDocumentHandler writes 0, then 1 after the
	/// publish; LisProcessHolder's resend thread takes Open events); Sent 1; Close, the answer (result) came; ReadyToSent,
	/// taken out of the resend (no exchange to send to, or the laboratory refused); Error, the answer could not be
	/// taken. Close, ReadyToSent and Error take the codes 2..4 left: values ours (the tree does not order them).
	/// </summary>
	public enum EnumStatusOutCdaRoute
	{
		Open = 0,
		Sent = 1,
		Close = 2,
		ReadyToSent = 3,
		Error = 4,
	}
}
