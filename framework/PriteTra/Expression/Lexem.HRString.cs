using PriteTra.Description;

namespace PriteTra.Expression
{
	/// <summary>
	/// The readable text of a condition for a message (RemoteLPUProcessHandler.12 names the condition of an object
	/// it did not find).
	/// </summary>
	public abstract partial class Lexem
	{
		/// <summary>
		/// The entity the condition is on (its name) and the condition in the human-readable XML form
		/// (XmlHRSerializer).
		/// </summary>
		public static string ToHRString(ILexem lexem, IObjectDescription description)
		{
			return description.Name + ": " + new XmlHRSerializer().WriteXml(lexem);
		}
	}
}
