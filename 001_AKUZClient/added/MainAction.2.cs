// Added: the members of the client's actions (Open...Action, ...) that src/MainAction.cs does not hold; the actions
// were shipped deriving from ActionBase, another spelling of MainAction. Each action gives its Name, GroupName and Icon
// as static properties of its own.
using System;
using System.ComponentModel;
using System.Reflection;

namespace AKUZ.Client
{
	/// <summary>An action of the AKUZ client; the class's static Name, GroupName and Icon describe it.</summary>
	public abstract partial class MainAction
	{
		private readonly ActionUser user = new ActionUser();

		/// <summary>The messages of the last business-rules check (BreEngine).</summary>
		protected string _messageProtocol;

		/// <summary>The treatment event the action works on; null when the action runs without one.</summary>
		protected ActionEventInstance EventInstance { get; set; }

		/// <summary>The user the action runs for.</summary>
		protected ActionUser User
		{
			get { return user; }
		}

		protected GlobalSettings GetGlobalSettings()
		{
			return new GlobalSettings();
		}

		/// <summary>The name of the action: the DisplayName of its class, else the class's name.</summary>
		protected internal static string GetFromType(Type type)
		{
			var attribute = type.GetCustomAttribute<DisplayNameAttribute>();
			return attribute != null ? attribute.DisplayName : type.Name;
		}

		/// <summary>The group of the action: the Category of its class, null when it has none.</summary>
		protected internal static string GetFromGroupAttribute(Type type)
		{
			var attribute = type.GetCustomAttribute<CategoryAttribute>();
			return attribute != null ? attribute.Category : null;
		}
	}
}
