using System;
using System.Collections;
using PriteTra.Common;
using PriteTra.DataAccess;

namespace PriteTra.Expression
{
	/// <summary>
	/// A selection of objects of one entity: a condition tree, the attributes to return, order, Top and Offset.
	/// Run hands it to the data provider, which makes parameterised SQL of it.
	/// </summary>
	[Serializable]
	public partial class Query : QueryBase
	{
		/// <summary>
		/// A query whose EntityName is set afterwards.
		/// </summary>
		public Query()
			: this(null, null)
		{
		}

		public Query(string entityName)
			: this(entityName, null)
		{
		}

		public Query(string entityName, ILexem condition)
		{
			EntityName = entityName;
			Condition = condition;
			ReturnAttributes = new PathsCollection();
			OrderBy = new LexemList();
		}

		public string EntityName { get; set; }

		/// <summary>
		/// The condition the objects meet: a criterion (Criterion, Criteria ...); callers also give it as the lexem
		/// that an entity keeps (WARRANTY_PROGRAM_GROUP.Condition).
		/// </summary>
		public ILexem Condition { get; set; }

		/// <summary>
		/// The condition as a list that all have to be met, to add to (query.Criteria.Add(...)): the Condition when it is
		/// such a list, else a new list holding the Condition so far, which becomes the Condition.
		/// </summary>
		public Criteria Criteria
		{
			get
			{
				var criteria = Condition as Criteria;
				if (criteria == null || criteria.Type != ConditionType.And)
				{
					criteria = new Criteria();
					if (Condition != null)
						criteria.Add(Condition);
					Condition = criteria;
				}
				return criteria;
			}
		}

		public PathsCollection ReturnAttributes { get; set; }

		/// <summary>
		/// Sort keys (paths or steps), ascending unless marked in OrderByDescending (same index).
		/// </summary>
		public LexemList OrderBy { get; set; }

		/// <summary>
		/// Flags (bool) of OrderBy by index: true sorts that key descending.
		/// </summary>
		public ArrayList OrderByDescending { get; set; }

		/// <summary>
		/// Adds a sort key (a step is a path of one step), descending when told.
		/// </summary>
		public void AddLexemToOrderBy(ILexem lexem, bool descending = false)
		{
			var flags = new ArrayList();
			for (var i = 0; i < OrderBy.Count; i++)
				flags.Add(OrderByDescending != null && i < OrderByDescending.Count && OrderByDescending[i] as bool? == true);
			flags.Add(descending);
			OrderBy.Add(lexem as Path ?? new Path(lexem));
			OrderByDescending = flags;
		}

		/// <summary>
		/// At most this many objects; 0 is no limit.
		/// </summary>
		public int Top { get; set; }

		/// <summary>
		/// The caller allows the result to come from a cache of earlier runs (reference books that rarely change).
		/// A permission, not a demand: the data providers here read the database on every run.
		/// </summary>
		public bool Cacheable { get; set; }

		public int Offset { get; set; }

		/// <summary>
		/// Whether the provider may read through a temporary table; the objects returned are the same either way.
		/// </summary>
		public bool TempTableMode { get; set; }

		/// <summary>
		/// The isolation level of the reading transaction (ReadUncommitted for reads that must not wait for
		/// writers); Unspecified leaves the provider's default.
		/// </summary>
		public System.Data.IsolationLevel IsolationLevel { get; set; } = System.Data.IsolationLevel.Unspecified;

		/// <summary>
		/// The apartment the objects are put in; a new one when null. It stays where the query is made: a query sent to
		/// the server (a link read while its owner is serialized) does not carry the apartment that holds that owner.
		/// </summary>
		[field: NonSerialized]
		public Apartment Apartment { get; set; }

		/// <summary>
		/// Runs the query; system steps in ReturnAttributes (Step.All, SSDisplayName, CurrentObject) are first
		/// replaced by the attributes they stand for.
		/// </summary>
		public QueryResult Run()
		{
			ReturnAttributes = PathsCollection.Expand(BaseObject.GetObjectDescription(EntityName), ReturnAttributes);
			return DataProvider.Current.Run(this);
		}

		/// <summary>
		/// Runs the query; with refetch the objects that were already in the query's Apartment get the stored values
		/// of the ReturnAttributes again (read or edited fields too), so the result shows what is stored.
		/// </summary>
		public QueryResult Run(bool refetch)
		{
			var result = Run();
			if (refetch && Apartment != null)
			{
				foreach (var obj in result)
					DataProvider.Current.Fetch(obj, ReturnAttributes, true);
			}
			return result;
		}
	}
}
