// Added (no file of 001 declares it): the base of the client's action classes (Open...Action, ...). Each action
// gives its Name, GroupName and Icon as static properties of its own.
namespace AKUZ.Client
{
	/// <summary>An action of the AKUZ client; the class's static Name, GroupName and Icon describe it.</summary>
	public abstract class ActionBase
	{
	}
}
