namespace AKUZ.Entities
{
    using PriteTra;
    using PriteTra.Common;
    using EHR.Entities;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Biological factors entry of a document section. It owns a child list of
    /// CDA_BIO_FACTOR_ROUTTODIAG items, and validation fails unless at least one item is present.
    /// </summary>
    [Serializable]
    public class CDA_BIOFACTOR_ROUTTODIAG : AKUZDataObject
	{
    	/// <summary>
    	/// Дочерние сущности
    	/// </summary>
    	public ChildList CdaBioFactorRouttodiags { get { return (ChildList) Fields[CDA_BIOFACTOR_ROUTTODIAG.cCdaBioFactorRouttodiags]; } }
		/// <summary>
		/// Name of the identifier attribute read by CdaBiofactorRouttodiagID. It has to match the
		/// field name in the entity description, or the Fields lookup below finds nothing under it.
		/// </summary>
		public const string aCdaBiofactorRouttodiagID = @"CdaBiofactorRouttodiagID";
		/// <summary>
		/// Дата регистрации
		/// </summary>
		public const string aDateMeasurementOrEffectFactor = "DateMeasurementOrEffectFactor";
		/// <summary>
		/// Дата начала
		/// </summary>
		public const string aDateTimeBeginMeasurementOrEffectFactor = "DateTimeBeginMeasurementOrEffectFactor";
		/// <summary>
		/// Дата окончания
		/// </summary>
		public const string aDateTimeEndMeasurementOrEffectFactor = "DateTimeEndMeasurementOrEffectFactor";
		/// <summary>
		/// Комментарий 
		/// </summary>
		public const string aCommentDoctor = "CommentDoctor";
		/// <summary>
		/// Имя связи: Биологические факторы
		/// </summary>
		public const string pCdaSectionBiofactorRouttodiag = "CdaSectionBiofactorRouttodiag";

        /// <summary>
        /// Множество связанных с объектом сущностей CDA_BIO_FACTOR_ROUTTODIAG
        /// </summary>
        public const string cCdaBioFactorRouttodiags = @"CdaBioFactorRouttodiags";

        /// <summary>
        /// Биологические факторы
        /// </summary>
        public const string ObjectDescription = @"Биологические факторы";

        /// <summary>
        /// PELVETEC.CDA_BIOFACTOR_ROUTTODIAG
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_BIOFACTOR_ROUTTODIAG";

        /// <summary>
        /// Конструктор для создания объектов типа PELVETEC.CDA_BIOFACTOR_ROUTTODIAG
        /// </summary>
        public CDA_BIOFACTOR_ROUTTODIAG()
            : base(@"AKUZ.CDA_BIOFACTOR_ROUTTODIAG")
        {
        }

        /// <summary>
        /// Конструктор объектов, производных от CDA_BIOFACTOR_ROUTTODIAG
        /// </summary>
        protected CDA_BIOFACTOR_ROUTTODIAG(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор объектов, производных от CDA_BIOFACTOR_ROUTTODIAG
        /// </summary>
        protected CDA_BIOFACTOR_ROUTTODIAG(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Десериализация объектов типа CDA_BIOFACTOR_ROUTTODIAG
        /// </summary>
        protected CDA_BIOFACTOR_ROUTTODIAG(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

		/// <summary>
		/// Создать экземпляр объекта с заданным рабочим пространством.
		/// </summary>
		/// <param name="apartment">Рабочее пространство.</param>
		/// <param name="isNew">Пометка вновь созданного объекта.</param>
		/// <returns>Новый объект.</returns>
		public new static CDA_BIOFACTOR_ROUTTODIAG GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// With no apartment the object comes from BaseObject.GetInstance. Otherwise it is
			// created in the given workspace, so pass the apartment it must belong to.
			if (apartment == null)
				return (CDA_BIOFACTOR_ROUTTODIAG)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_BIOFACTOR_ROUTTODIAG)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр объекта.
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта.</param>
        /// <param name="apartment">Рабочее пространство.</param>
        /// <returns>Экземпляр объекта.</returns>
        public new static CDA_BIOFACTOR_ROUTTODIAG GetInstance(object primaryKey, Apartment apartment = null)
        {
			// The key is passed on unchanged and resolved under _Entity, following the same
			// apartment rule.
			if (apartment == null)
				return (CDA_BIOFACTOR_ROUTTODIAG)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_BIOFACTOR_ROUTTODIAG)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Создать новый экземпляр объекта PELVETEC.CDA_BIOFACTOR_ROUTTODIAG.
        /// </summary>
        /// <returns>PELVETEC.CDA_BIOFACTOR_ROUTTODIAG</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Lets the base create this concrete type from a description, workspace and key. A
            // subclass that does not override this again gets CDA_BIOFACTOR_ROUTTODIAG instead of
            // its own type.
            return new CDA_BIOFACTOR_ROUTTODIAG(od, apartment, pkValue);
        }

		/// <summary>
		/// Создать новый экземпляр объекта PELVETEC.CDA_BIOFACTOR_ROUTTODIAG.
		/// </summary>
        /// <returns>PELVETEC.CDA_BIOFACTOR_ROUTTODIAG</returns>
		protected override BaseObject KernelGetObject()
		{
			// Takes DataName from this instance, so a derived entity's name carries over to the
			// new object.
			return new CDA_BIOFACTOR_ROUTTODIAG(DataName);
		}

        /// <summary>
		/// Атрибут: Идентификатор записи
		/// </summary>
		public GuidField CdaBiofactorRouttodiagID
        {
            get
            {
                // The field under aCdaBiofactorRouttodiagID must be a GuidField or the cast throws
                // InvalidCastException.
                return (GuidField)Fields[aCdaBiofactorRouttodiagID];
            }
        }

		/// <summary>
		/// Атрибут: Дата регистрации
		/// </summary>
        public DateTimeField DateMeasurementOrEffectFactor
        {
            get
            {
                // The registration date, start and end are three separate DateTimeField
                // attributes. Each getter reads only its own field.
                return (DateTimeField)Fields[aDateMeasurementOrEffectFactor];
            }
        }
		/// <summary>
		/// Атрибут: Дата начала
		/// </summary>
        public DateTimeField DateTimeBeginMeasurementOrEffectFactor
        {
            get
            {
                return (DateTimeField)Fields[aDateTimeBeginMeasurementOrEffectFactor];
            }
        }
		/// <summary>
		/// Атрибут: Дата окончания
		/// </summary>
        public DateTimeField DateTimeEndMeasurementOrEffectFactor
        {
            get
            {
                return (DateTimeField)Fields[aDateTimeEndMeasurementOrEffectFactor];
            }
        }
		/// <summary>
		/// Атрибут: Комментарий пользователя
		/// </summary>
        public StringField CommentDoctor
        {
            get
            {
                // The comment is stored as a StringField; any other field type under
                // aCommentDoctor makes the cast throw.
                return (StringField)Fields[aCommentDoctor];
            }
        }

    	/// <summary>
    	/// Связь: "11-Биологические факторы"
    	/// </summary>
    	/// <remarks>
    	/// Биологические факторы
    	/// </remarks>
    	public CDA_SECTION_BIOFACTOR_ROUTTODIAG CdaSectionBiofactorRouttodiag
		{
			get
			{
				// A null Value is returned as null; an object of another type throws
				// InvalidCastException.
				return (CDA_SECTION_BIOFACTOR_ROUTTODIAG) Fields[pCdaSectionBiofactorRouttodiag].Value;
			}
			set
			{
				Fields[pCdaSectionBiofactorRouttodiag].Value = value;
			}
		}    			
	

        /// <summary>
        /// Получить список условий по обязательности заполнения необходимых атрибутов
        /// </summary>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            // Rules for the children are added only when the context is a ValidationContext. Any
            // other context gets the base set alone.
            if (context is ValidationContext)
            {
                // Attaches the required attributes of PELVETEC.CDA_BIO_FACTOR_ROUTTODIAG under the
                // child-list path, so each child is held to its own entity's rules.
                result.GetCollection(sicCdaBioFactorRouttodiags).Add(GetRequiredAttributes(@"AKUZ.CDA_BIO_FACTOR_ROUTTODIAG", context));
            }
            return result;
        }         
        
	    /// <summary>
        /// Выполнение проверки  бизнес-логики при  сохранении объекта 
        /// </summary>
        /// <returns>
        /// Описатель ошибок, полученый в результате проверки
        /// </returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
            // Errors from the base come first, and the checks below add to the same collection.
            ValidateErrorsCollection errors = base.InternalValidate(context);    
			
            // An empty list is the one error raised against this object itself. It is keyed to the
            // child-list path, so the message points at the list.
            if (CdaBioFactorRouttodiags.Count == 0)
            {
                errors[this, sicCdaBioFactorRouttodiags] = @"Необходимо внести биологический фактор";
            }
            else
            {
                // Children are validated only when the list is non-empty. Every element must be a
                // CDA_BIO_FACTOR_ROUTTODIAG, or the foreach cast throws InvalidCastException.
                foreach (CDA_BIO_FACTOR_ROUTTODIAG item in CdaBioFactorRouttodiags)
                {
                    // Each child's errors are merged into this result, so one invalid child is
                    // reported together with the parent's own errors.
                    errors.Join(item.Validate(context));
                }
            }

		    // The returned collection holds the base errors plus either the empty-list error or
		    // the errors from every child.
		    return errors;
		}
		/// <summary>
		/// Способ адресации атрибута aCdaBiofactorRouttodiagID
		/// </summary>
		public static readonly StepString siaCdaBiofactorRouttodiagID = new StepString(aCdaBiofactorRouttodiagID);
		/// <summary>
		/// Способ адресации атрибута aDateMeasurementOrEffectFactor
		/// </summary>
		public static readonly StepString siaDateMeasurementOrEffectFactor = new StepString(aDateMeasurementOrEffectFactor);
		/// <summary>
		/// Способ адресации атрибута aDateTimeBeginMeasurementOrEffectFactor
		/// </summary>
		public static readonly StepString siaDateTimeBeginMeasurementOrEffectFactor = new StepString(aDateTimeBeginMeasurementOrEffectFactor);
		/// <summary>
		/// Способ адресации атрибута aDateTimeEndMeasurementOrEffectFactor
		/// </summary>
		public static readonly StepString siaDateTimeEndMeasurementOrEffectFactor = new StepString(aDateTimeEndMeasurementOrEffectFactor);
		/// <summary>
		/// Способ адресации атрибута aCommentDoctor
		/// </summary>
		public static readonly StepString siaCommentDoctor = new StepString(aCommentDoctor);
		/// <summary>
		/// Способ адресации связи  pCdaSectionBiofactorRouttodiag
		/// </summary>
		public static readonly StepString sipCdaSectionBiofactorRouttodiag = new StepString(pCdaSectionBiofactorRouttodiag);

        /// <summary>
        /// Способ адресации множества связанных сущностей CdaBioFactorRouttodiags
        /// </summary>
        public static readonly StepString sicCdaBioFactorRouttodiags = new StepString(cCdaBioFactorRouttodiags);

	}
}
