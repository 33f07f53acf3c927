using PriteTra.Common;
namespace AKUZ.Entities
{
    /// <summary>
    /// The attribute works with the SerializationInfo constructor, which restores the state through
    /// the base class.
    /// </summary>
    [System.Serializable]
    public class EDUCATION_HISTORY_RESEARCH : AMBULANCE_CARD_RECORD
    {
        #region Константы

        /// <summary>
        /// Дата окончания обучения
        /// Наименование поля
        /// </summary>
        public const string aOutEducation = "OutEducation";

        /// <summary>
        /// ссылка на запись в таблице Workplace
        /// </summary>
        public const string pWorkplace = "Workplace";

        /// <summary>
        /// Описание таблицы "EDUCATION_HISTORY_RESEARCH" для пользователя
        /// </summary>
        public const string ObjectDescription = "История обучения ребенка";

        /// <summary>
        /// Имя таблицы
        /// </summary>
        public const string _Entity = "AKUZ.EDUCATION_HISTORY_RESEARCH";
        #endregion

        #region Блок конструкторов

        /// <summary>
        /// Конструктор,используемый в методе GetInstance, полученный объект имеет состояние IsNew = true и не содержит данных
        /// </summary>
        public EDUCATION_HISTORY_RESEARCH() : base(_Entity) { }

        /// <summary>
        /// Альтернативный конструктор,используемый в методе GetInstance, полученный объект имеет состояние IsNew = true и не содержит данных
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected EDUCATION_HISTORY_RESEARCH(string DataName) : base(DataName) { }

        /// <summary>
        /// Конструктор, используемый в методе GetInstance, полученный объект имеет состояние IsNew = false, наполняется данными из базы данных
        /// </summary>
        protected EDUCATION_HISTORY_RESEARCH(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Альтернативный конструктор, используемый в методе GetInstance, полученный объект имеет состояние IsNew = false, наполняется данными из базы данных
        /// </summary>
        protected EDUCATION_HISTORY_RESEARCH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Lets the base class get a typed instance through the protected loading constructor.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new EDUCATION_HISTORY_RESEARCH (od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Passes this object's DataName rather than _Entity, so a copy made from an instance
            // built under another data name keeps that name.
            return new EDUCATION_HISTORY_RESEARCH(base.DataName);
        }
        #endregion

        #region Свойства для полей
        #region OutEducation
        /// <summary>
        /// Дата окончания обучения
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField OutEducation
        {
            get
            {
                // The key must stay equal to aOutEducation. The cast throws if the field is not a
                // DateTimeField.
                return ((PriteTra.Common.Fields.DateTimeField)(this.Fields["OutEducation"]));
            }
        }
        #endregion
        #region Workplace
        /// <summary>
        /// ссылка на запись в таблице Workplace
        /// </summary>
        public AKUZ.Entities.WORKPLACE Workplace
        {
            get
            {
                // A null Value casts to null. A stored value of another type throws
                // InvalidCastException.
                return ((AKUZ.Entities.WORKPLACE)(base.Fields["Workplace"].Value));
            }
            set
            {
                // The key must stay equal to pWorkplace, which siaOutEducation and sipWorkplace
                // also use.
                base.Fields["Workplace"].Value = value;
            }
        }
        #endregion
        #endregion

        #region Блок статических методов

        /// <summary>
        /// Создание экземпляра объекта EDUCATION_HISTORY_RESEARCH
        /// </summary> 
        /// <param name="isNew">значение поля IsNew экземпляра, по умолчанию true</param> 
        /// <param name="apartment">Квартира базы, в которой надо создать объект, по умолчанию - null</param> 
        /// <returns>созданный объект</returns>
        public static EDUCATION_HISTORY_RESEARCH GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // The cast throws InvalidCastException if the object registered for _Entity is not of
            // this class.
            return apartment == null ?
                (EDUCATION_HISTORY_RESEARCH)BaseObject.GetInstance(_Entity, isNew) :
                (EDUCATION_HISTORY_RESEARCH)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание экземпляра объекта EDUCATION_HISTORY_RESEARCH с заполнением из базы данных
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param> 
        /// <param name="apartment">Квартира базы, в которой надо создать объект, по умолчанию - null</param> 
        /// <returns>созданный объект</returns>
        public static EDUCATION_HISTORY_RESEARCH GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload rather than this one, so a boolean key
            // must be boxed as object. A null apartment loads the record through BaseObject;
            // otherwise it loads through that apartment.
            return apartment == null ?
                (EDUCATION_HISTORY_RESEARCH)BaseObject.GetInstance(_Entity, primaryKey) :
                (EDUCATION_HISTORY_RESEARCH)apartment.GetInstance(_Entity, primaryKey);
        }


        #endregion
        #region StepString
        /// <summary>
        /// Объект для постановки выражения для поля "OutEducation"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaOutEducation =
            new PriteTra.Expression.StepString(aOutEducation);

        /// <summary>
        /// Объект для постановки выражения для поля "Workplace"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipWorkplace =
            new PriteTra.Expression.StepString(pWorkplace);
        #endregion
    }
}
