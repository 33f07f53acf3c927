using VCLib.Common;

namespace AKUZ.Server
{
	/// <summary>
	/// Sends documents to the federal register of medical documents (EMDR). The register's service is not
	/// available here, so the holder sends nothing.
	/// </summary>
	public class EMDRSendDocomentsHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "EMDRSendDocomentsHolder");

		public EMDRSendDocomentsHolder()
		{
			Description = "Отправка документов в РЭМД";
		}
	}
}
