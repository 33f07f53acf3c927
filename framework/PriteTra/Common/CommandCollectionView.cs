using System.Collections.ObjectModel;
using PriteTra;

namespace PriteTra.Common
{
	/// <summary>
	/// A CommandCollection seen as a Collection&lt;Command&gt; (the explicit conversion of CommandCollection): a
	/// command added to it is added to the collection (Add: menu and toolbar as the command says), a removed one
	/// is removed from it.
	/// </summary>
	public class CommandCollectionView : Collection<Command>
	{
		private readonly CommandCollection owner;

		public CommandCollectionView(CommandCollection owner)
		{
			this.owner = owner;
			foreach (var command in owner.GetCommands(CommandsRequestType.All))
				Items.Add(command);
		}

		protected override void InsertItem(int index, Command item)
		{
			base.InsertItem(index, item);
			owner.Add(item);
		}

		protected override void RemoveItem(int index)
		{
			var item = this[index];
			base.RemoveItem(index);
			if (item != null)
				owner.RemoveByName(item.Name);
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			owner.Clear();
		}
	}
}
