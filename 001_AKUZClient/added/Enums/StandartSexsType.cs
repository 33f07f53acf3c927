// Added (no file declares it): the sexes of a treatment template (HOSPITAL_STANDART.StandartSexType) that
// ApplyHospitalStandartForm filters the templates by.
namespace AKUZ.Client
{
	/// <summary>Codes of HOSPITAL_STANDART.StandartSexType (HOSPITAL_STANDART._StandartSexType).</summary>
	public enum StandartSexsType
	{
		/// <summary>Мужской и женский (_StandartSexType._2); the caller names it so.</summary>
		ВСЕ_ВОЗРАСТА = 2,
	}
}
