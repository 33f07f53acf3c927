namespace AKUZ.Client.IndicatorPanel
{
	/// <summary>
	/// The constructor by the registration number alone, which the supervisor module uses for "view the metadata of a
	/// document registered in the AEMD": no granting document (the metadata process takes a null one, as
	/// CdaMseReferralForm asks it) and no document type (the form then opens the document as a PDF file).
	/// </summary>
	public partial class EMDRMetadataForm
	{
		public EMDRMetadataForm(VCLib.ISchemaComponent schemaComponent, string emdrId_)
			: this(schemaComponent, emdrId_, null, null)
		{
		}
	}
}
