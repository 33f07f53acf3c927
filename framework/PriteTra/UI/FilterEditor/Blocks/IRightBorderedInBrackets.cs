namespace PriteTra.UI.FilterEditor.Blocks
{
	/// <summary>
	/// A block drawn with a border on its right when it stands inside another block (in the brackets of a function's
	/// argument), so that it reads as one framed value there (ParameterBlock draws it).
	/// </summary>
	public interface IRightBorderedInBrackets
	{
	}
}
