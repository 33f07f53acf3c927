// Added: Schet16Form, the invoice (register) form that SchetReestrClientModule opens for AKUZ.SCHET_16 / HSCHET_16; no file
// declares it. Written from its caller and its shipped sibling Schet03Form, which the module opens alike with the entities of a region.
namespace AKUZ.Client
{
	/// <summary>
	/// The data form of an invoice of AKUZ.SCHET_16 / HSCHET_16: Schet03Form with the region's entities, so «Сформировать»
	/// forms the register (CreateSchetReestrProcessHandler), its status is shown and «Записи», «Случаи», «Услуги» list its
	/// records; the region's builders make its records SCHET_ZAP_16 and its services SCHET_USL_16, its cases several kinds of
	/// SCHET_SLUCH (DV_SCHET_SLUCH_16 …), listed together, and it has no completed-case entity of its own.
	/// </summary>
	public class Schet16Form : Schet03Form
	{
		public Schet16Form(SchetFormsHelper helper)
			: base("AKUZ.SCHET_16", "AKUZ.SCHET_Z_SL", "AKUZ.SCHET_ZAP_16", "AKUZ.SCHET_SLUCH", "AKUZ.SCHET_USL_16", helper)
		{
		}
	}
}
