// Added (no file of 001 declares it): the base of the actions on data forms (...DataFormAction).
namespace AKUZ.Client
{
	/// <summary>An action on a data form of the AKUZ client.</summary>
	public abstract class DataFormActionBase : MainAction
	{
	}
}
