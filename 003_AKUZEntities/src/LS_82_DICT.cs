namespace AKUZ.Entities
{
    using System;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System.Runtime.Serialization;
    using System.Xml;

    #region Справочник ЛС для реестров (Крым)

    /// <summary>
    /// Medicine dictionary entry for region 82. LS_82_MOVEMENT_RESULT points at it through
    /// Ls82Dict. It holds an identifier string, a name and the D_B/D_E date pair.
    /// </summary>
    [Serializable()]
	/// <summary>
    /// Справочник ЛС для реестров (Крым)
    /// </summary>
    public class LS_82_DICT : AKUZDataObject
	{
        /// <summary>
        /// Поле "LS_ID"
        /// </summary>
        public const string aLS_ID = "LS_ID";

        /// <summary>
        /// Поле "LS_NAME"
        /// </summary>
        public const string aLS_NAME = "LS_NAME";

        /// <summary>
        /// Поле "D_B"
        /// </summary>
        public const string aD_B = "D_B";

        /// <summary>
        /// Поле "D_E"
        /// </summary>
        public const string aD_E = "D_E";

        #region Constructors
        /// <summary>
		/// Справочник ЛС для реестров (Крым)
		/// </summary>
		public const string ObjectDescription = "Справочник ЛС для реестров (Крым)";
		
		/// <summary>
		/// Справочник ЛС для реестров (Крым)
		/// </summary>
		public const string _Entity = "AKUZ.LS_82_DICT";
		
		/// <summary>
		/// Конструктор для нового объекта
		/// </summary>
		public LS_82_DICT() : 
				base("AKUZ.LS_82_DICT")
		{
		}
		
		/// <summary>
		///  Конструктор для указанного объекта
		/// </summary>
		/// <param name="DataName">Имя объекта в базе данных</param>
		protected LS_82_DICT(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор для существующего объекта с ключом
		/// </summary>
		/// <param name="od">Информация об объекте</param>
		/// <param name="apartment">Способ обработки объекта</param>
		/// <param name="pkValue">Значение ключа</param>
		protected LS_82_DICT(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od,apartment,pkValue)
		{
		}
		
		/// <summary>
		/// Конструктор сериализации.
		/// </summary>
		/// <param name="info">Информация.</param>
		/// <param name="context">Контекст передачи.</param>
		protected LS_82_DICT(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}

		/// <summary>
		/// Создание объекта с ключом, который определен заранее.
		/// </summary>
		/// <param name="od">Описание.</param>
		/// <param name="apartment">Оболочка.</param>
		/// <param name="pkValue">Значение.</param>
		/// <returns>Требуемый объект.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// This must construct LS_82_DICT, since GetInstance casts every object of _Entity to
			// this type.
			return new LS_82_DICT(od,apartment,pkValue);
		}

		/// <summary>
		/// Создание объекта безопасным от прерывания потока способом.
		/// </summary>
		/// <returns>Требуемый объект.</returns>
		protected override BaseObject KernelGetObject()
		{
			return new LS_82_DICT(this.DataName);
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// Поле "LS_ID"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public StringField LS_ID
		{
			// LS_ID is a StringField, not a GuidField like the ID fields of the movement-result
			// entities. Code that reads it must cast to StringField.
			get { return (StringField)(Fields[aLS_ID]); }
		}
		
		/// <summary>
		/// Поле "LS_NAME"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public StringField LS_NAME
		{
			get { return (StringField)(Fields[aLS_NAME]); }
		}
		
		/// <summary>
		/// Поле "D_B"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public DateTimeField D_B
		{
			// D_B and D_E are separate DateTimeFields, and nothing in this class checks that D_B
			// comes before D_E.
			get { return (DateTimeField)(Fields[aD_B]); }
		}
		
		/// <summary>
		/// Поле "D_E"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public DateTimeField D_E
		{
			get { return (DateTimeField)(Fields[aD_E]); }
		}
		#endregion
		#region Get_Instance
		/// <summary>
		/// Создает объект или возвращает уже существующий в апартаменте.
		/// </summary>
		/// <param name="isNew">Признак нового объекта.</param>
		/// <param name="apartment">Апартамент (необязательно).</param>
		/// <returns>Требуемый объект.</returns>
		public static new LS_82_DICT GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared BaseObject lookup, and a given apartment keeps the
			// object inside it. Because of the new modifier, calls must name LS_82_DICT to get
			// this entity.
			if (apartment == null)
			{
				return (LS_82_DICT)BaseObject.GetInstance(_Entity, isNew);
			}
			return (LS_82_DICT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает объект или возвращает уже существующий в апартаменте.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Апартамент (необязательно).</param>
		/// <returns>Требуемый объект.</returns>
		public static new LS_82_DICT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// For a lookup by key, a null result stays null after the cast, while an object of
			// another type throws InvalidCastException.
			if (apartment == null)
			{
				return (LS_82_DICT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (LS_82_DICT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

        #region Static Expressions
        /// <summary>
        /// Выражение "LS_ID"
        /// </summary>
        public static readonly StepString siaLS_ID = new StepString("LS_ID");
        /// <summary>
        /// Выражение "LS_NAME"
        /// </summary>
        public static readonly StepString siaLS_NAME = new StepString("LS_NAME");
        /// <summary>
        /// Выражение "D_B"
        /// </summary>
        public static readonly StepString siaD_B = new StepString("D_B");
        /// <summary>
        /// Выражение "D_E"
        /// </summary>
        public static readonly StepString siaD_E = new StepString("D_E");
        #endregion
    }
	#endregion
}
