using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using PriteTra.Common;

namespace PriteTra.UI.UserInterface
{
	/// <summary>
	/// The commands behind the items of a toolbar or menu built from a CommandCollection: the item (a
	/// ToolStripItem) -> its command. The click handler finds the command of the clicked item with
	/// dictionary[sender]; GetNames gives the names the main window registers for the form.
	/// </summary>
	public class CommandDictionary : Dictionary<Component, Command>
	{
		/// <summary>The names of the commands, each once.</summary>
		public string[] GetNames()
		{
			return Values.Where(c => c != null && !string.IsNullOrEmpty(c.Name)).Select(c => c.Name).Distinct().ToArray();
		}
	}
}
