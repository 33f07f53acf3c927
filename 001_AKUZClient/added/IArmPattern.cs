// Added (no file of 001 declares it): a pattern (tab) of a workplace window (MainPattern).
namespace AKUZ.Client
{
	/// <summary>A pattern of a workplace window, known by its name.</summary>
	public interface IArmPattern
	{
		string Name { get; set; }
	}
}
