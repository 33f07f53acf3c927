using System;

namespace PriteTra.UI
{
	/// <summary>
	/// Marks a form's Caption as fixed in code: the caption is the form's own and is not replaced from the
	/// object's description or the user's settings.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited = true)]
	public sealed class CodeCaptionAttribute : Attribute
	{
	}
}
