using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
    /// Отмена вызова
    /// </summary>
    [Serializable]
    public class SICK_CALL_CANCEL:AKUZDataObject
    {
        #region Имена объявленных полей: 9

        /// <summary>
        /// Each name constant is the key its property uses to look up the field in Fields. The text
        /// must stay equal to the field name configured for this entity, or the property reads a
        /// different field.
        /// </summary>
        public const string aSickCallCancelID        = "SickCallCancelID";
        public const string aCancelDate              = "CancelDate";
        public const string aCancelPerson            = "CancelPerson";
        public const string aReason                  = "Reason";
        public const string aEnterDate               = "EnterDate";
        public const string aKT                      = "KT";
        /// <summary>
        /// The "ch" prefix marks a choice field. Its stored values are the integers in
        /// _TypeDeleteReason below.
        /// </summary>
        public const string chTypeDeleteReason       = "TypeDeleteReason";
        public const string pRegistrator             = "Registrator";
        /// <summary>
        /// Typed as SICK_CALL_BASE, so the link can hold any call kind derived from it (emergency,
        /// external, home). Code that needs their own fields has to cast.
        /// </summary>
        public const string pSickCallBase            = "SickCallBase";

        #endregion

        #region Имена объявленных подчиненных справочников: 1

        public const string pCallInfo                = "CallInfo";

        #endregion
        #region Имена инициализируемых полей: 0



        #endregion

        /// <summary>
        /// Описание объекта (для самописных)
        /// </summary>
        public const string ObjectDescription = "Отмена вызова";

        /// <summary>
        /// Сущность, указанная в конфигурации
        /// </summary>
        public const string _Entity = "AKUZ.SICK_CALL_CANCEL";

        #region конструкторы
        
        /// <summary>
        /// Passes _Entity so the base builds the record under this entity's configured name.
        /// </summary>
        public SICK_CALL_CANCEL()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Для построения объекта по данным
        /// </summary>
        /// <param name="DataName"></param>
        protected SICK_CALL_CANCEL(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Для дескрипторного построения объекта по данным
        /// </summary>
        protected SICK_CALL_CANCEL(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Для десериализации объекта из буфера
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected SICK_CALL_CANCEL(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Поля
        /// <summary>
        /// Идентификатор записи об отмене вызова
        /// </summary>
        public GuidField SickCallCancelID
        {
            // The cast throws InvalidCastException if the configured field is of another kind. The
            // same holds for every field property in this class.
            get { return (GuidField)Fields[aSickCallCancelID]; }
        }

        /// <summary>
        /// Дата отмены
        /// </summary>
        public DateTimeField CancelDate
        {
            get { return (DateTimeField)Fields[aCancelDate]; }
        }

        /// <summary>
        /// Инициатор
        /// </summary>
        public StringField CancelPerson
        {
            get { return (StringField)Fields[aCancelPerson]; }
        }

        /// <summary>
        /// Причина
        /// </summary>
        public StringField Reason
        {
            get { return (StringField)Fields[aReason]; }
        }

        /// <summary>
        /// Дата/время регистрации
        /// </summary>
        public DateTimeField EnterDate
        {
            get { return (DateTimeField)Fields[aEnterDate]; }
        }

        /// <summary>
        /// Коллектив
        /// </summary>
        public StringField KT
        {
            get { return (StringField)Fields[aKT]; }
        }

        /// <summary>
        /// Тип отмены
        /// </summary>
        public ChoiceField TypeDeleteReason
        {
            get { return (ChoiceField)Fields[chTypeDeleteReason]; }
        }
        #endregion

        /// <summary>
        /// Наименование записи
        /// </summary>
        public static readonly StepString siaSickCallCancelID        = new StepString(aSickCallCancelID       );
        /// <summary>
        /// Built from the same constants as the properties, so renaming a constant moves lookup key
        /// and step name together.
        /// </summary>
        public static readonly StepString siaCancelDate              = new StepString(aCancelDate             );
        public static readonly StepString siaCancelPerson            = new StepString(aCancelPerson           );
        public static readonly StepString siaReason                  = new StepString(aReason                 );
        public static readonly StepString siaEnterDate               = new StepString(aEnterDate              );
        public static readonly StepString siaKT                      = new StepString(aKT                     );
        public static readonly StepString sichTypeDeleteReason       = new StepString(chTypeDeleteReason      );
        public static readonly StepString sipRegistrator             = new StepString(pRegistrator            );
        public static readonly StepString sipSickCallBase            = new StepString(pSickCallBase           );
        public static readonly StepString sipCallInfo                = new StepString(pCallInfo               );

        #region Комментарий для свойства

        #endregion
        /// <summary>
        /// Пользователь
        /// </summary>
        public USERS Registrator
        {
            get
            {
                // A null link comes back as null rather than throwing, so callers must check
                // before use.
                return (USERS)Fields[pRegistrator].Value;
            }
            set
            {
                Fields[pRegistrator].Value = value;
            }
        }

        #region Комментарий для свойства

        #endregion
        /// <summary>
        /// Адресная часть вызова
        /// </summary>
        public SICK_CALL_BASE SickCallBase
        {
            get
            {
                return (SICK_CALL_BASE)Fields[pSickCallBase].Value;
            }
            set
            {
                Fields[pSickCallBase].Value = value;
            }
        }

        #region Комментарий для свойства

        #endregion
        /// <summary>
        /// Информация о вызове
        /// </summary>
        public CALL_INFO CallInfo
        {
            get
            {
                return (CALL_INFO)Fields[pCallInfo].Value;
            }
            set
            {
                Fields[pCallInfo].Value = value;
            }
        }




        /// <summary>
        /// Перечисление состояний поля "Тип отмены"
        /// </summary>
        public static class _TypeDeleteReason
        {
            /// <summary>
            /// These numbers are what TypeDeleteReason stores. They must match the choices
            /// configured for that field, and Initialize relies on _4.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;

        }

        #region конструкторы
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue )
        {
            // Must create this exact class. GetInstance casts the result to SICK_CALL_CANCEL, and
            // an object of a base type would make that cast throw.
            return new SICK_CALL_CANCEL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SICK_CALL_CANCEL(this.DataName);
        }

        #endregion

        #region методы
        /// <summary>
        /// Получить ссылку на объект нужного типа в соответствии с конфигурацией (если doPersistentPore не задано) или указанном квартале
        /// </summary>
        /// <param name="isNew">новый объект или объект с первичным ключом по умолчанию</param>
        /// <param name="apartment">квартал</param>
        /// <returns>объект указанного типа</returns>
        public static SICK_CALL_CANCEL GetInstance(bool isNew = true,
            Apartment apartment = null)
        {
            // With no apartment, BaseObject's factory creates the object; otherwise the given
            // apartment does. GetInstance() with no arguments resolves to this overload with isNew
            // true.
            return
                (apartment == null) ? (SICK_CALL_CANCEL)BaseObject.GetInstance(_Entity, isNew) 
                : (SICK_CALL_CANCEL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить ссылку на объект нужного типа в соответствии с конфигурацией (если doPersistentPore не задано) или указанном квартале
        /// </summary>
        /// <param name="primaryKey">первичный ключ создаваемого объекта (первичный ключ по умолчанию если null)</param>
        /// <param name="apartment">квартал</param>
        /// <returns>объект указанного типа</returns>
        public static SICK_CALL_CANCEL GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            return
                (apartment == null) ? (SICK_CALL_CANCEL)BaseObject.GetInstance(_Entity, primaryKey) 
                : (SICK_CALL_CANCEL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region методы
        protected override void Initialize()
        {
            // Base defaults are set first, so the values written below are the ones a new record
            // is left with.
            base.Initialize();

            DateTime curDate = LocalConfiguration.GetDateTime();
            // The time of day is dropped. A clock reading of 14:35 gives 00:00 of that same day.
            CancelDate.Value = curDate.Date;
            // A new cancellation starts with choice _4 until another is picked.
            TypeDeleteReason.Value = SICK_CALL_CANCEL._TypeDeleteReason._4;
        }

        #endregion

    }
}
