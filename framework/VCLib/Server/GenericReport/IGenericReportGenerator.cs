using System.Collections;
using System.Collections.Generic;
using PriteTra.Expression;

namespace VCLib.Server.GenericReport
{
	/// <summary>
	/// A generator of a grouped report: it runs the resolver's query over its entity and puts the objects into rows.
	/// </summary>
	public interface IGenericReportGenerator
	{
		/// <summary>
		/// The entity whose objects the generator groups.
		/// </summary>
		string GetEntityName();

		/// <summary>
		/// The rows of the report (GenericReportRow); uco_table holds the values of the user query operands by their text.
		/// </summary>
		IList Generate(IGenericReportResolver grr, Dictionary<string, ILexem> uco_table);

		/// <summary>
		/// The user query operands the generator asks for; null when none.
		/// </summary>
		IList GetParameters();
	}
}
