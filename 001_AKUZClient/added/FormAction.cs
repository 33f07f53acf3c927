// Added (no file of 001 declares it): the base of the actions that a form offers (SetCurrentDiagnosis,
// OutcomeOrTransferPatient, ...); each gives its Name and Icon as static properties of its own.
namespace AKUZ.Client
{
	/// <summary>An action offered on a form of the AKUZ client.</summary>
	public abstract class FormAction : MainAction
	{
	}
}
