using System;

namespace PriteTra.Expression
{
	/// <summary>
	/// A code of a choice attribute (ch) as a constant: the code with the entity and attribute whose list it
	/// belongs to (for the caption a filter shows). It compares as the constant code.
	/// </summary>
	[Serializable]
	public class ChoiceOperand : ConstOperand
	{
		public ChoiceOperand(object code, string entityName, string attributeName)
			: base(code)
		{
			EntityName = entityName;
			AttributeName = attributeName;
		}

		public string EntityName { get; private set; }

		public string AttributeName { get; private set; }
	}
}
