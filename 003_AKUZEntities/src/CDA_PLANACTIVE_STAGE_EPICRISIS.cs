namespace AKUZ.Entities
{
    using System;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;

    /// <summary>
    /// СЕКЦИЯ:  Планируемые мероприятия
    /// </summary>
    [Serializable]
    public class CDA_PLANACTIVE_STAGE_EPICRISIS : AKUZDataObject
    {
        /// <summary>
        /// internal value for CdaPlanactiveStageEpicrisisID
        /// </summary>
        public const string aCdaPlanactiveStageEpicrisisID = "CdaPlanactiveStageEpicrisisID";
        /// <summary>
        /// internal value for TreatmentPlan
        /// </summary>
        public const string aTreatmentPlan = "TreatmentPlan";
        /// <summary>
        /// internal value for SurveyPlan
        /// </summary>
        public const string aSurveyPlan = "SurveyPlan";
        /// <summary>
        /// internal value for CdaSectionHospStageEpicrisis
        /// </summary>
        public const string pCdaSectionHospStageEpicrisis = "CdaSectionHospStageEpicrisis";
        /// <summary>
        /// Business object description
        /// </summary>
        public const string ObjectDescription = "СЕКЦИЯ:  Планируемые мероприятия";
        /// <summary>
        /// Entity internal name
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PLANACTIVE_STAGE_EPICRISIS";

        /// <summary>
        /// Создание нового объекта CDA_PLANACTIVE_STAGE_EPICRISIS
        /// </summary>
        public CDA_PLANACTIVE_STAGE_EPICRISIS() : base("AKUZ.CDA_PLANACTIVE_STAGE_EPICRISIS")
        {
        }

        /// <summary>
        /// Создание нового объекта CDA_PLANACTIVE_STAGE_EPICRISIS
        /// </summary>
        /// <param name="DataName">Имя текущей инокарнации объекта, по которой будут определяться ИД объекта описания и срез по которому будет браться значение объекта описания</param>
        protected CDA_PLANACTIVE_STAGE_EPICRISIS(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Внутренний конструктор для механизмов создания объектов и работы с Popup-элементами.
        /// </summary>
        protected CDA_PLANACTIVE_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Инициализация экземпляра
        /// </summary>
        protected CDA_PLANACTIVE_STAGE_EPICRISIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Создание объекта (вызываетмся на сервере в момент получения объекта с клиента).
        /// </summary>
        /// <param name="od">Описание объекта, значение которого будет считываться.</param>
        /// <param name="apartment">Срез, по которому осуществляется считывание значения объекта.</param>
        /// <param name="pkValue">Значение первичного ключа.</param>
        /// <returns>Созданный объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Overridden so the framework gets this concrete type back when it builds an object
            // from a known description, apartment and primary key.
            return new CDA_PLANACTIVE_STAGE_EPICRISIS(od, apartment, pkValue);
        }

        /// <summary>
        /// Создание стандартного нового объекта бизнес-уровня.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName on unchanged. The new object is then tied to the same description
            // and apartment name as the one that created it.
            return new CDA_PLANACTIVE_STAGE_EPICRISIS(DataName);
        }

        /// <summary>
        /// This class overrides neither required attributes nor validation. TreatmentPlan,
        /// SurveyPlan and the parent link are therefore subject only to the base-class rules, and
        /// any of them may be left empty here.
        /// </summary>
        public GuidField CdaPlanactiveStageEpicrisisID
        {
            // Each accessor looks its field up by its constant, so every constant must equal the
            // stored attribute name.
            get { return (GuidField)Fields[aCdaPlanactiveStageEpicrisisID]; }
        }

        /// <summary>
        /// План лечения
        /// </summary>
        public StringField TreatmentPlan
        {
            get { return (StringField)Fields[aTreatmentPlan]; }
        }

        /// <summary>
        /// План обследования
        /// </summary>
        public StringField SurveyPlan
        {
            get { return (StringField)Fields[aSurveyPlan]; }
        }

        /// <summary>
        /// Link to the owning section. The getter returns null when no link is set, because a null
        /// value passes the cast.
        /// </summary>
        public CDA_SECTION_HOSP_STAGE_EPICRISIS CdaSectionHospStageEpicrisis
        {
            get { return (CDA_SECTION_HOSP_STAGE_EPICRISIS)this.Fields[pCdaSectionHospStageEpicrisis].Value; }
            set { this.Fields[pCdaSectionHospStageEpicrisis].Value = value; }
        }

        /// <summary>
        /// Статическая фабрика для создания или получения объекта
        /// </summary>
        /// <param name="isNew">Создает новый объект (не извлекая его с хранилища)</param>
        /// <param name="apartment">Срез, с которым требуется считать объект</param>
        public static CDA_PLANACTIVE_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// Without an apartment the inherited static lookup is used; otherwise the apartment
			// creates or reads the object. Both go by _Entity, which must equal the name passed by
			// the public constructor.
			if (apartment == null)
                return (CDA_PLANACTIVE_STAGE_EPICRISIS)GetInstance(_Entity, isNew);
            return (CDA_PLANACTIVE_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Статическая фабрика для получения объекта с заранее известным ключом
        /// </summary>
        /// <param name="primaryKey">Известный первичный ключ</param>
        /// <param name="apartment">Срез, с которым требуется считать объект</param>
        public static CDA_PLANACTIVE_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
        {
			// Same split as above, but for an object whose primary key is already known.
			if (apartment == null)
                return (CDA_PLANACTIVE_STAGE_EPICRISIS)GetInstance(_Entity, primaryKey);
            return (CDA_PLANACTIVE_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// internal value for siaCdaPlanactiveStageEpicrisisID
        /// </summary>
		public readonly static StepString siaCdaPlanactiveStageEpicrisisID = new StepString(aCdaPlanactiveStageEpicrisisID);
        /// <summary>
        /// internal value for siaTreatmentPlan
        /// </summary>
		public readonly static StepString siaTreatmentPlan = new StepString(aTreatmentPlan);
        /// <summary>
        /// internal value for siaSurveyPlan
        /// </summary>
		public readonly static StepString siaSurveyPlan = new StepString(aSurveyPlan);
        /// <summary>
        /// internal value for sipCdaSectionHospStageEpicrisis
        /// </summary>
		public readonly static StepString sipCdaSectionHospStageEpicrisis = new StepString(pCdaSectionHospStageEpicrisis);
    }
}
