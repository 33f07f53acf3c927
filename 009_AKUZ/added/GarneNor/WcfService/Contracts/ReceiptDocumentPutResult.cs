using System.Runtime.Serialization;

namespace GarneNor.WcfService.Contracts
{
	/// <summary>
	/// Contract type ReceiptDocumentPutResult of the GarneNor pharmacy services (their generated client contracts name it). No file reads
	/// or fills its fields, so it declares none.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/GarneNor.WcfService.Contracts")]
	public class ReceiptDocumentPutResult
	{
	}
}
