// Added (no file declares it): the age categories of a treatment template (HOSPITAL_STANDART.StandartAgeCategory)
// that ApplyHospitalStandartForm filters the templates by.
namespace AKUZ.Client
{
	/// <summary>Codes of HOSPITAL_STANDART.StandartAgeCategory (HOSPITAL_STANDART._StandartAgeCategory).</summary>
	public enum StandartAgeCategoryType
	{
		/// <summary>Взрослый (_StandartAgeCategory._0).</summary>
		ВЗРОСЛЫЕ = 0,

		/// <summary>Ребенок (_StandartAgeCategory._1).</summary>
		ДЕТИ = 1,

		/// <summary>Взрослый и ребенок (_StandartAgeCategory._2).</summary>
		ВСЕ_ВОЗРАСТА = 2,
	}
}
