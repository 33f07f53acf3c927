// Added (no file declares it): the kind of cancellation ApplyHospitalStandartForm writes on the links of a treatment
// template it replaces (HOSPITAL_STANDART_CANCEL.CancelType).
namespace AKUZ.Client
{
	/// <summary>Codes of HOSPITAL_STANDART_CANCEL.CancelType (HOSPITAL_STANDART_CANCEL._CancelType: 0..3).</summary>
	public enum HospitalStandartCancelType
	{
		/// <summary>
		/// A cancellation made by the user: 1, "Отменены", the code ListStandardForm writes when the user cancels a
		/// template's items and reads back as a cancelled template.
		/// </summary>
		Ручной = 1,
	}
}
