using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// What each entry of a schedule request's Items holds (ItemsElementName, fer3N): a room id, a room OID or a specialist's SNILS.
	/// </summary>
	public enum ItemsChoiceType1
	{
		Room_Id,
		Room_OID,
		Specialist_SNILS
	}
}
