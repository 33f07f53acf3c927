namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the branch (BRANCH) choice fields under their older names: BRANCH_TYPE for BRANCH.Category,
	/// LPU_TYPE for BRANCH.LpuType. The values equal BRANCH._Category and BRANCH._LpuType.
	/// </summary>
	public static class LPU_BRANCH
	{
		/// <summary>
		/// Branch category (BRANCH.Category).
		/// </summary>
		public enum BRANCH_TYPE
		{
			/// <summary>Вакцинация</summary>
			_1 = BRANCH._Category._1,
			/// <summary>Дентальная помощь</summary>
			_2 = BRANCH._Category._2,
			/// <summary>Кабинет узких специалистов</summary>
			_3 = BRANCH._Category._3,
			/// <summary>Лаборатория</summary>
			_4 = BRANCH._Category._4,
			/// <summary>Параклиника</summary>
			_5 = BRANCH._Category._5,
			/// <summary>Прием врачей городской поликлиники</summary>
			_6 = BRANCH._Category._6,
		}

		/// <summary>
		/// Kind of the branch's medical organization (BRANCH.LpuType).
		/// </summary>
		public enum LPU_TYPE
		{
			/// <summary>СМП</summary>
			_1 = BRANCH._LpuType._1,
			/// <summary>Травма</summary>
			_2 = BRANCH._LpuType._2,
			/// <summary>ЛПУ</summary>
			_3 = BRANCH._LpuType._3,
			/// <summary>Фельдшерский пункт</summary>
			_4 = BRANCH._LpuType._4,
		}
	}
}
