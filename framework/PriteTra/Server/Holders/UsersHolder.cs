using PriteTra.Common;
using PriteTra.Common.Holders;
using VCLib.Common;

namespace PriteTra.Server.Holders
{
	/// <summary>
	/// The framework's holder of the users known to the server; schemas put their own class behind its key. A schema's
	/// holder names the users' entity (storedEntity) and the attributes to load (GetRequiredAttributes); without an
	/// entity the holder keeps no users.
	/// </summary>
	public class UsersHolder : BaseObjectHolder<object, BaseObject>
	{
		public static readonly ComponentKey Key = new ComponentKey("PriteTra", "UsersHolder");

		public UsersHolder()
		{
			Description = "Users";
		}

		/// <summary>
		/// The linked entities the users' query reads apart, each as { entity name, link attribute of the user,
		/// condition keeping the rows some user links to }: a way to split the reading that gives the same objects as the
		/// plain query with GetRequiredAttributes, which is what this holder runs.
		/// </summary>
		protected object[][] NormalizedQueryData { get; set; }

		/// <summary>
		/// Users are kept by their primary key.
		/// </summary>
		protected override object GetHashKey(BaseObject obj)
		{
			return obj.PrimaryKey;
		}

		protected override QueryResult QueryData()
		{
			if (string.IsNullOrEmpty(storedEntity))
				return null;
			return base.QueryData();
		}
	}
}
