using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Оперативное вмешательство
    /// </summary>
    [System.Serializable]
    public class CDA_SECTION_DROPOUT_SURGERY : AKUZDataObject
    {
        /// <summary>
        /// Атрибут CdaSectionDropoutSurgeryID
        /// </summary>
        public const string aCdaSectionDropoutSurgeryID = "CdaSectionDropoutSurgeryID";

        /// <summary>
        /// Связь CdaDropoutPersonStaticCard
        /// </summary>
        public const string pCdaDropoutPersonStaticCard = "CdaDropoutPersonStaticCard";

        /// <summary>
        /// Коллекция CdaDropoutSurgeryLinks
        /// </summary>
        public const string cCdaDropoutSurgeryLinks = "CdaDropoutSurgeryLinks";

        /// <summary>
        /// Наименование атрибута CdaSectionDropoutSurgeryID
        /// </summary>
        public static readonly StepString siaCdaSectionDropoutSurgeryID = new StepString(aCdaSectionDropoutSurgeryID);

        /// <summary>
        /// Наименование связи CdaDropoutPersonStaticCard
        /// </summary>
        public static readonly StepString sipCdaDropoutPersonStaticCard = new StepString(pCdaDropoutPersonStaticCard);

        /// <summary>
        /// Наименование коллекции CdaDropoutSurgeryLinks
        /// </summary>
        public static readonly StepString sicCdaDropoutSurgeryLinks = new StepString(cCdaDropoutSurgeryLinks);

        /// <summary>
        /// Имя объекта
        /// </summary>
        public new const string ObjectDescription = "Оперативное вмешательство";

        /// <summary>
        /// Сущность объекта
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SECTION_DROPOUT_SURGERY";

        /// <summary>
        /// Конструктор объекта
        /// </summary>
		public CDA_SECTION_DROPOUT_SURGERY() : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
		protected CDA_SECTION_DROPOUT_SURGERY(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
		protected CDA_SECTION_DROPOUT_SURGERY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
		protected CDA_SECTION_DROPOUT_SURGERY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Заполняет объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_DROPOUT_SURGERY(od, apartment, pkValue); }

        /// <summary>
        /// Создает объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() { return new CDA_SECTION_DROPOUT_SURGERY(DataName); }

		/// <summary>
        /// Атрибут CdaSectionDropoutSurgeryID
		/// </summary>
        public GuidField CdaSectionDropoutSurgeryID
        {
            get { return (GuidField)Fields[aCdaSectionDropoutSurgeryID]; }
        }

		/// <summary>
        /// Связь CdaDropoutPersonStaticCard
		/// </summary>
        public CDA_DROPOUT_PERSON_STATIC_CARD CdaDropoutPersonStaticCard
        {
            // The stored value is cast on every read, so the field must hold a
            // CDA_DROPOUT_PERSON_STATIC_CARD or null. Casting null succeeds and yields an unset
            // link.
            get { return (CDA_DROPOUT_PERSON_STATIC_CARD)Fields[pCdaDropoutPersonStaticCard].Value; }
            set { Fields[pCdaDropoutPersonStaticCard].Value = value; }
        }

		/// <summary>
        /// Коллекция CdaDropoutSurgeryLinks
		/// </summary>
        public ChildList CdaDropoutSurgeryLinks
        {
            // Child links of this section. InternalValidate requires at least one entry before
            // saving.
            get { return ((ChildList)Fields[cCdaDropoutSurgeryLinks]); }
        }

		/// <summary>
		/// Возвращает экземпляр объекта CDA_SECTION_DROPOUT_SURGERY, в указанной системе аппартаментов
		/// </summary>
        public static CDA_SECTION_DROPOUT_SURGERY GetInstance(bool isNew = true, Apartment apartment = null) { return (CDA_SECTION_DROPOUT_SURGERY)(apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); }

		/// <summary>
		/// Возвращает экземпляр объекта CDA_SECTION_DROPOUT_SURGERY, с указанным первичным ключом
		/// </summary>
		public static CDA_SECTION_DROPOUT_SURGERY GetInstance(object primaryKey, Apartment apartment = null) { return (CDA_SECTION_DROPOUT_SURGERY)(apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); }

        /// <summary>
        /// Возвращает необходимые для заполнения пути к атрибутам
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the base paths only in a validation context: the link collection gets the
            // required attributes of CDA_DROPOUT_SURGERY_LINK nested under it, so the child checks
            // run on data that has been requested. Other contexts get the base paths unchanged.
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.GetCollection(sicCdaDropoutSurgeryLinks).Add(GetRequiredAttributes(CDA_DROPOUT_SURGERY_LINK._Entity, context));
            }
            return paths;
        }

        /// <summary>
        /// Проверяет объект для сохранения
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base checks run first, and their errors stay in the returned collection alongside
            // the ones added here.
            ValidateErrorsCollection validateErrors = base.InternalValidate(context);
            // An empty collection gives a single "Обязательное поле" error on the collection
            // itself, and no child is validated. With one or more links, each child is validated
            // through Validate into the same error collection.
            if (CdaDropoutSurgeryLinks.Count < 1)
                validateErrors[this, sicCdaDropoutSurgeryLinks] = "Обязательное поле";
            else
                Validate(context, sicCdaDropoutSurgeryLinks, validateErrors);
            return validateErrors;
        }
    }
}
