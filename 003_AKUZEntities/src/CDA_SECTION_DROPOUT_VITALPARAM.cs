using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Витальные параметры
    /// </summary>
    [System.Serializable]
    public class CDA_SECTION_DROPOUT_VITALPARAM : AKUZDataObject
    {
        /// <summary>
        /// Атрибут CdaSectionDropoutVitalparamID
        /// </summary>
        public const string aCdaSectionDropoutVitalparamID = "CdaSectionDropoutVitalparamID";

        /// <summary>
        /// Связь CdaDropoutPersonStaticCard
        /// </summary>
        public const string pCdaDropoutPersonStaticCard = "CdaDropoutPersonStaticCard";

        /// <summary>
        /// Коллекция CdaDropoutVitalparams
        /// </summary>
        public const string cCdaDropoutVitalparams = "CdaDropoutVitalparams";

        /// <summary>
        /// Наименование атрибута CdaSectionDropoutVitalparamID
        /// </summary>
        public static readonly StepString siaCdaSectionDropoutVitalparamID = new StepString(aCdaSectionDropoutVitalparamID);

        /// <summary>
        /// Наименование связи CdaDropoutPersonStaticCard
        /// </summary>
        public static readonly StepString sipCdaDropoutPersonStaticCard = new StepString(pCdaDropoutPersonStaticCard);

        /// <summary>
        /// Наименование коллекции CdaDropoutVitalparams
        /// </summary>
        public static readonly StepString sicCdaDropoutVitalparams = new StepString(cCdaDropoutVitalparams);

        /// <summary>
        /// Имя объекта
        /// </summary>
        public new const string ObjectDescription = "Витальные параметры";

        /// <summary>
        /// Сущность объекта
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SECTION_DROPOUT_VITALPARAM";

        /// <summary>
        /// Конструктор объекта
        /// </summary>
		public CDA_SECTION_DROPOUT_VITALPARAM() : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
		protected CDA_SECTION_DROPOUT_VITALPARAM(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
		protected CDA_SECTION_DROPOUT_VITALPARAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
		protected CDA_SECTION_DROPOUT_VITALPARAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Заполняет объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_DROPOUT_VITALPARAM(od, apartment, pkValue); }

        /// <summary>
        /// Создает объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() { return new CDA_SECTION_DROPOUT_VITALPARAM(DataName); }

		/// <summary>
        /// Атрибут CdaSectionDropoutVitalparamID
		/// </summary>
        public GuidField CdaSectionDropoutVitalparamID
        {
            get { return (GuidField)Fields[aCdaSectionDropoutVitalparamID]; }
        }

		/// <summary>
        /// Связь CdaDropoutPersonStaticCard
		/// </summary>
        public CDA_DROPOUT_PERSON_STATIC_CARD CdaDropoutPersonStaticCard
        {
            // The stored value is cast on every read, so the field must hold a
            // CDA_DROPOUT_PERSON_STATIC_CARD or null.
            get { return (CDA_DROPOUT_PERSON_STATIC_CARD)Fields[pCdaDropoutPersonStaticCard].Value; }
            set { Fields[pCdaDropoutPersonStaticCard].Value = value; }
        }

		/// <summary>
        /// Коллекция CdaDropoutVitalparams
		/// </summary>
        public ChildList CdaDropoutVitalparams
        {
            // Vital parameter entries. Saving needs at least three of them.
            get { return ((ChildList)Fields[cCdaDropoutVitalparams]); }
        }

		/// <summary>
		/// Возвращает экземпляр объекта CDA_SECTION_DROPOUT_VITALPARAM, в указанной системе аппартаментов
		/// </summary>
        public static CDA_SECTION_DROPOUT_VITALPARAM GetInstance(bool isNew = true, Apartment apartment = null) { return (CDA_SECTION_DROPOUT_VITALPARAM)(apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); }

		/// <summary>
		/// Возвращает экземпляр объекта CDA_SECTION_DROPOUT_VITALPARAM, с указанным первичным ключом
		/// </summary>
		public static CDA_SECTION_DROPOUT_VITALPARAM GetInstance(object primaryKey, Apartment apartment = null) { return (CDA_SECTION_DROPOUT_VITALPARAM)(apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); }

        /// <summary>
        /// Возвращает необходимые для заполнения пути к атрибутам
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The collection path is added in every context, not only in a ValidationContext. Only
            // the collection itself is listed; the entries' own required attributes are not added
            // here.
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(sicCdaDropoutVitalparams));
            return paths;
        }
        /// <summary>
        /// Проверяет объект для сохранения
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base checks run first, and their errors are kept in the returned collection.
            ValidateErrorsCollection validateErrors = base.InternalValidate(context);
            // At least three entries are required. With fewer, only the count message is recorded
            // and the existing entries are not validated: two entries give one error on the
            // collection and none from the entries. With three or more, each entry is validated
            // into the same error collection.
            if (CdaDropoutVitalparams.Count < 3)
                validateErrors[this, sicCdaDropoutVitalparams] = "Необходимо указать как минимум 3 витальных параметра";
            else
                Validate(context, sicCdaDropoutVitalparams, validateErrors);
            return validateErrors;
        }
    }
}
