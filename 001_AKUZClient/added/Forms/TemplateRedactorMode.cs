// Added (no file of 001 declares it): the mode CdaMseReferralForm.2 opens TemplateRedactorForm in.
namespace AKUZ.Client
{
	/// <summary>The mode of TemplateRedactorForm.</summary>
	public enum TemplateRedactorMode
	{
		/// <summary>Value ours: the tree gives none.</summary>
		Editing = 0,
	}
}
