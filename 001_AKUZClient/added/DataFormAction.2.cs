// Added: the members of the data-form actions (...DataFormAction) that src/DataFormAction.cs does not hold; the actions
// were shipped deriving from DataFormActionBase, another spelling of DataFormAction.
using System;

namespace AKUZ.Client
{
	public partial class DataFormAction
	{
		/// <summary>The messages of the last business-rules check (BreEngine).</summary>
		protected string _messageProtocol;

		/// <summary>The name of the action, as MainAction gives it.</summary>
		protected static string GetFromType(Type type)
		{
			return MainAction.GetFromType(type);
		}

		/// <summary>The group of the action, as MainAction gives it.</summary>
		protected static string GetFromGroupAttribute(Type type)
		{
			return MainAction.GetFromGroupAttribute(type);
		}
	}
}
