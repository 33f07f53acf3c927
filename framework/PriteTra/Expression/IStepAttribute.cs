namespace PriteTra.Expression
{
	/// <summary>
	/// A step that names an attribute of an entity (the sia/sip/sic constants, StepString): a list of them gives the
	/// attributes a query returns (new PathsCollection(new List&lt;IStepAttribute&gt; { KKM_SETTINGS.siaHost, ... })).
	/// </summary>
	public interface IStepAttribute : ILexem
	{
		/// <summary>The attribute's name.</summary>
		string Name { get; }
	}
}
