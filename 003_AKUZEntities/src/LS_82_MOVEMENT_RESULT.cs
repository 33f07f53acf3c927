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

    #region Сведения о ЛС для реестра стационара (Крым)

    /// <summary>
    /// Medicine line of a hospital stay register for region 82. It ties a MovementResult to an
    /// LS_82_DICT entry and adds a quantity and the LS_FORM choice. Unlike LS_92_MOVEMENT_RESULT,
    /// it adds no validation of its own.
    /// </summary>
    [Serializable()]
	/// <summary>
    /// Сведения о ЛС для реестра стационара (Крым)
    /// </summary>
    public class LS_82_MOVEMENT_RESULT : AKUZDataObject
	{
        /// <summary>
        /// Поле "Ls82MovementResultID"
        /// </summary>
        public const string aLs82MovementResultID = "Ls82MovementResultID";

        /// <summary>
        /// Поле "LS_ED_COL"
        /// </summary>
        public const string aLS_ED_COL = "LS_ED_COL";

        /// <summary>
        /// Поле "LS_FORM"
        /// </summary>
        public const string chLS_FORM = "LS_FORM";

        /// <summary>
        /// Поле "MovementResult"
        /// </summary>
        public const string pMovementResult = "MovementResult";

        /// <summary>
        /// Поле "Ls82Dict"
        /// </summary>
        public const string pLs82Dict = "Ls82Dict";

        #region Constructors
        /// <summary>
		/// Сведения о ЛС для реестра стационара (Крым)
		/// </summary>
		public const string ObjectDescription = "Сведения о ЛС для реестра стационара (Крым)";
		
		/// <summary>
		/// Сведения о ЛС для реестра стационара (Крым)
		/// </summary>
		public const string _Entity = "AKUZ.LS_82_MOVEMENT_RESULT";
		
		/// <summary>
		/// Конструктор для нового объекта
		/// </summary>
		public LS_82_MOVEMENT_RESULT() : 
				base("AKUZ.LS_82_MOVEMENT_RESULT")
		{
		}
		
		/// <summary>
		///  Конструктор для указанного объекта
		/// </summary>
		/// <param name="DataName">Имя объекта в базе данных</param>
		protected LS_82_MOVEMENT_RESULT(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор для существующего объекта с ключом
		/// </summary>
		/// <param name="od">Информация об объекте</param>
		/// <param name="apartment">Способ обработки объекта</param>
		/// <param name="pkValue">Значение ключа</param>
		protected LS_82_MOVEMENT_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od,apartment,pkValue)
		{
		}
		
		/// <summary>
		/// Конструктор сериализации.
		/// </summary>
		/// <param name="info">Информация.</param>
		/// <param name="context">Контекст передачи.</param>
		protected LS_82_MOVEMENT_RESULT(SerializationInfo info, StreamingContext context) :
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
			// This must construct LS_82_MOVEMENT_RESULT, since GetInstance casts every object of
			// _Entity to this type.
			return new LS_82_MOVEMENT_RESULT(od,apartment,pkValue);
		}

		/// <summary>
		/// Создание объекта безопасным от прерывания потока способом.
		/// </summary>
		/// <returns>Требуемый объект.</returns>
		protected override BaseObject KernelGetObject()
		{
			return new LS_82_MOVEMENT_RESULT(this.DataName);
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// Поле "Ls82MovementResultID"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public GuidField Ls82MovementResultID
		{
			get { return (GuidField)(Fields[aLs82MovementResultID]); }
		}
		
		/// <summary>
		/// Поле "LS_ED_COL"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public DecimalField LS_ED_COL
		{
			// LS_ED_COL is a DecimalField here but a StringField in LS_92_MOVEMENT_RESULT. Code
			// shared between the two regions cannot cast it the same way.
			get { return (DecimalField)(Fields[aLS_ED_COL]); }
		}
		
		/// <summary>
		/// Поле "LS_FORM"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public ChoiceField LS_FORM
		{
			// LS_FORM is a ChoiceField holding an integer. Its declared values are the constants
			// in _LS_FORM.
			get { return (ChoiceField)(Fields[chLS_FORM]); }
		}
		
		/// <summary>
		/// Поле "MovementResult"
		/// </summary>	
		[System.Xml.Serialization.XmlIgnore]
		public MOVEMENT_RESULT MovementResult
		{
			// A reference field keeps the related object in Value. The cast yields null when none
			// is set, and it throws InvalidCastException for an object of another type.
			get { return (MOVEMENT_RESULT)(Fields[pMovementResult].Value); }
			set { Fields[pMovementResult].Value = value; }
		}
		
		/// <summary>
		/// Поле "Ls82Dict"
		/// </summary>	
		[System.Xml.Serialization.XmlIgnore]
		public LS_82_DICT Ls82Dict
		{
			// This is the link to the region 82 dictionary entry. It follows the same null and
			// cast rules as MovementResult.
			get { return (LS_82_DICT)(Fields[pLs82Dict].Value); }
			set { Fields[pLs82Dict].Value = value; }
		}

		#endregion		
		#region Get_Instance
		/// <summary>
		/// Создает объект или возвращает уже существующий в апартаменте.
		/// </summary>
		/// <param name="isNew">Признак нового объекта.</param>
		/// <param name="apartment">Апартамент (необязательно).</param>
		/// <returns>Требуемый объект.</returns>
		public static new LS_82_MOVEMENT_RESULT GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the shared BaseObject lookup, while a given apartment
			// confines the object to it. The new modifier hides the inherited GetInstance.
			if (apartment == null)
			{
				return (LS_82_MOVEMENT_RESULT)BaseObject.GetInstance(_Entity, isNew);
			}
			return (LS_82_MOVEMENT_RESULT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает объект или возвращает уже существующий в апартаменте.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Апартамент (необязательно).</param>
		/// <returns>Требуемый объект.</returns>
		public static new LS_82_MOVEMENT_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// For a lookup by key, a null result passes through the cast, while an object of
			// another type throws InvalidCastException.
			if (apartment == null)
			{
				return (LS_82_MOVEMENT_RESULT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (LS_82_MOVEMENT_RESULT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

        #region Static Expressions
        /// <summary>
        /// Выражение "Ls82MovementResultID"
        /// </summary>
        public static readonly StepString siaLs82MovementResultID = new StepString("Ls82MovementResultID");
        /// <summary>
        /// Выражение "LS_ED_COL"
        /// </summary>
        public static readonly StepString siaLS_ED_COL = new StepString("LS_ED_COL");
        /// <summary>
        /// Выражение "LS_FORM"
        /// </summary>
        public static readonly StepString sichLS_FORM = new StepString("LS_FORM");
        /// <summary>
        /// Выражение "MovementResult"
        /// </summary>
        public static readonly StepString sipMovementResult = new StepString("MovementResult");
        /// <summary>
        /// Выражение "Ls82Dict"
        /// </summary>
        public static readonly StepString sipLs82Dict = new StepString("Ls82Dict");
        #endregion

        #region Static Values
        /// <summary>
        /// Статический класс для значений поля "LS_FORM"
        /// </summary>
        public static class _LS_FORM
        {
            /// <summary>
            /// The declared values run from 1 to 14 and include no 0. A zero stored in LS_FORM
            /// therefore matches none of these constants.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
            public const int _9 = 9;
            public const int _10 = 10;
            public const int _11 = 11;
            public const int _12 = 12;
            public const int _13 = 13;
            public const int _14 = 14;
        }
        #endregion
    }
	#endregion
}
