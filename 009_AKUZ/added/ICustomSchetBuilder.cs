using PriteTra.Common;

namespace AKUZ.Server
{
	/// <summary>
	/// An invoice builder that makes its records itself: SchetReestrBuilder takes the record's key from GetZapId and
	/// leaves the filling of the record and the case to the builder, with none of its own checks.
	/// </summary>
	interface ICustomSchetBuilder : ISchetBuilder
	{
		object GetZapId(BaseObject bo);
	}
}
