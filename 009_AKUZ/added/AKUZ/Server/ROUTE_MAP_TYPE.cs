using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// The route maps of an examination type (EXAMINATION_TYPE.RouteMapType) that MDC2Holder fills: the code of each is
	/// its entity's DescriptionIndex, as MDCHolder compares them.
	/// </summary>
	public enum ROUTE_MAP_TYPE
	{
		ROUTE_MAP_980 = ROUTE_MAP.DescriptionIndex,
		ROUTE_MAP_SCHOOL = UNDERAGE_EXAMINATION.DescriptionIndex,
		ROUTE_MAP_F131U = AKUZ.Entities.ROUTE_MAP_F131U.DescriptionIndex,
		ROUTE_MAP_SPORT = AKUZ.Entities.ROUTE_MAP_SPORT.DescriptionIndex,
		ROUTE_MAP_F131U_V2 = AKUZ.Entities.ROUTE_MAP_F131U_V2.DescriptionIndex,
		ROUTE_MAP_REABILITATION = AKUZ.Entities.ROUTE_MAP_REABILITATION.DescriptionIndex
	}
}
