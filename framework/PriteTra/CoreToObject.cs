using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Expression;

namespace PriteTra
{
	/// <summary>
	/// Base of the generated data-access cores of an entity class (X_core): typed lookups of the objects of T in
	/// one apartment. The derived core tells how an object of T is made (CreateObject), which also gives the
	/// entity.
	/// </summary>
	[Serializable]
	public abstract class CoreToObject<T> where T : BaseObject
	{
		protected readonly Apartment apartment;
		[NonSerialized]
		private string entityName;

		protected CoreToObject(Apartment apartment)
		{
			this.apartment = apartment ?? new Apartment();
		}

		public Apartment Apartment
		{
			get { return apartment; }
		}

		/// <summary>
		/// An object of T in the core's apartment.
		/// </summary>
		protected abstract T CreateObject();

		protected string EntityName
		{
			get
			{
				if (entityName == null)
					entityName = CreateObject().DataName;
				return entityName;
			}
		}

		/// <summary>
		/// The stored objects that meet the filter (all when it is null), with their value attributes, in the
		/// order of their keys.
		/// </summary>
		protected IList<T> KernelExecute(PropFilter filter)
		{
			var query = new Query(EntityName, filter == null ? null : filter.ToCriterion()) { Apartment = apartment };
			query.ReturnAttributes.Add(Step.All);
			return query.Run().Cast<T>().OrderBy(o => o.PrimaryKey == null ? string.Empty : o.PrimaryKey.ToString(), StringComparer.Ordinal).ToList();
		}

		/// <summary>
		/// The stored object with the key, fetched.
		/// </summary>
		protected T KernelExecPk(object pk)
		{
			var obj = (T)apartment.GetInstance(EntityName, pk);
			obj.Fetch();
			return obj;
		}

		/// <summary>
		/// The last of KernelExecute; null when none meets the filter.
		/// </summary>
		protected T KernelExecLast(PropFilter filter)
		{
			return KernelExecute(filter).LastOrDefault();
		}

		protected T KernelExecLastOrNew(PropFilter filter)
		{
			return KernelExecLast(filter) ?? KernelExecNew();
		}

		/// <summary>
		/// A new object of T in the apartment.
		/// </summary>
		protected T KernelExecNew()
		{
			return (T)apartment.GetInstance(EntityName, true);
		}

		/// <summary>
		/// The objects of T in the apartment that are new or changed.
		/// </summary>
		protected IEnumerable<T> KernelExecChanged()
		{
			return apartment.Objects.OfType<T>().Where(o => o.IsModified()).ToList();
		}
	}
}
