using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;

namespace PriteTra.DataAccess
{
	/// <summary>
	/// Where objects are stored. The server sets a provider that reads and writes PostgreSQL through Npgsql; the
	/// client sets one that sends the calls to the server.
	/// </summary>
	public interface IDataProvider
	{
		/// <summary>
		/// Loads the given paths of a stored object into its fields (Field.Load, ObjectField.LoadKey,
		/// ChildList.Load), following links and child lists into the objects of the same apartment. With refetch
		/// false only the fields not read yet are loaded.
		/// </summary>
		void Fetch(BaseObject obj, PathsCollection paths, bool refetch);

		/// <summary>
		/// Writes in one transaction: inserts the new and updates the edited fields of saved (in the given order,
		/// parents first), deletes deleted (children first). The caller marks the objects stored afterwards.
		/// </summary>
		void Save(IList<BaseObject> saved, IList<BaseObject> deleted);

		/// <summary>
		/// Runs a query; the objects come in query.Apartment (or a new one) with the ReturnAttributes loaded.
		/// </summary>
		QueryResult Run(Query query);

		/// <summary>
		/// A new key of an entity whose key the database generates (IValueAttributeDescription.IsIdentity): the next
		/// value of the key column's identity.
		/// </summary>
		object NewKey(PriteTra.Description.IObjectDescription description);
	}
}
