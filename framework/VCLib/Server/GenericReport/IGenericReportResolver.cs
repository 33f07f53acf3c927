using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Reports;

namespace VCLib.Server.GenericReport
{
	/// <summary>
	/// The report a generator works for: the queried entity, the path from it to the generator's entity, the attributes
	/// and filter of the query, and the filling of a row from an object.
	/// </summary>
	public interface IGenericReportResolver
	{
		string EntityName { get; }

		ILexem GeneratorPath { get; }

		PathsCollection ReturnAttributes { get; }

		ILexem Filter { get; }

		/// <summary>
		/// Counts the object into the row.
		/// </summary>
		void ResolveRow(GenericReportRow row, BaseObject bo);
	}
}
