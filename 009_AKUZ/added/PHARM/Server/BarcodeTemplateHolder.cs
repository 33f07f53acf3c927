using PriteTra.Common;
using VCLib.Common;

namespace PHARM.Server
{
	/// <summary>
	/// The pharmacy server's holder of the recipe barcode templates (it answers GetBarcodeProcess), which no part holds.
	/// Its callers (CSRD16Holder, CreateRecipePrintFormProcessHandler, DarsProcessHolder) look it up by Key and test that
	/// it runs; only that much is written here: no starter of the tree registers it.
	/// </summary>
	public class BarcodeTemplateHolder : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("PHARM", "BarcodeTemplateHolder");
	}
}
