namespace AKUZ.Entities
{
	using System;

	/// <summary>
	/// Льготы
	/// </summary>
	[Serializable]
	public class CDA_SECTION_BENEFITS_CHILD_SAN_CARD : AKUZ.Entities.CDA_SECTION_BENEFITS_SANATORY_CARD
	{
		/// <summary>
		/// CdaDocChildSanatoryCard - Р Документ карта ребенка, отправленного на лечение
		/// R_DKRLN
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaDocChildSanatoryCard = new PriteTra.Expression.StepString("CdaDocChildSanatoryCard");
		/// <summary>
		/// Link to the child's sanatorium card, added on top of what the base class holds. This
		/// class adds no validation of its own, so only the base rules apply.
		/// </summary>
		public const string pCdaDocChildSanatoryCard = "CdaDocChildSanatoryCard";

		/// <summary>
		/// Описание объекта CDA_SECTION_BENEFITS_CHILD_SAN_CARD
		/// </summary>
		public const string ObjectDescription = "Льготы";

		/// <summary>
		/// Системное имя объекта CDA_SECTION_BENEFITS_CHILD_SAN_CARD
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_BENEFITS_CHILD_SAN_CARD";

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_SECTION_BENEFITS_CHILD_SAN_CARD() : 
				base("AKUZ.CDA_SECTION_BENEFITS_CHILD_SAN_CARD")
		{
		}
		
		/// <summary>
		/// Конструктор класса с указанием имени объекта бизнес-логики
		/// </summary>
		protected CDA_SECTION_BENEFITS_CHILD_SAN_CARD(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор класса для создания в памяти объекта по значениям строки из БД
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Объект инфраструктуры, в котором поддерживается работа объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		protected CDA_SECTION_BENEFITS_CHILD_SAN_CARD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Вспомогательный конструктор для создания в памяти объекта по значениям строки из БД
		/// </summary>
		protected CDA_SECTION_BENEFITS_CHILD_SAN_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Создает экземпляр объекта CDA_SECTION_BENEFITS_CHILD_SAN_CARD
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Объект инфраструктуры, в котором поддерживается работа объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			// Overridden again so the framework creates this subclass rather than the base type
			// from a stored row.
			return new CDA_SECTION_BENEFITS_CHILD_SAN_CARD(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_BENEFITS_CHILD_SAN_CARD(this.DataName);
		}

		/// <summary>
		/// <para>CdaDocChildSanatoryCard - Р Документ карта ребенка, отправленного на лечение</para>
		/// <para>R_DKRLN</para>
		/// </summary>
		public AKUZ.Entities.CDA_DOC_CHILD_SANATORY_CARD CdaDocChildSanatoryCard
		{
			get
			{
				// Returns null when no card is linked. A value of another type makes the cast
				// throw.
				return (AKUZ.Entities.CDA_DOC_CHILD_SANATORY_CARD)Fields[pCdaDocChildSanatoryCard].Value;
			}
			set
			{
				Fields[pCdaDocChildSanatoryCard].Value = value;
			}
		}

		/// <summary>
		/// Uses this class's _Entity, which hides the base constant, so the object is requested
		/// under this subclass's name. The cast fails if that name yields another type.
		/// </summary>
		public static new CDA_SECTION_BENEFITS_CHILD_SAN_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
		{
			if(apartment == null)
				return (CDA_SECTION_BENEFITS_CHILD_SAN_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_BENEFITS_CHILD_SAN_CARD)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key under this subclass's entity name, through the apartment when one
		/// is given.
		/// </summary>
		public static new CDA_SECTION_BENEFITS_CHILD_SAN_CARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			if(apartment == null)
				return (CDA_SECTION_BENEFITS_CHILD_SAN_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_BENEFITS_CHILD_SAN_CARD)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
