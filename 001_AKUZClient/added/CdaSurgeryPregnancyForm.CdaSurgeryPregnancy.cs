// Added (no version of the form declares it): the form's own object, as its halves use it (CdaSurgeryPregnancy.X).
namespace AKUZ.Client
{
	public partial class CdaSurgeryPregnancyForm
	{
		/// <summary>The CDA_SURGERY_PREGNANCY the form edits (the object at the form's data path).</summary>
		private AKUZ.Entities.CDA_SURGERY_PREGNANCY CdaSurgeryPregnancy
		{
			get { return (AKUZ.Entities.CDA_SURGERY_PREGNANCY)DataObjectAtPath; }
		}
	}
}
