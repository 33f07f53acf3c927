using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
    /// Подтверждение посещения
    /// </summary>
    [Serializable]
    public class SICK_CALL_CONFIRM:AKUZDataObject
    {
        #region Имена объявленных полей: 3

        /// <summary>
        /// Each constant is the lookup key into Fields. The text must equal the configured field
        /// name, or the property below reads the wrong field.
        /// </summary>
        public const string aSickCallConfirmID       = "SickCallConfirmID";
        public const string aEnterDate               = "EnterDate";
        public const string aVisitDate               = "VisitDate";

        #endregion

        #region Имена объявленных подчиненных справочников: 3

        /// <summary>
        /// Typed as SICK_CALL_BASE, so a confirmation can point at any derived call kind.
        /// </summary>
        public const string pSickCallBase            = "SickCallBase";
        public const string pUsers                   = "Users";
        public const string pPost                    = "Post";

        #endregion

        #region Имена объявленных подчиненых коллекций: 1

        /// <summary>
        /// The "c" prefix marks a child collection. It is read as the list field itself, not
        /// through Value.
        /// </summary>
        public const string cSickCallSendInfos       = "SickCallSendInfos";

        #endregion

        /// <summary>
        /// Описание объекта (для самописных)
        /// </summary>
        public const string ObjectDescription = "Подтверждение посещения";

        /// <summary>
        /// Сущность, указанная в конфигурации
        /// </summary>
        public const string _Entity = "AKUZ.SICK_CALL_CONFIRM";

        #region конструкторы
        
        /// <summary>
        /// Passes _Entity so the record is built under this entity's configured name. This class
        /// has no Initialize override, so EnterDate and VisitDate get no defaults here.
        /// </summary>
        public SICK_CALL_CONFIRM()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Для построения объекта по данным
        /// </summary>
        /// <param name="DataName"></param>
        protected SICK_CALL_CONFIRM(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Для дескрипторного построения объекта по данным
        /// </summary>
        protected SICK_CALL_CONFIRM(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Для десериализации объекта из буфера
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected SICK_CALL_CONFIRM(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Поля
        /// <summary>
        /// Идентификатор записи о подтверждении явки
        /// </summary>
        public GuidField SickCallConfirmID
        {
            get { return (GuidField)Fields[aSickCallConfirmID]; }
        }

        /// <summary>
        ///  Дата/время подтверждения
        /// </summary>
        public DateTimeField EnterDate
        {
            get { return (DateTimeField)Fields[aEnterDate]; }
        }

        /// <summary>
        /// Планируемая дата посещения
        /// </summary>
        public DateTimeField VisitDate
        {
            get { return (DateTimeField)Fields[aVisitDate]; }
        }

        #endregion

        /// <summary>
        /// Наименование записи
        /// </summary>
        public static readonly StepString siaSickCallConfirmID       = new StepString(aSickCallConfirmID      );
        public static readonly StepString siaEnterDate               = new StepString(aEnterDate              );
        public static readonly StepString siaVisitDate               = new StepString(aVisitDate              );
        public static readonly StepString sipSickCallBase            = new StepString(pSickCallBase           );

        #region Комментарий для свойства

        #endregion
        public static readonly StepString sipUsers                   = new StepString(pUsers                  );

        public static readonly StepString sipPost                    = new StepString(pPost                   );
        /// <summary>
        /// Инфорация о направлении
        /// </summary>
        public static readonly StepString sicSickCallSendInfos       = new StepString(cSickCallSendInfos      );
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

        /// <summary>
        /// Пользователь
        /// </summary>
        public USERS Users
        {
            get
            {
                // Returns null when no user is linked. A value of another type makes the cast
                // throw InvalidCastException.
                return (USERS)Fields[pUsers].Value;
            }
            set
            {
                Fields[pUsers].Value = value;
            }
        }

        /// <summary>
        /// Должность
        /// </summary>
        public POST Post
        {
            get
            {
                return (POST)Fields[pPost].Value;
            }
            set
            {
                Fields[pPost].Value = value;
            }
        }


        /// <summary>
        /// Инфорация о направлении
        /// </summary>
        public ChildList SickCallSendInfos
        {
            get
            {
                // Unlike the links, this returns the field object itself rather than its Value.
                // There is no setter, so callers work with the returned list and never replace it.
                return (ChildList)Fields[cSickCallSendInfos];
            }
        }

        #region конструкторы
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue )
        {
            // Must build this exact class, since GetInstance casts the result to
            // SICK_CALL_CONFIRM.
            return new SICK_CALL_CONFIRM(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SICK_CALL_CONFIRM(this.DataName);
        }

        #endregion

        #region методы
        /// <summary>
        /// Получить ссылку на объект нужного типа в соответствии с конфигурацией (если doPersistentPore не задано) или указанном квартале
        /// </summary>
        /// <param name="isNew">новый объект или объект с первичным ключом по умолчанию</param>
        /// <param name="apartment">квартал</param>
        /// <returns>объект указанного типа</returns>
        public static SICK_CALL_CONFIRM GetInstance(bool isNew = true,
            Apartment apartment = null)
        {
            // With no apartment, BaseObject's factory creates the object; otherwise the apartment
            // does. GetInstance() with no arguments picks this overload with isNew true.
            return
                (apartment == null) ? (SICK_CALL_CONFIRM)BaseObject.GetInstance(_Entity, isNew) 
                : (SICK_CALL_CONFIRM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить ссылку на объект нужного типа в соответствии с конфигурацией (если doPersistentPore не задано) или указанном квартале
        /// </summary>
        /// <param name="primaryKey">первичный ключ создаваемого объекта (первичный ключ по умолчанию если null)</param>
        /// <param name="apartment">квартал</param>
        /// <returns>объект указанного типа</returns>
        public static SICK_CALL_CONFIRM GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            // Any object-typed argument, a boxed bool included, binds here and is used as a
            // primary key. Null asks for the default key.
            return
                (apartment == null) ? (SICK_CALL_CONFIRM)BaseObject.GetInstance(_Entity, primaryKey) 
                : (SICK_CALL_CONFIRM)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
