namespace EHR.Client
{
	/// <summary>
	/// The diagnosis code box of the COVID-19 registry: a MKBCodeLinkBox on the registry's diagnosis book
	/// EHR.EHR_RUS_Q492DBN7IL (its rows carry the main / complication flags and the nosology that the stage form filters
	/// on through HiddenFilter in OnSelecting).
	/// </summary>
	public class MKBCodeCovidLinkBox : MKBCodeLinkBox
	{
		public const string CovidDiagnosisBookEntity = "EHR.EHR_RUS_Q492DBN7IL";

		public MKBCodeCovidLinkBox()
			: base(CovidDiagnosisBookEntity)
		{
		}
	}
}
