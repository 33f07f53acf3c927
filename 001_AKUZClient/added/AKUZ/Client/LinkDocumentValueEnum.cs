namespace AKUZ.Client
{
	/// <summary>
	/// Codes (IdEHR) of the kinds of a linked document (the reference book EHR_RUS_8CJUUR1FMQ, "VidDokum") that the
	/// medical report's linked documents section sets: a specialist's examination, a result of a paraclinical and of
	/// a laboratory study. Values ours: no file of the tree gives the book's codes.
	/// </summary>
	public enum LinkDocumentValueEnum
	{
		Осмотр_врача_специалиста = 1,
		Результат_параклинического_исследования = 2,
		Результат_лабораторного_исследования = 3
	}
}
