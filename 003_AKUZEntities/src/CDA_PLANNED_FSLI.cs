namespace AKUZ.Entities
{
    using System;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using EHR.Entities;

    /// <summary>
    /// Планируемое обследование по ФСЛИ
    /// </summary>
    [Serializable]
    public class CDA_PLANNED_FSLI : AKUZDataObject
    {
        /// <summary>
        /// internal value for CdaPlannedFsliID
        /// </summary>
        public const string aCdaPlannedFsliID = "CdaPlannedFsliID";
        /// <summary>
        /// internal value for CdaPlannedLabExam
        /// </summary>
        public const string pCdaPlannedLabExam = "CdaPlannedLabExam";
        /// <summary>
        /// internal value for EhrRusTtn3rj4bcg
        /// </summary>
        public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
        /// <summary>
        /// Business object description
        /// </summary>
        public const string ObjectDescription = "Планируемое обследование по ФСЛИ";
        /// <summary>
        /// Entity internal name
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PLANNED_FSLI";

        /// <summary>
        /// Создание нового объекта CDA_PLANNED_FSLI
        /// </summary>
        public CDA_PLANNED_FSLI() : base("AKUZ.CDA_PLANNED_FSLI")
        {
        }

        /// <summary>
        /// Создание нового объекта CDA_PLANNED_FSLI
        /// </summary>
        /// <param name="DataName">Имя текущей инокарнации объекта, по которой будут определяться ИД объекта описания и срез по которому будет браться значение объекта описания</param>
        protected CDA_PLANNED_FSLI(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Внутренний конструктор для механизмов создания объектов и работы с Popup-элементами.
        /// </summary>
        protected CDA_PLANNED_FSLI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Инициализация экземпляра
        /// </summary>
        protected CDA_PLANNED_FSLI(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
            return new CDA_PLANNED_FSLI(od, apartment, pkValue);
        }

        /// <summary>
        /// Создание стандартного нового объекта бизнес-уровня.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName on unchanged. The new object is then tied to the same description
            // and apartment name as the one that created it.
            return new CDA_PLANNED_FSLI(DataName);
        }

        /// <summary>
        /// No required attributes or validation are added here, so both links may be empty as far
        /// as this class goes. Each accessor looks its field up by its constant, which must equal
        /// the stored attribute name.
        /// </summary>
        public GuidField CdaPlannedFsliID
        {
            get { return (GuidField)Fields[aCdaPlannedFsliID]; }
        }

        /// <summary>
        /// Link to the owning planned lab exam. The getter returns null when no link is set, since
        /// a null value passes the cast.
        /// </summary>
        public CDA_PLANNED_LAB_EXAM CdaPlannedLabExam
        {
            get { return (CDA_PLANNED_LAB_EXAM)this.Fields[pCdaPlannedLabExam].Value; }
            set { this.Fields[pCdaPlannedLabExam].Value = value; }
        }

        /// <summary>
        /// Returns null when no value is linked, for the same reason.
        /// </summary>
        public EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
        {
            get { return (EHR_RUS_TTN3RJ4BCG)this.Fields[pEhrRusTtn3rj4bcg].Value; }
            set { this.Fields[pEhrRusTtn3rj4bcg].Value = value; }
        }

        /// <summary>
        /// Статическая фабрика для создания или получения объекта
        /// </summary>
        /// <param name="isNew">Создает новый объект (не извлекая его с хранилища)</param>
        /// <param name="apartment">Срез, с которым требуется считать объект</param>
        public static CDA_PLANNED_FSLI GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// Without an apartment the inherited static lookup is used; otherwise the apartment
			// creates or reads the object. Both go by _Entity, which must equal the name passed by
			// the public constructor.
			if (apartment == null)
                return (CDA_PLANNED_FSLI)GetInstance(_Entity, isNew);
            return (CDA_PLANNED_FSLI)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Статическая фабрика для получения объекта с заранее известным ключом
        /// </summary>
        /// <param name="primaryKey">Известный первичный ключ</param>
        /// <param name="apartment">Срез, с которым требуется считать объект</param>
        public static CDA_PLANNED_FSLI GetInstance(object primaryKey, Apartment apartment = null)
        {
			// Same split as above, but for an object whose primary key is already known.
			if (apartment == null)
                return (CDA_PLANNED_FSLI)GetInstance(_Entity, primaryKey);
            return (CDA_PLANNED_FSLI)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// internal value for siaCdaPlannedFsliID
        /// </summary>
		public readonly static StepString siaCdaPlannedFsliID = new StepString(aCdaPlannedFsliID);
        /// <summary>
        /// internal value for sipCdaPlannedLabExam
        /// </summary>
		public readonly static StepString sipCdaPlannedLabExam = new StepString(pCdaPlannedLabExam);
        /// <summary>
        /// internal value for sipEhrRusTtn3rj4bcg
        /// </summary>
		public readonly static StepString sipEhrRusTtn3rj4bcg = new StepString(pEhrRusTtn3rj4bcg);
    }
}
