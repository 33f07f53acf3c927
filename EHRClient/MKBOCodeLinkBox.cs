namespace EHR.Client
{
	/// <summary>
	/// The MKB-O (oncology) topography code box: a MKBCodeLinkBox on the topography book EHR.EHR_RUS_M9JU40C9NC; it
	/// writes the row's CodeEHR, and the tumour form copies the row's NameEHR into the topography text.
	/// </summary>
	public class MKBOCodeLinkBox : MKBCodeLinkBox
	{
		public const string TopographyBookEntity = "EHR.EHR_RUS_M9JU40C9NC";

		public MKBOCodeLinkBox()
			: base(TopographyBookEntity)
		{
		}
	}
}
