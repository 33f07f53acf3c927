namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;

	// Этот файл генерируется. Изменения будут потеряны при следующей генерации.

	/// <summary>
	/// Описывает класс дочернего
	/// объекта "Диагноз"
	/// </summary>
	[Serializable]
	public class CDA_CONSILIUM_DGN : CDA_CONSILIUM_INNER_SECTION
	{
		/// <summary>
		/// Field keys, and each must equal its StepString below. EhrRusApke6ar2v5 is neither
		/// required nor checked in this class.
		/// </summary>
		public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
		public const string cCdaDgnNosologicalUnits = "CdaDgnNosologicalUnits";

		public const string ObjectDescription = "Диагноз";
		public const string _Entity = "AKUZ.CDA_CONSILIUM_DGN";

		/// <summary>
		/// Конструктор
		/// "Диагноз"
		/// </summary>
		public CDA_CONSILIUM_DGN() : base("AKUZ.CDA_CONSILIUM_DGN")
		{
		}

		/// <summary>
		/// Конструктор наследника для дизайнера объектов
		/// </summary>
		/// <param name="DataName">Имя данных</param>
		protected CDA_CONSILIUM_DGN(string DataName)	 : base(DataName)
		{
		}

		/// <summary>
		/// Служебный конструктор для кодогенерации
		/// </summary>
		protected CDA_CONSILIUM_DGN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Параметры сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_CONSILIUM_DGN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Создания экземпляра объекта
		/// наследника с указанием дескриптора и квартиры.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// These overrides make the framework build this class rather than its parent, so a
			// subclass that omits them gets instances of this type.
			return new CDA_CONSILIUM_DGN(od, apartment, pkValue);
		}

		/// <summary>
		/// Создания экземпляра объекта
		/// , используя новый дескриптор.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_CONSILIUM_DGN(this.DataName);
		}

		/// <summary>
		/// Возвращает или задает атрибут "Ehr
		/// rus apke6ar2v5"
		/// </summary>
		public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
		{
			get { return (EHR.Entities.EHR_RUS_APKE6AR2V5) Fields[pEhrRusApke6ar2v5].Value; }
			set{ Fields[pEhrRusApke6ar2v5].Value = value; }
		}

		/// <summary>
		/// Возвращает дочерние связи от объекта 
		/// "Диагноз" на объекты
		/// "Единица нозологического учета"
		/// </summary>
		public ChildList CdaDgnNosologicalUnits
		{
			// Validation reads Count of this list, and its items are validated through the path in
			// InternalValidate.
			get { return (ChildList) Fields[cCdaDgnNosologicalUnits]; }
		}

		/// <summary>
		/// Создает экземпляр объекта
		/// с указанными параметрами.
		/// </summary>
		/// <param name="isNew">Новый объект или нет</param>
		/// <param name="apartment">Квартира</param>
		public static CDA_CONSILIUM_DGN GetInstance(bool isNew = true, Apartment  apartment = null)
		{
			if( apartment == null )
				return (CDA_CONSILIUM_DGN) GetInstance(_Entity, isNew );
			else
				return (CDA_CONSILIUM_DGN) apartment.GetInstance(_Entity, isNew );
		}

		/// <summary>
		/// Создает экземпляр объекта
		/// по указанному первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		public static CDA_CONSILIUM_DGN GetInstance(object primaryKey, Apartment apartment = null)
		{
			if( apartment == null )
				return (CDA_CONSILIUM_DGN) GetInstance(_Entity, primaryKey );
			else
				return (CDA_CONSILIUM_DGN) apartment.GetInstance(_Entity, primaryKey);
		}

		public static readonly StepString sipEhrRusApke6ar2v5 = new StepString("EhrRusApke6ar2v5");
		public static readonly StepString sicCdaDgnNosologicalUnits = new StepString("CdaDgnNosologicalUnits");

		/// <summary>
		/// Возвращает требуемые атрибуты для обращения к объекту
		/// в режиме, указанном в параметре.
		/// </summary>
		/// <param name="context">Контекст, в котором получается список требуемых атрибутов.</param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection retVal = base.GetRequiredAttributes(context);

			if( context is ValidationContext )
			{
				// Each nosological unit is loaded with the required attributes of its own entity
				// before the nested validation reads them.
				retVal.GetCollection(sicCdaDgnNosologicalUnits).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DGN_NOSOLOGICAL_UNIT", context));
			}

			return retVal;
		}

		/// <summary>
		/// Реализует внутреннюю проверку.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection retVal = base.InternalValidate(context);

			// At least one nosological unit is required. An empty list gives one "required field"
			// error and skips nested validation, while a non-empty list is passed to
			// base.Validate, which adds its errors into retVal.
			if( CdaDgnNosologicalUnits.Count == 0 )
				retVal[this, sicCdaDgnNosologicalUnits] = "Обязательное поле";
			else
				base.Validate(context, sicCdaDgnNosologicalUnits, retVal);

			return retVal;
		}

	}
}
