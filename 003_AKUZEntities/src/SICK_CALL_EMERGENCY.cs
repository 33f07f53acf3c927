using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
    /// Вызов из скорой помощи
    /// </summary>
    [Serializable]
    public class SICK_CALL_EMERGENCY : SICK_CALL_BASE
    {
        #region Имена объявленных полей: 7

        /// <summary>
        /// These names add to the fields inherited from SICK_CALL_BASE. Each is the key into Fields
        /// and must equal the configured field name.
        /// </summary>
        public const string aPassDoctor              = "PassDoctor";
        /// <summary>
        /// This has the same text as the KT key on SICK_CALL_CANCEL. Each class looks it up in its
        /// own Fields, so the two values are separate.
        /// </summary>
        public const string aKT                      = "KT";
        public const string aShiftTime               = "ShiftTime";
        /// <summary>
        /// SICK_CALL_EXTERNAL declares a key with the same text. Each subtype reads it from its own
        /// Fields.
        /// </summary>
        public const string aMkb                     = "Mkb";
        public const string aMkbsop                  = "Mkbsop";
        public const string aOID                     = "OID";
        public const string aSOID                    = "SOID";

        #endregion

        #region Имена объявленных подчиненных справочников: 1

        public const string pCallInfo                = "CallInfo";

        #endregion

        #region Имена объявленных подчиненых коллекций: 1

        /// <summary>
        /// This is a child collection key. The property returns the list field itself rather than a
        /// Value.
        /// </summary>
        public const string cSickCallSendInfos       = "SickCallSendInfos";

        #endregion
        #region Имена инициализируемых полей: 0



        #endregion

        /// <summary>
        /// Описание объекта (для самописных)
        /// </summary>
        public const string ObjectDescription = "Вызов из скорой помощи";

        /// <summary>
        /// Сущность, указанная в конфигурации
        /// </summary>
        public const string _Entity = "AKUZ.SICK_CALL_EMERGENCY";

        #region конструкторы
        
        /// <summary>
        /// Passes this entity name up through SICK_CALL_BASE. There is no Initialize override, so a
        /// new record gets only the base class defaults.
        /// </summary>
        public SICK_CALL_EMERGENCY()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Для построения объекта по данным
        /// </summary>
        /// <param name="DataName"></param>
        protected SICK_CALL_EMERGENCY(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Для дескрипторного построения объекта по данным
        /// </summary>
        protected SICK_CALL_EMERGENCY(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Для десериализации объекта из буфера
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected SICK_CALL_EMERGENCY(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Поля
        /// <summary>
        /// Фамилия, инициалы принявшего вызов
        /// </summary>
        public StringField PassDoctor
        {
            get { return (StringField)Fields[aPassDoctor]; }
        }

        /// <summary>
        /// Коллектив выполнивший вызов
        /// </summary>
        public StringField KT
        {
            get { return (StringField)Fields[aKT]; }
        }

        /// <summary>
        /// Пересменка выездной смены
        /// </summary>
        public DateTimeField ShiftTime
        {
            // Kept as a full date and time. Nothing here trims the time part, unlike CancelDate on
            // SICK_CALL_CANCEL.
            get { return (DateTimeField)Fields[aShiftTime]; }
        }

        /// <summary>
        /// Mkb
        /// </summary>
        public StringField Mkb
        {
            get { return (StringField)Fields[aMkb]; }
        }

        /// <summary>
        /// Название диагноза
        /// </summary>
        public StringField Mkbsop
        {
            get { return (StringField)Fields[aMkbsop]; }
        }

        /// <summary>
        /// Наименование оператора
        /// </summary>
        public StringField OID
        {
            // OID and SOID are both free text. Neither is a link to a user record.
            get { return (StringField)Fields[aOID]; }
        }

        /// <summary>
        /// Фамилия оператора
        /// </summary>
        public StringField SOID
        {
            get { return (StringField)Fields[aSOID]; }
        }

        #endregion

        /// <summary>
        /// Наименование записи
        /// </summary>
        public static readonly StepString siaPassDoctor              = new StepString(aPassDoctor             );
        public static readonly StepString siaKT                      = new StepString(aKT                     );
        public static readonly StepString siaShiftTime               = new StepString(aShiftTime              );
        public static readonly StepString siaMkb                     = new StepString(aMkb                    );
        public static readonly StepString siaMkbsop                  = new StepString(aMkbsop                 );
        public static readonly StepString siaOID                     = new StepString(aOID                    );
        public static readonly StepString siaSOID                    = new StepString(aSOID                   );
        public static readonly StepString sipCallInfo                = new StepString(pCallInfo               );
        /// <summary>
        /// Инфорация о направлении
        /// </summary>
        public static readonly StepString sicSickCallSendInfos       = new StepString(cSickCallSendInfos      );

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


        /// <summary>
        /// Инфорация о направлении
        /// </summary>
        public ChildList SickCallSendInfos
        {
            get
            {
                return (ChildList)Fields[cSickCallSendInfos];
            }
        }






        #region конструкторы
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue )
        {
            // Must build this exact class. GetInstance casts the result to SICK_CALL_EMERGENCY,
            // and a plain SICK_CALL_BASE would fail that cast.
            return new SICK_CALL_EMERGENCY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SICK_CALL_EMERGENCY(this.DataName);
        }

        #endregion

        #region методы
        /// <summary>
        /// Получить ссылку на объект нужного типа в соответствии с конфигурацией (если doPersistentPore не задано) или указанном квартале
        /// </summary>
        /// <param name="isNew">новый объект или объект с первичным ключом по умолчанию</param>
        /// <param name="apartment">квартал</param>
        /// <returns>объект указанного типа</returns>
        public static SICK_CALL_EMERGENCY GetInstance(bool isNew = true,
            Apartment apartment = null)
        {
            // With no apartment, BaseObject's factory creates the object; otherwise the apartment
            // does. GetInstance() with no arguments resolves here with isNew true.
            return
                (apartment == null) ? (SICK_CALL_EMERGENCY)BaseObject.GetInstance(_Entity, isNew) 
                : (SICK_CALL_EMERGENCY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить ссылку на объект нужного типа в соответствии с конфигурацией (если doPersistentPore не задано) или указанном квартале
        /// </summary>
        /// <param name="primaryKey">первичный ключ создаваемого объекта (первичный ключ по умолчанию если null)</param>
        /// <param name="apartment">квартал</param>
        /// <returns>объект указанного типа</returns>
        public static SICK_CALL_EMERGENCY GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            // Any object-typed argument, a boxed bool included, binds here and is used as a
            // primary key. Null requests the default key.
            return
                (apartment == null) ? (SICK_CALL_EMERGENCY)BaseObject.GetInstance(_Entity, primaryKey) 
                : (SICK_CALL_EMERGENCY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

    }
}
