using PriteTra.Common;

namespace PriteTra.Expression
{
	/// <summary>
	/// Runs queries into one apartment (Query.Apartment), so that the objects of several queries live together.
	/// </summary>
	public class QueryProcessor
	{
		private QueryProcessor(Apartment apartment)
		{
			Apartment = apartment ?? new Apartment();
		}

		/// <summary>The processor for the apartment; a new apartment when null.</summary>
		public static QueryProcessor Create(Apartment apartment)
		{
			return new QueryProcessor(apartment);
		}

		/// <summary>The apartment the queries put their objects in.</summary>
		public Apartment Apartment { get; }

		/// <summary>Runs the query into the processor's apartment.</summary>
		public QueryResult Run(Query query)
		{
			query.Apartment = Apartment;
			return query.Run();
		}
	}
}
