// Added (no file declares it): the place an entry was made from, as FindPaidAmbulanceCardForm writes it into
// ENTRY_AMBULANCE.EntryPlace.
namespace AKUZ.Client
{
	/// <summary>
	/// Codes of the place an entry was made from (the EntryPlace list 0..9 that ENTRY_HISTORY._EntryPlace and
	/// ENTRY_LOG2._EntryPlace carry under the same _N names, with ENTRY_LOG2's captions). A member's number is its code.
	/// </summary>
	public enum AKUZEntryPlace
	{
		/// <summary>Стойка регистрации (code 1).</summary>
		_1 = 1,

		/// <summary>Настройка модуля (code 7).</summary>
		_7 = 7
	}
}
