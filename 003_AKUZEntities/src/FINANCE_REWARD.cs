using System;
using System.Data;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Вознаграждение за выполнение платной услуги
    /// </summary>
    [Serializable]
    public class FINANCE_REWARD : AKUZDataObject
    {

        /// <summary>
        /// Имя атрибута ключа
        /// </summary>
        public const string aFinanceRewardID = "FinanceRewardID";
        /// <summary>
        /// Имя атрибута Сумма
        /// </summary>
        public const string aReward = "Reward";
        /// <summary>
        /// Имя атрибута Дата начала
        /// </summary>
        public const string aDateBegin = "DateBegin";
        /// <summary>
        /// Имя атрибута Дата окончания
        /// </summary>
        public const string aDateEnd = "DateEnd";
        /// <summary>
        /// Имя указателя ResourceService
        /// </summary>
        public const string pResourceService = "ResourceService";

        /// <summary>
        /// Описание типа связи
        /// </summary>
        public const string ObjectDescription = "Вознаграждение за выполнение платной услуги";
        /// <summary>
        /// Тип сущности "FINANCE_REWARD"
        /// </summary>
        public const string _Entity = "AKUZ.FINANCE_REWARD";
        /// <summary>
        /// Конструктор
        /// </summary>
        public FINANCE_REWARD()
            : base(_Entity) { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected FINANCE_REWARD(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Конструктор объекта. Должен вызываться при создании объектов из метаданных.
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст, в котором создается объект.</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected FINANCE_REWARD(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Контекст</param>
        protected FINANCE_REWARD(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Возвращает экземпляр объекта
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст, в котором создается объект.</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Экземпляр объекта</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Must create FINANCE_REWARD, or the casts in GetInstance throw InvalidCastException
            // for metadata-built objects.
            return new FINANCE_REWARD(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает экземпляр объекта
        /// </summary>
        /// <returns>Экземпляр объекта</returns>
        protected override BaseObject KernelGetObject()
        {
            // The result is always exactly FINANCE_REWARD and keeps this object's DataName.
            return new FINANCE_REWARD(DataName);
        }

        #region Attributes

        #region FinanceRewardID
        /// <summary>
        /// Ключ
        /// </summary>
        public GuidField FinanceRewardID
        {
            // Returns the field wrapper; the Guid is read through its Value.
            get { return (GuidField)Fields[aFinanceRewardID]; }
        }
        #endregion
        #region Reward
        /// <summary>
        /// Сумма (руб. коп.)
        /// </summary>
        public DecimalField Reward
        {
            // The decimal holds rubles with kopecks as the fraction, so 150.50 means 150 rubles 50
            // kopecks.
            get { return (DecimalField)Fields[aReward]; }
        }
        #endregion
        #region DateBegin
        /// <summary>
        /// Дата начала Вознаграждения
        /// </summary>
        public DateTimeField DateBegin
        {
            // Initialize fills this with today's date at midnight.
            get { return (DateTimeField)Fields[aDateBegin]; }
        }
        #endregion
        #region DateEnd
        /// <summary>
        /// Дата окончания Вознаграждения
        /// </summary>
        public DateTimeField DateEnd
        {
            // Initialize leaves this field alone, so this class gives a new reward no end date.
            get { return (DateTimeField)Fields[aDateEnd]; }
        }
        #endregion
        #endregion

        #region Pointers

        #region ResourceService
        /// <summary>
        /// RESOURCE_SERVICE - Указатель на предоставленную услугу
        /// </summary>
        public RESOURCE_SERVICE ResourceService
        {
            // A null Value reads as null; a Value of another type throws InvalidCastException.
            get { return (RESOURCE_SERVICE)Fields[pResourceService].Value; }
            set { Fields[pResourceService].Value = value; }
        }
        #endregion

        #endregion

        #region Code
        #region GetInstance

        /// <summary>
        /// Возвращает объект
        /// </summary>
        /// <param name="isNew">Метка, указывающая на то, нужно ли создавать новый объект.
        /// Если true, то объект не извлекается из удаленного хранилища, а создается новый.
        /// Значение по умолчанию - true;
        /// </param>
        /// <param name="apartment">Контекст</param>
        /// <returns>экземпляр объекта</returns>
        public new static FINANCE_REWARD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static lookup is used; otherwise the apartment's. A call
            // with no arguments binds here with isNew true.
            return apartment == null ?
                (FINANCE_REWARD)GetInstance(_Entity, isNew) : (FINANCE_REWARD)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст</param>
        /// <returns>экземпляр объекта</returns>
        public new static FINANCE_REWARD GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload, never here.
            return apartment == null ?
                (FINANCE_REWARD)GetInstance(_Entity, primaryKey) : (FINANCE_REWARD)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Sets the reward's start date and amount defaults.
        /// </summary>
        protected override void Initialize()
        {
            // The base runs first, so the values below win over anything it sets for the same
            // fields.
            base.Initialize();

            // устанавливаем дату начала вознаграждения равную текущей
            DateBegin.Value = LocalConfiguration.GetDateTime().Date;
            // The amount starts at exactly zero rather than being left unset.
            Reward.Value = 0;
        }
        #endregion
        #endregion

        #region StepAttributes

        #region siaFinanceRewardID
        /// <summary>
        /// Атрибут FinanceRewardID
        /// </summary>
        public static readonly StepString siaFinanceRewardID = new StepString(aFinanceRewardID);
        #endregion
        #region siaReward
        /// <summary>
        /// Атрибут Reward
        /// </summary>
        public static readonly StepString siaReward = new StepString(aReward);
        #endregion
        #region siaDateBegin
        /// <summary>
        /// Атрибут DateBegin
        /// </summary>
        public static readonly StepString siaDateBegin = new StepString(aDateBegin);
        #endregion
        #region siaDateEnd
        /// <summary>
        /// Атрибут DateEnd
        /// </summary>
        public static readonly StepString siaDateEnd = new StepString(aDateEnd);
        #endregion
        #endregion

        #region StepPointers

        #region sipResourceService
        /// <summary>
        /// Указатель на сущность RESOURCE_SERVICE
        /// </summary>
        public static readonly StepString sipResourceService = new StepString(pResourceService);
        #endregion
        #endregion

    }
}
