using System.Data;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Common
{
	/// <summary>
	/// A RefreshImport for a source that repeats a key on several rows (e.g. one row per post of a user): the first
	/// row of a key sets the object, the later ones are skipped.
	/// </summary>
	public class CustomRefreshImport<TKey, T> : RefreshImport<TKey, T> where T : BaseObject
	{
		public CustomRefreshImport(DataTable table, LinkItem key)
			: base(table, key)
		{ }

		public CustomRefreshImport(DataTable table, LinkItem key, Apartment apartment, IObjectDescription description)
			: base(table, key, apartment, description)
		{ }

		protected override bool SkipsRepeatedKeys
		{
			get { return true; }
		}
	}
}
