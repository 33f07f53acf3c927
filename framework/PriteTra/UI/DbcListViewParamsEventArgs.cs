using System;
using PriteTra.Expression;

namespace PriteTra.UI
{
	/// <summary>
	/// The list from which a link list (VCLibListView with ParentPath) is about to choose objects: an OnSelecting
	/// handler restricts it. PreferedFilter is the filter the list opens with (the user may change it),
	/// HiddenFilter one the user cannot see or change; Cancel stops the choice.
	/// </summary>
	public class DbcListViewParamsEventArgs : EventArgs
	{
		public DbcListViewParamsEventArgs(string entity)
		{
			Entity = entity;
		}

		/// <summary>The entity the objects are chosen from.</summary>
		public string Entity { get; private set; }

		public ICriterion PreferedFilter { get; set; }

		public ICriterion HiddenFilter { get; set; }

		public bool Cancel { get; set; }

		/// <summary>Several objects may be chosen at once (true unless the handler says otherwise).</summary>
		public bool MultiSelect { get; set; } = true;
	}
}
