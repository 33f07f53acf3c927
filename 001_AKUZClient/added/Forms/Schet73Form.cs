// Added: Schet73Form, the invoice (register) form that SchetReestrClientModule opens for AKUZ.SCHET_73 (and the 44 and 173
// variants, where a switch chooses between it and Schet03Form with the same entities); no file declares it. Written from its caller
// and its shipped sibling Schet03Form.
namespace AKUZ.Client
{
	/// <summary>
	/// The data form of an invoice of AKUZ.SCHET_73 (and the 44 and 173 variants): Schet03Form with the entities the caller gives,
	/// so «Сформировать» forms the register (CreateSchetReestrProcessHandler), its status is shown and «Записи», «Случаи»,
	/// «Услуги» list its records.
	/// </summary>
	public class Schet73Form : Schet03Form
	{
		public Schet73Form(string schetEntity, string zslEntity, string zapEntity, string sluchEntity, string uslEntity, SchetFormsHelper helper)
			: base(schetEntity, zslEntity, zapEntity, sluchEntity, uslEntity, helper)
		{
		}
	}
}
