using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// EXAMINATION_BASE's step from a link to one of its bases (an event) to this entity: path(..., EXAMINATION_BASE.Alias,
	/// an attribute of the examination), as SPORT_EXAMINATION_BASE.Alias (RouteMapSportForm reads the age through it).
	/// </summary>
	public partial class EXAMINATION_BASE
	{
		public static readonly StepAs Alias = new StepAs(_Entity);
	}
}
