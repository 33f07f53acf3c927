using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Entity wrapper that links a preset filter to an entity type. Properties look up Fields by
	/// the constants above, which must match the StepStrings below and the metadata field names.
	/// </summary>
	[Serializable]
	public class PRESET_FILTER_LINK_ENTITY: AKUZDataObject
	{
		#region Метаданные
		
		/// <summary>Имя поля "PresetFilterLinkEntityID"</summary>/// <summary>Метаданное для интерфейса к таблице связывающей предустановленный фильтр и сущность</summary>
		public const string aPresetFilterLinkEntityID = "PresetFilterLinkEntityID";
		/// <summary>Имя поля "Lexem"</summary>/// <summary>Лексема, отчевечающая за позицию(между), мету данных</summary>
		public const string aLexem = "Lexem";
		/// <summary>Имя поля "EntityName"</summary>/// <summary>Сущность, привязка к которой осуществляется. Мета данные.</summary>
		public const string pEntityName = "EntityName";
		/// <summary>Имя поля "PresetFilter"</summary>/// <summary>Предустановленный фильтр. Мета данные.</summary>
		public const string pPresetFilter = "PresetFilter";
		/// <summary>Описание объекта (для интерфейса пользователя)</summary>
		public const string ObjectDescription = "Связка предустановленного фильтра и сущности";
		/// <summary>Идентификатор типа объекта</summary>
		public const string _Entity = "AKUZ.PRESET_FILTER_LINK_ENTITY";
		#endregion
		/// <summary>Конструктор объекта</summary>
		public  PRESET_FILTER_LINK_ENTITY():base("AKUZ.PRESET_FILTER_LINK_ENTITY")
		{
		}
		/// <summary>
		/// KernelGetObject() uses this to create an instance under the current DataName rather than
		/// the default type name.
		/// </summary>
		protected PRESET_FILTER_LINK_ENTITY(string DataName): base(DataName) { }
		
		/// <summary>Конструктор для приложения интеграции(с указанными квартирой и PK)</summary>
		protected PRESET_FILTER_LINK_ENTITY(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }
		/// <summary>Конструктор для создания через сериализацию</summary>
		protected PRESET_FILTER_LINK_ENTITY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning the concrete type lets objects made through the base pass the casts in
			// GetInstance.
			return new PRESET_FILTER_LINK_ENTITY(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new PRESET_FILTER_LINK_ENTITY(DataName);
		}
		#region Описание полей сущности
		/// <summary>Поле для доступа к данным "PresetFilterLinkEntityID"</summary>
		/// <summary>Метаданное для интерфейса к таблице связывающей предустановленный фильтр и сущность</summary>
		public GuidField PresetFilterLinkEntityID
		{
			get { return (GuidField)Fields[aPresetFilterLinkEntityID]; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Сущность, к которой осуществляется привязка"</summary>
		/// <summary>Сущность, привязка к которой осуществляется</summary>
		public VCLib.Entities.ENTITIES EntityName
		{
			// Despite its name, EntityName holds a VCLib.Entities.ENTITIES object, not a string.
			// An unset reference reads as null.
			get { return (VCLib.Entities.ENTITIES)Fields[pEntityName].Value; }
			set {  Fields[pEntityName].Value = value; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Предустановленный фильтр"</summary>
		/// <summary>Предустановленный фильтр</summary>
		public PRESET_FILTER PresetFilter
		{
			get { return (PRESET_FILTER)Fields[pPresetFilter].Value; }
			set {  Fields[pPresetFilter].Value = value; }
		}

		/// <summary>Поле для доступа к данным "Лексема, отчевечающая за позицию(между)"</summary>
		/// <summary>Лексема, отчевечающая за позицию(между), мету данных</summary>
		public StringField Lexem
		{
			// This class sets no default or allowed values for this string.
			get { return (StringField)Fields[aLexem]; }
		}

		/// <summary>Функция получения/создания объекта сущноcти</summary>
		/// <param name="isNew">Флаг creation object (false - только GetObject even if not found, true - GetObject if found else Request)</param>
		/// <param name="apartment">Apartment, из которой нужно получить объект сущности</param>
		/// <returns>Объект сущности</returns>
		public static PRESET_FILTER_LINK_ENTITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments resolves here with isNew = true. A null apartment
			// uses the inherited static lookup.
			return (apartment != null ? (PRESET_FILTER_LINK_ENTITY)apartment.GetInstance(_Entity, isNew) : (PRESET_FILTER_LINK_ENTITY)GetInstance(_Entity, isNew));
		}
		
		/// <summary>Функция получения объекта сущноcти</summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Apartment, из которой нужно получить объект сущности</param>
		/// <returns>Объект сущности</returns>
		public static PRESET_FILTER_LINK_ENTITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument never reaches this overload. A result of another type throws
			// InvalidCastException.
			return (apartment != null ? (PRESET_FILTER_LINK_ENTITY)apartment.GetInstance(_Entity, primaryKey) : (PRESET_FILTER_LINK_ENTITY)GetInstance(_Entity, primaryKey));
		}
		#endregion Описание полей сущности
		
		#region Имена полей для выражений
		/// <summary>
		/// These literals duplicate the constants, so both must be renamed together.
		/// </summary>
		public static readonly StepString siaPresetFilterLinkEntityID = new StepString("PresetFilterLinkEntityID");
		public static readonly StepString siaLexem = new StepString("Lexem");
		public static readonly StepString sipEntityName = new StepString("EntityName");
		public static readonly StepString sipPresetFilter = new StepString("PresetFilter");
		#endregion Имена полей для выражений
		
	}

}
