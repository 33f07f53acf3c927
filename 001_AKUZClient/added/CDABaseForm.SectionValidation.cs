using PriteTra.Common;

// Added: the two-argument SectionValidation that CdaDocumentDoctorVisitForm calls for its required sections (only the
// message for a missing section; no message for an incomplete one), beside the shipped four-argument one.
namespace AKUZ.Client
{
	public partial class CDABaseForm
	{
		/// <summary>Validation of a required section: the message is added when the section is missing.</summary>
		protected void SectionValidation(BaseObject sectionToBeValidated, string textToBeShownIfSectionIsNull)
		{
			SectionValidation(sectionToBeValidated, textToBeShownIfSectionIsNull, null);
		}
	}
}
