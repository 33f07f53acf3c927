using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Links of a remote direction that the registration holder reads (RegistrationEntryHolder.5 and .13): the patient
	/// as an object beside its key Patient (the shipped "XObj" pattern, as FRBT_ADDRESS.RegionObj beside Region), and the
	/// clinic that issued a direction of type 1.
	/// </summary>
	public partial class REMOTE_DIRECTION
	{
		public const string pPatientObj = "PatientObj";
		public const string pDirectorLpu = "DirectorLpu";

		/// <summary>The patient of the direction (the object whose key Patient holds).</summary>
		public PATIENT PatientObj
		{
			get { return (PATIENT)Fields[pPatientObj].Value; }
			set { Fields[pPatientObj].Value = value; }
		}

		/// <summary>The clinic that issued the direction (type 1 directions carry their own).</summary>
		public LPU_MAIN DirectorLpu
		{
			get { return (LPU_MAIN)Fields[pDirectorLpu].Value; }
			set { Fields[pDirectorLpu].Value = value; }
		}

		public static readonly StepString sipPatientObj = new StepString(pPatientObj);
		public static readonly StepString sipDirectorLpu = new StepString(pDirectorLpu);
	}
}
