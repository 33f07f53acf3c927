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

    #region Сведения о ЛС для реестра стационара (Татарстан)

    /// <summary>
    /// Medicine line of a hospital stay register for region 116. It links a goods record (LS) to a
    /// MovementResult and adds dose, price and the FIN choice. It is serializable through the
    /// protected (SerializationInfo, StreamingContext) constructor.
    /// </summary>
    [Serializable()]
	/// <summary>
    /// Сведения о ЛС для реестра стационара (Татарстан)
    /// </summary>
    public class LS_116_MOVEMENT_RESULT : AKUZDataObject
	{
        /// <summary>
        /// Поле "Ls116MovementResultID"
        /// </summary>
        public const string aLs116MovementResultID = "Ls116MovementResultID";

        /// <summary>
        /// Поле "DOZA"
        /// </summary>
        public const string aDOZA = "DOZA";

        /// <summary>
        /// Поле "PRICE"
        /// </summary>
        public const string aPRICE = "PRICE";

        /// <summary>
        /// Поле "FIN"
        /// </summary>
        public const string chFIN = "FIN";

        /// <summary>
        /// Поле "LS"
        /// </summary>
        public const string pLS = "LS";

        /// <summary>
        /// Поле "MovementResult"
        /// </summary>
        public const string pMovementResult = "MovementResult";

        #region Constructors
        /// <summary>
		/// Сведения о ЛС для реестра стационара (Татарстан)
		/// </summary>
		public const string ObjectDescription = "Сведения о ЛС для реестра стационара (Татарстан)";
		
		/// <summary>
		/// Сведения о ЛС для реестра стационара (Татарстан)
		/// </summary>
		public const string _Entity = "AKUZ.LS_116_MOVEMENT_RESULT";
		
		/// <summary>
		/// Конструктор для нового объекта
		/// </summary>
		public LS_116_MOVEMENT_RESULT() : 
				base("AKUZ.LS_116_MOVEMENT_RESULT")
		{
		}
		
		/// <summary>
		///  Конструктор для указанного объекта
		/// </summary>
		/// <param name="DataName">Имя объекта в базе данных</param>
		protected LS_116_MOVEMENT_RESULT(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор для существующего объекта с ключом
		/// </summary>
		/// <param name="od">Информация об объекте</param>
		/// <param name="apartment">Способ обработки объекта</param>
		/// <param name="pkValue">Значение ключа</param>
		protected LS_116_MOVEMENT_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od,apartment,pkValue)
		{
		}
		
		/// <summary>
		/// Конструктор сериализации.
		/// </summary>
		/// <param name="info">Информация.</param>
		/// <param name="context">Контекст передачи.</param>
		protected LS_116_MOVEMENT_RESULT(SerializationInfo info, StreamingContext context) :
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
			// This must construct LS_116_MOVEMENT_RESULT, since GetInstance casts every object of
			// _Entity to this type.
			return new LS_116_MOVEMENT_RESULT(od,apartment,pkValue);
		}

		/// <summary>
		/// Создание объекта безопасным от прерывания потока способом.
		/// </summary>
		/// <returns>Требуемый объект.</returns>
		protected override BaseObject KernelGetObject()
		{
			return new LS_116_MOVEMENT_RESULT(this.DataName);
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// Поле "Ls116MovementResultID"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public GuidField Ls116MovementResultID
		{
			get { return (GuidField)(Fields[aLs116MovementResultID]); }
		}
		
		/// <summary>
		/// Поле "DOZA"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public DecimalField DOZA
		{
			get { return (DecimalField)(Fields[aDOZA]); }
		}
		
		/// <summary>
		/// Поле "PRICE"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public DecimalField PRICE
		{
			get { return (DecimalField)(Fields[aPRICE]); }
		}
		
		/// <summary>
		/// Поле "FIN"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public ChoiceField FIN
		{
			// FIN is a ChoiceField holding an integer. The values declared for it are in _FIN
			// below.
			get { return (ChoiceField)(Fields[chFIN]); }
		}
		
		/// <summary>
		/// Поле "LS"
		/// </summary>	
		[System.Xml.Serialization.XmlIgnore]
		public PHARM.Entities.BILL_OF_GOODS LS
		{
			// A reference field keeps the related object in Value. The cast yields null when no
			// object is set, and it throws InvalidCastException if something other than a
			// BILL_OF_GOODS is stored. The setter writes the object straight into Value.
			get { return (PHARM.Entities.BILL_OF_GOODS)(Fields[pLS].Value); }
			set { Fields[pLS].Value = value; }
		}
		
		/// <summary>
		/// Поле "MovementResult"
		/// </summary>	
		[System.Xml.Serialization.XmlIgnore]
		public MOVEMENT_RESULT MovementResult
		{
			// This field follows the same rules as LS: Value is cast to MOVEMENT_RESULT, a missing
			// object reads as null, and any other type throws.
			get { return (MOVEMENT_RESULT)(Fields[pMovementResult].Value); }
			set { Fields[pMovementResult].Value = value; }
		}

		#endregion		
		#region Get_Instance
		/// <summary>
		/// Создает объект или возвращает уже существующий в апартаменте.
		/// </summary>
		/// <param name="isNew">Признак нового объекта.</param>
		/// <param name="apartment">Апартамент (необязательно).</param>
		/// <returns>Требуемый объект.</returns>
		public static new LS_116_MOVEMENT_RESULT GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the shared BaseObject lookup, while a given apartment
			// confines the object to it. The new modifier hides the inherited GetInstance.
			if (apartment == null)
			{
				return (LS_116_MOVEMENT_RESULT)BaseObject.GetInstance(_Entity, isNew);
			}
			return (LS_116_MOVEMENT_RESULT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает объект или возвращает уже существующий в апартаменте.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Апартамент (необязательно).</param>
		/// <returns>Требуемый объект.</returns>
		public static new LS_116_MOVEMENT_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// For a lookup by key, a null result passes through the cast, while an object of
			// another type throws InvalidCastException.
			if (apartment == null)
			{
				return (LS_116_MOVEMENT_RESULT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (LS_116_MOVEMENT_RESULT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

        #region Static Expressions
        /// <summary>
        /// Выражение "Ls116MovementResultID"
        /// </summary>
        public static readonly StepString siaLs116MovementResultID = new StepString("Ls116MovementResultID");
        /// <summary>
        /// Выражение "DOZA"
        /// </summary>
        public static readonly StepString siaDOZA = new StepString("DOZA");
        /// <summary>
        /// Выражение "PRICE"
        /// </summary>
        public static readonly StepString siaPRICE = new StepString("PRICE");
        /// <summary>
        /// Выражение "FIN"
        /// </summary>
        public static readonly StepString sichFIN = new StepString("FIN");
        /// <summary>
        /// Выражение "LS"
        /// </summary>
        public static readonly StepString sipLS = new StepString("LS");
        /// <summary>
        /// Выражение "MovementResult"
        /// </summary>
        public static readonly StepString sipMovementResult = new StepString("MovementResult");
        #endregion

        #region Static Values
        /// <summary>
        /// Статический класс для значений поля "FIN"
        /// </summary>
        public static class _FIN
        {
            /// <summary>
            /// Only 0 and 1 are declared for FIN. A stored value outside these has no constant
            /// here.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion
    }
	#endregion
}
