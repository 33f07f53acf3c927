// Added: Schet66Form, the invoice (register) form that SchetReestrClientModule opens for AKUZ.SCHET_66 / HSCHET_66; no file
// declares it. Written from its caller and its shipped sibling Schet03Form, which the module opens alike with the entities of a region.
namespace AKUZ.Client
{
	/// <summary>
	/// The data form of an invoice of AKUZ.SCHET_66 / HSCHET_66: Schet03Form with the region's entities, so «Сформировать»
	/// forms the register (CreateSchetReestrProcessHandler), its status is shown and «Записи», «Случаи», «Услуги» list its
	/// records; the region has no completed-case entity of its own (the common AKUZ.SCHET_Z_SL, as the module gives 06).
	/// </summary>
	public class Schet66Form : Schet03Form
	{
		public Schet66Form(string schetEntity, string zapEntity, string sluchEntity, string uslEntity, SchetFormsHelper helper)
			: base(schetEntity, "AKUZ.SCHET_Z_SL", zapEntity, sluchEntity, uslEntity, helper)
		{
		}
	}
}
