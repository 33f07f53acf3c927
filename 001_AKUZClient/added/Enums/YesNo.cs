// Added (no file declares it): the yes/no codes ArmExtension.17 writes to DISPANSERISATION_INIT.DiseaseRevealed.
namespace AKUZ.Client
{
	/// <summary>Codes of DISPANSERISATION_INIT.DiseaseRevealed (_DiseaseRevealed: 1, 2).</summary>
	public enum YesNo
	{
		/// <summary>1 (ArmExtension.10 writes 1 on the record it makes from an examination that revealed the disease).</summary>
		yes = 1,

		/// <summary>2, the other code of the choice.</summary>
		no = 2,
	}
}
