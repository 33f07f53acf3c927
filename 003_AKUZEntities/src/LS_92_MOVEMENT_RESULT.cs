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

    #region Сведения о ЛС для реестра стационара (Севастополь)

    /// <summary>
    /// Medicine line of a hospital stay register for region 92. It links a MovementResult to a
    /// medicine given by generic name (CMnn), trade name (CTrn) or both, plus a medication form.
    /// Validation requires at least one of the two names.
    /// </summary>
    [Serializable()]
	/// <summary>
    /// Сведения о ЛС для реестра стационара (Севастополь)
    /// </summary>
    public class LS_92_MOVEMENT_RESULT : AKUZDataObject
	{
        /// <summary>
        /// Поле "Ls92MovementResultID"
        /// </summary>
        public const string aLs92MovementResultID = "Ls92MovementResultID";

        /// <summary>
        /// Поле "LS_ED_COL"
        /// </summary>
        public const string aLS_ED_COL = "LS_ED_COL";

        /// <summary>
        /// Поле "LS_TERM"
        /// </summary>
        public const string aLS_TERM = "LS_TERM";

        /// <summary>
        /// Поле "LS_SERIES"
        /// </summary>
        public const string aLS_SERIES = "LS_SERIES";

        /// <summary>
        /// Поле "CMnn"
        /// </summary>
        public const string pCMnn = "CMnn";

        /// <summary>
        /// Поле "CTrn"
        /// </summary>
        public const string pCTrn = "CTrn";

        /// <summary>
        /// Поле "MedicationForms"
        /// </summary>
        public const string pMedicationForms = "MedicationForms";

        /// <summary>
        /// Поле "MovementResult"
        /// </summary>
        public const string pMovementResult = "MovementResult";

        #region Constructors
        /// <summary>
		/// Сведения о ЛС для реестра стационара (Севастополь)
		/// </summary>
		public const string ObjectDescription = "Сведения о ЛС для реестра стационара (Севастополь)";
		
		/// <summary>
		/// Сведения о ЛС для реестра стационара (Севастополь)
		/// </summary>
		public const string _Entity = "AKUZ.LS_92_MOVEMENT_RESULT";
		
		/// <summary>
		/// Конструктор для нового объекта
		/// </summary>
		public LS_92_MOVEMENT_RESULT() : 
				base("AKUZ.LS_92_MOVEMENT_RESULT")
		{
		}
		
		/// <summary>
		///  Конструктор для указанного объекта
		/// </summary>
		/// <param name="DataName">Имя объекта в базе данных</param>
		protected LS_92_MOVEMENT_RESULT(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор для существующего объекта с ключом
		/// </summary>
		/// <param name="od">Информация об объекте</param>
		/// <param name="apartment">Способ обработки объекта</param>
		/// <param name="pkValue">Значение ключа</param>
		protected LS_92_MOVEMENT_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od,apartment,pkValue)
		{
		}
		
		/// <summary>
		/// Конструктор сериализации.
		/// </summary>
		/// <param name="info">Информация.</param>
		/// <param name="context">Контекст передачи.</param>
		protected LS_92_MOVEMENT_RESULT(SerializationInfo info, StreamingContext context) :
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
			// This must construct LS_92_MOVEMENT_RESULT, since GetInstance casts every object of
			// _Entity to this type.
			return new LS_92_MOVEMENT_RESULT(od,apartment,pkValue);
		}

		/// <summary>
		/// Создание объекта безопасным от прерывания потока способом.
		/// </summary>
		/// <returns>Требуемый объект.</returns>
		protected override BaseObject KernelGetObject()
		{
			return new LS_92_MOVEMENT_RESULT(this.DataName);
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// Поле "Ls92MovementResultID"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public GuidField Ls92MovementResultID
		{
			get { return (GuidField)(Fields[aLs92MovementResultID]); }
		}
		
		/// <summary>
		/// Поле "LS_ED_COL"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public StringField LS_ED_COL
		{
			// LS_ED_COL is a StringField here but a DecimalField in LS_82_MOVEMENT_RESULT. Code
			// shared between the two regions cannot cast it the same way.
			get { return (StringField)(Fields[aLS_ED_COL]); }
		}
		
		/// <summary>
		/// Поле "LS_TERM"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public IntField LS_TERM
		{
			get { return (IntField)(Fields[aLS_TERM]); }
		}
		
		/// <summary>
		/// Поле "LS_SERIES"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public StringField LS_SERIES
		{
			get { return (StringField)(Fields[aLS_SERIES]); }
		}
		
		/// <summary>
		/// Поле "CMnn"
		/// </summary>	
		[System.Xml.Serialization.XmlIgnore]
		public PHARM.Entities.C_MNN CMnn
		{
			// CMnn and CTrn are alternatives. InternalValidate accepts the record when either one
			// is set, and also when both are set.
			get { return (PHARM.Entities.C_MNN)(Fields[pCMnn].Value); }
			set { Fields[pCMnn].Value = value; }
		}
		
		/// <summary>
		/// Поле "CTrn"
		/// </summary>	
		[System.Xml.Serialization.XmlIgnore]
		public PHARM.Entities.C_TRN CTrn
		{
			get { return (PHARM.Entities.C_TRN)(Fields[pCTrn].Value); }
			set { Fields[pCTrn].Value = value; }
		}
		
		/// <summary>
		/// Поле "MedicationForms"
		/// </summary>	
		[System.Xml.Serialization.XmlIgnore]
		public PHARM.Entities.MEDICATION_FORMS MedicationForms
		{
			get { return (PHARM.Entities.MEDICATION_FORMS)(Fields[pMedicationForms].Value); }
			set { Fields[pMedicationForms].Value = value; }
		}
		
		/// <summary>
		/// Поле "MovementResult"
		/// </summary>	
		[System.Xml.Serialization.XmlIgnore]
		public MOVEMENT_RESULT MovementResult
		{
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
		public static new LS_92_MOVEMENT_RESULT GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared BaseObject lookup, and a given apartment keeps the
			// object inside it. Because of the new modifier, calls must name this class to get
			// this entity.
			if (apartment == null)
			{
				return (LS_92_MOVEMENT_RESULT)BaseObject.GetInstance(_Entity, isNew);
			}
			return (LS_92_MOVEMENT_RESULT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает объект или возвращает уже существующий в апартаменте.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Апартамент (необязательно).</param>
		/// <returns>Требуемый объект.</returns>
		public static new LS_92_MOVEMENT_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// For a lookup by key, a null result stays null after the cast, while an object of
			// another type throws InvalidCastException.
			if (apartment == null)
			{
				return (LS_92_MOVEMENT_RESULT)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (LS_92_MOVEMENT_RESULT)apartment.GetInstance(_Entity, primaryKey);
		}

        #endregion

        #region Access Rights
        /// <summary>
        /// Get required attributes paths.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>The required fields.</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The method starts from the base set so that its required paths are kept. The two
            // name paths are added only when the context is a ValidationContext; any other context
            // gets the base set unchanged.
            var acc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // Both name paths are added to the set here. The either-or rule between them is
                // enforced in InternalValidate.
                acc.Add(sipCMnn);
                acc.Add(sipCTrn);
            }
            return acc;
        }
        #endregion

        #region Validation
        /// <summary>
        /// Check object for consistence and fill info about problems into ValidateErrorsCollection instance.
        /// </summary>
        /// <param name="context">Context for validation.</param>
        /// <returns>ValidateErrorsCollection instance which describes mistakes of object's fields.</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are collected first and this rule adds to them, so the base checks still
            // run.
            ValidateErrorsCollection acc = base.InternalValidate(context);
            // For example, CMnn set with CTrn null gives no error, and CMnn null with CTrn set
            // gives none either. Only when both are null is an error recorded.
            if ((CMnn == null) && (CTrn == null))
            {
                // The message is attached to the CMnn path only, so it is reported against CMnn
                // even when the user meant to fill CTrn. Setting either field removes the
                // condition the next time validation runs.
                acc[this, sipCMnn] = "МНН и ТРН. Одно из полей обязательно к заполнению!";
            }
            return acc;
        }
        #endregion

        #region Static Expressions
        /// <summary>
        /// Выражение "Ls92MovementResultID"
        /// </summary>
        public static readonly StepString siaLs92MovementResultID = new StepString("Ls92MovementResultID");
        /// <summary>
        /// Выражение "LS_ED_COL"
        /// </summary>
        public static readonly StepString siaLS_ED_COL = new StepString("LS_ED_COL");
        /// <summary>
        /// Выражение "LS_TERM"
        /// </summary>
        public static readonly StepString siaLS_TERM = new StepString("LS_TERM");
        /// <summary>
        /// Выражение "LS_SERIES"
        /// </summary>
        public static readonly StepString siaLS_SERIES = new StepString("LS_SERIES");
        /// <summary>
        /// Выражение "CMnn"
        /// </summary>
        public static readonly StepString sipCMnn = new StepString("CMnn");
        /// <summary>
        /// Выражение "CTrn"
        /// </summary>
        public static readonly StepString sipCTrn = new StepString("CTrn");
        /// <summary>
        /// Выражение "MedicationForms"
        /// </summary>
        public static readonly StepString sipMedicationForms = new StepString("MedicationForms");
        /// <summary>
        /// Выражение "MovementResult"
        /// </summary>
        public static readonly StepString sipMovementResult = new StepString("MovementResult");
        #endregion
    }
	#endregion
}
