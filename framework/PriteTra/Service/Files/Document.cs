using PriteTra.Expression;

namespace PriteTra.Service.Files
{
	/// <summary>
	/// A document the file service keeps: the steps that lists of documents fetch.
	/// </summary>
	public static class Document
	{
		/// <summary>The display name of the object (Step.SSDisplayName).</summary>
		public static readonly StepString SSDisplayName = Step.SSDisplayName;
	}
}
