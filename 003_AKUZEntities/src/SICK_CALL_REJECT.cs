using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
    /// Отказ от вызова
    /// </summary>
    [Serializable]
    public class SICK_CALL_REJECT:AKUZDataObject
    {
        #region Имена объявленных полей: 4

        /// <summary>
        /// Each constant is the key into Fields. The text must equal the configured field name, or
        /// the property reads the wrong field.
        /// </summary>
        public const string aSickCallRejectID        = "SickCallRejectID";
        public const string aRejectPerson            = "RejectPerson";
        public const string aEnterDate               = "EnterDate";
        /// <summary>
        /// The "ch" prefix marks a choice field. Its integer values are listed in _RejectReason.
        /// </summary>
        public const string chRejectReason           = "RejectReason";

        #endregion

        #region Имена объявленных подчиненных справочников: 2

        public const string pCallInfo                = "CallInfo";
        /// <summary>
        /// Registrator is a link to a user record, while RejectPerson holds plain text.
        /// </summary>
        public const string pRegistrator             = "Registrator";

        #endregion
        #region Имена инициализируемых полей: 0



        #endregion

        /// <summary>
        /// Описание объекта (для самописных)
        /// </summary>
        public const string ObjectDescription = "Отказ от вызова";

        /// <summary>
        /// Сущность, указанная в конфигурации
        /// </summary>
        public const string _Entity = "AKUZ.SICK_CALL_REJECT";

        #region конструкторы
        
        /// <summary>
        /// Passes _Entity so the base builds the record under this entity's configured name.
        /// </summary>
        public SICK_CALL_REJECT()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Для построения объекта по данным
        /// </summary>
        /// <param name="DataName"></param>
        protected SICK_CALL_REJECT(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Для дескрипторного построения объекта по данным
        /// </summary>
        protected SICK_CALL_REJECT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Для десериализации объекта из буфера
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected SICK_CALL_REJECT(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Поля
        /// <summary>
        /// Идентификатор записи об отказе
        /// </summary>
        public GuidField SickCallRejectID
        {
            get { return (GuidField)Fields[aSickCallRejectID]; }
        }

        /// <summary>
        /// Инициатор
        /// </summary>
        public StringField RejectPerson
        {
            get { return (StringField)Fields[aRejectPerson]; }
        }

        /// <summary>
        /// Дата/время регистрации
        /// </summary>
        public DateTimeField EnterDate
        {
            get { return (DateTimeField)Fields[aEnterDate]; }
        }

        /// <summary>
        /// Причина отказа
        /// </summary>
        public ChoiceField RejectReason
        {
            // The cast throws InvalidCastException if the configured field is not a choice field.
            get { return (ChoiceField)Fields[chRejectReason]; }
        }
        #endregion

        /// <summary>
        /// Наименование записи
        /// </summary>
        public static readonly StepString siaSickCallRejectID        = new StepString(aSickCallRejectID       );
        public static readonly StepString siaRejectPerson            = new StepString(aRejectPerson           );
        public static readonly StepString siaEnterDate               = new StepString(aEnterDate              );
        public static readonly StepString sichRejectReason           = new StepString(chRejectReason          );
        public static readonly StepString sipCallInfo                = new StepString(pCallInfo               );
        public static readonly StepString sipRegistrator             = new StepString(pRegistrator            );

        #region Комментарий для свойства

        #endregion
        /// <summary>
        /// Информация о вызове
        /// </summary>
        public CALL_INFO CallInfo
        {
            get
            {
                // Null when no call info is linked. A value of another type makes the cast throw
                // InvalidCastException.
                return (CALL_INFO)Fields[pCallInfo].Value;
            }
            set
            {
                Fields[pCallInfo].Value = value;
            }
        }

        #region Комментарий для свойства

        #endregion
        /// <summary>
        /// Пользователь
        /// </summary>
        public USERS Registrator
        {
            get
            {
                return (USERS)Fields[pRegistrator].Value;
            }
            set
            {
                Fields[pRegistrator].Value = value;
            }
        }


        /// <summary>
        /// Перечисление состояний поля "Причина отказа"
        /// </summary>
        public static class _RejectReason
        {
            /// <summary>
            /// Вызов оформлен
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Дублирующий вызов (адрес уже есть в текущей заявке)
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Ошибка выбора адреса/ошибка ввода данных
            /// </summary>
            public const int _3 = 3;

        }

        #region конструкторы
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue )
        {
            // Must build this exact class so that the cast to SICK_CALL_REJECT in GetInstance
            // succeeds.
            return new SICK_CALL_REJECT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SICK_CALL_REJECT(this.DataName);
        }

        #endregion

        #region методы
        /// <summary>
        /// Получить ссылку на объект нужного типа в соответствии с конфигурацией (если doPersistentPore не задано) или указанном квартале
        /// </summary>
        /// <param name="isNew">новый объект или объект с первичным ключом по умолчанию</param>
        /// <param name="apartment">квартал</param>
        /// <returns>объект указанного типа</returns>
        public static SICK_CALL_REJECT GetInstance(bool isNew = true,
            Apartment apartment = null)
        {
            // With no apartment, BaseObject's factory creates the object; otherwise the apartment
            // does. GetInstance() with no arguments lands here with isNew true.
            return
                (apartment == null) ? (SICK_CALL_REJECT)BaseObject.GetInstance(_Entity, isNew) 
                : (SICK_CALL_REJECT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить ссылку на объект нужного типа в соответствии с конфигурацией (если doPersistentPore не задано) или указанном квартале
        /// </summary>
        /// <param name="primaryKey">первичный ключ создаваемого объекта (первичный ключ по умолчанию если null)</param>
        /// <param name="apartment">квартал</param>
        /// <returns>объект указанного типа</returns>
        public static SICK_CALL_REJECT GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            // Object-typed arguments, boxed bools included, bind here and are used as a primary
            // key. Null asks for the default key.
            return
                (apartment == null) ? (SICK_CALL_REJECT)BaseObject.GetInstance(_Entity, primaryKey) 
                : (SICK_CALL_REJECT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region методы
        protected override void Initialize()
        {
            // Base defaults are set first, so the value written below is the one a new record
            // keeps.
            base.Initialize();

            // With no current user, RejectPerson keeps whatever the base left. RejectReason and
            // Registrator get no default here in either case.
            if (LocalConfiguration.CurrentUser != null)
            {
                // The user's identity name is stored as text. The Registrator link is not filled
                // here.
                RejectPerson.Value = LocalConfiguration.CurrentUser.Identity.IdentityName.Value;
            }
        }

        #endregion

    }
}
