using System.Collections;

namespace PriteTra.Common
{
	/// <summary>
	/// A list of objects as a path's value gives it (a child list, calculated or stored: ChildList is one), seen as
	/// holding objects of T: RegistryAmbulanceCardForm goes through the patient's registrations as
	/// MixObjectArray&lt;REGISTRATION&gt;. A list of objects of any entity is one for every entity (T is contravariant).
	/// </summary>
	public interface MixObjectArray<in T> : IEnumerable where T : BaseObject
	{
	}
}
