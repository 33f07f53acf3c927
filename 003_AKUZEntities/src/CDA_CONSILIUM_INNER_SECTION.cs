namespace AKUZ.Entities
{
	using System;

	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Fields;

	// Этот файл генерируется. Изменения будут потеряны при следующей генерации.

	/// <summary>
	/// Описывает класс дочернего
	/// объекта "Внутренние секции консилиума"
	/// </summary>
	[Serializable]
	public class CDA_CONSILIUM_INNER_SECTION : AKUZDataObject
	{
		/// <summary>
		/// Base of the consilium inner sections, holding the section ID and the CdaSectionConsilium
		/// link. It overrides neither GetRequiredAttributes nor InternalValidate, so subclass calls
		/// to base reach AKUZDataObject unchanged.
		/// </summary>
		public const string aCdaConsiliumInnerSectionID = "CdaConsiliumInnerSectionID";
		public const string pCdaSectionConsilium = "CdaSectionConsilium";

		public const string ObjectDescription = "Внутренние секции консилиума";
		public const string _Entity = "AKUZ.CDA_CONSILIUM_INNER_SECTION";

		/// <summary>
		/// Конструктор
		/// "Внутренние секции консилиума"
		/// </summary>
		public CDA_CONSILIUM_INNER_SECTION() : base("AKUZ.CDA_CONSILIUM_INNER_SECTION")
		{
		}

		/// <summary>
		/// Конструктор наследника для дизайнера объектов
		/// </summary>
		/// <param name="DataName">Имя данных</param>
		protected CDA_CONSILIUM_INNER_SECTION(string DataName)	 : base(DataName)
		{
		}

		/// <summary>
		/// Служебный конструктор для кодогенерации
		/// </summary>
		protected CDA_CONSILIUM_INNER_SECTION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Параметры сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_CONSILIUM_INNER_SECTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Создания экземпляра объекта
		/// наследника с указанием дескриптора и квартиры.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Each subclass must override both KernelGetObject methods, as the derived classes do.
			// Otherwise the framework builds this base type instead.
			return new CDA_CONSILIUM_INNER_SECTION(od, apartment, pkValue);
		}

		/// <summary>
		/// Создания экземпляра объекта
		/// , используя новый дескриптор.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The new object keeps this instance's DataName, but its type is always this class.
			return new CDA_CONSILIUM_INNER_SECTION(this.DataName);
		}

		/// <summary>
		/// Возвращает атрибут "Cda
		/// consilium inner section ID"
		/// </summary>
		public GuidField CdaConsiliumInnerSectionID
		{
			get { return (GuidField) Fields[aCdaConsiliumInnerSectionID]; }
		}

		/// <summary>
		/// Возвращает или задает атрибут "Cda
		/// section consilium"
		/// </summary>
		public CDA_SECTION_CONSILIUM CdaSectionConsilium
		{
			get { return (CDA_SECTION_CONSILIUM) Fields[pCdaSectionConsilium].Value; }
			set{ Fields[pCdaSectionConsilium].Value = value; }
		}

		/// <summary>
		/// Создает экземпляр объекта
		/// с указанными параметрами.
		/// </summary>
		/// <param name="isNew">Новый объект или нет</param>
		/// <param name="apartment">Квартира</param>
		public static CDA_CONSILIUM_INNER_SECTION GetInstance(bool isNew = true, Apartment  apartment = null)
		{
			// With no apartment the static lookup is used. The cast throws if _Entity yields
			// another type.
			if( apartment == null )
				return (CDA_CONSILIUM_INNER_SECTION) GetInstance(_Entity, isNew );
			else
				return (CDA_CONSILIUM_INNER_SECTION) apartment.GetInstance(_Entity, isNew );
		}

		/// <summary>
		/// Создает экземпляр объекта
		/// по указанному первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		public static CDA_CONSILIUM_INNER_SECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if( apartment == null )
				return (CDA_CONSILIUM_INNER_SECTION) GetInstance(_Entity, primaryKey );
			else
				return (CDA_CONSILIUM_INNER_SECTION) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// These paths must keep the same text as the field keys above.
		/// </summary>
		public static readonly StepString siaCdaConsiliumInnerSectionID = new StepString("CdaConsiliumInnerSectionID");
		public static readonly StepString sipCdaSectionConsilium = new StepString("CdaSectionConsilium");

	}
}
