namespace AKUZ.Entities
{
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	
	/// <summary>
	/// Контекст обязательных атрибутов объекта АДС.Выписной эпикриз (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)
	/// </summary>
	public class CdaHospitalDischargeEpicrisisRenmezoContext : PriteTra.ValidationContext
		{
			
			#region .ctor

			/// <summary>
			/// Конструктор по умолчанию
			/// </summary>
			public CdaHospitalDischargeEpicrisisRenmezoContext() 
						: base()
			{}

			#endregion
		}
}
