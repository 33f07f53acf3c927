// Added: PatientParentsFormUZ, which AmbCardRecordClientModule opens for AKUZ.PARENTS_CHILD and no file declares;
// written in its plainest working form from its caller.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a child's parents record (PARENTS_CHILD) of the ambulance card: it shows the stored attributes
	/// of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class PatientParentsFormUZ : AKUZDataForm
	{
		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
		}
	}
}
