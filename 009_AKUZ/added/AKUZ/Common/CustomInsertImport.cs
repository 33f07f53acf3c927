using System.Data;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Common
{
	/// <summary>
	/// An import that only adds objects: a row whose key is stored already leaves that object as it is, a new key
	/// makes an object from its first row (later rows of the key are skipped).
	/// </summary>
	public class CustomInsertImport<TKey, T> : RefreshImport<TKey, T> where T : BaseObject
	{
		public CustomInsertImport(DataTable table, LinkItem key)
			: base(table, key)
		{ }

		public CustomInsertImport(DataTable table, LinkItem key, Apartment apartment, IObjectDescription description)
			: base(table, key, apartment, description)
		{ }

		protected override bool UpdatesStored
		{
			get { return false; }
		}

		protected override bool SkipsRepeatedKeys
		{
			get { return true; }
		}
	}
}
