// Added: the two-argument form of DeathCertificateForm.GenerateCdaDeathCertificate that CommercialRecipeFormListMass
// calls (mass signing, no form of its own to own the notes).
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
	public partial class DeathCertificateForm
	{
		/// <summary>
		/// GenerateCdaDeathCertificate with no owner form: the notes are made without opening forms, and
		/// EMDRClientModule's CreateCardNoteAsyncProcess reads the owner only to open a document's form.
		/// </summary>
		internal static List<CARD_NOTE> GenerateCdaDeathCertificate(List<EMDR_TEMPLATE> templatesForCreate, BaseObject bo)
		{
			return GenerateCdaDeathCertificate(templatesForCreate, bo, null);
		}
	}
}
