using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
    /// Вызов на дом внешней системы
    /// </summary>
    [Serializable]
    public class SICK_CALL_EXTERNAL : SICK_CALL_BASE
    {
        #region Имена объявленных полей: 8

        /// <summary>
        /// These names add to the fields inherited from SICK_CALL_BASE. Each is the key into Fields
        /// and must equal the field name configured for this entity.
        /// </summary>
        public const string aOwnerID                 = "OwnerID";
        public const string aMkb                     = "Mkb";
        public const string aDiagnosis               = "Diagnosis";
        public const string aDiagnosisPost           = "DiagnosisPost";
        public const string aAddressString           = "AddressString";
        public const string aStateNumber             = "StateNumber";
        /// <summary>
        /// The executing facility's code and name are held as text, not as a link to a branch
        /// record.
        /// </summary>
        public const string aLpuTFomsCode            = "LpuTFomsCode";
        public const string aLpuName                 = "LpuName";

        #endregion

        #region Имена объявленных подчиненных справочников: 2

        /// <summary>
        /// These are reference keys. pBranch is read through the Branch property, which returns the
        /// linked BRANCH or null.
        /// </summary>
        public const string pBranch                  = "Branch";
        public const string pHospitalLpuMain         = "HospitalLpuMain";

        #endregion
        #region Имена инициализируемых полей: 0



        #endregion

        /// <summary>
        /// Описание объекта (для самописных)
        /// </summary>
        public const string ObjectDescription = "Вызов на дом внешней системы";

        /// <summary>
        /// Сущность, указанная в конфигурации
        /// </summary>
        public const string _Entity = "AKUZ.SICK_CALL_EXTERNAL";

        #region конструкторы
        
        /// <summary>
        /// Passes this entity name up through SICK_CALL_BASE. There is no Initialize override, so a
        /// new record has only the base defaults.
        /// </summary>
        public SICK_CALL_EXTERNAL()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Для построения объекта по данным
        /// </summary>
        /// <param name="DataName"></param>
        protected SICK_CALL_EXTERNAL(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Для дескрипторного построения объекта по данным
        /// </summary>
        protected SICK_CALL_EXTERNAL(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Для десериализации объекта из буфера
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected SICK_CALL_EXTERNAL(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Поля
        /// <summary>
        /// Идентификатор записи о вызове
        /// </summary>
        public StringField OwnerID
        {
            // Stored as text, unlike the Guid identifiers of the cancel, confirm and reject
            // records, so an identifier of any format fits.
            get { return (StringField)Fields[aOwnerID]; }
        }

        /// <summary>
        /// МКБ-код
        /// </summary>
        public StringField Mkb
        {
            // This has the same key text as Mkb on SICK_CALL_EMERGENCY. Each subtype reads it from
            // its own Fields.
            get { return (StringField)Fields[aMkb]; }
        }

        /// <summary>
        /// МКБ-расшифровка
        /// </summary>
        public StringField Diagnosis
        {
            get { return (StringField)Fields[aDiagnosis]; }
        }

        /// <summary>
        /// Диагноз филиала
        /// </summary>
        public StringField DiagnosisPost
        {
            get { return (StringField)Fields[aDiagnosisPost]; }
        }

        /// <summary>
        /// Адрес источника (для заявок из фонда)
        /// </summary>
        public StringField AddressString
        {
            get { return (StringField)Fields[aAddressString]; }
        }

        /// <summary>
        /// Гос. номер машины бригады
        /// </summary>
        public StringField StateNumber
        {
            get { return (StringField)Fields[aStateNumber]; }
        }

        /// <summary>
        /// Код ЛПУ-исполнителя в федеральном справочнике
        /// </summary>
        public StringField LpuTFomsCode
        {
            get { return (StringField)Fields[aLpuTFomsCode]; }
        }

        /// <summary>
        /// Наименование ЛПУ-исполнителя (его филиала)
        /// </summary>
        public StringField LpuName
        {
            get { return (StringField)Fields[aLpuName]; }
        }

        #endregion

        /// <summary>
        /// Наименование записи
        /// </summary>
        public static readonly StepString siaOwnerID                 = new StepString(aOwnerID                );
        /// <summary>
        /// Built from the same constants as the properties, so lookup keys and step names stay in
        /// line when a constant is renamed.
        /// </summary>
        public static readonly StepString siaMkb                     = new StepString(aMkb                    );
        public static readonly StepString siaDiagnosis               = new StepString(aDiagnosis              );
        public static readonly StepString siaDiagnosisPost           = new StepString(aDiagnosisPost          );
        public static readonly StepString siaAddressString           = new StepString(aAddressString          );
        public static readonly StepString siaStateNumber             = new StepString(aStateNumber            );
        public static readonly StepString siaLpuTFomsCode            = new StepString(aLpuTFomsCode           );
        public static readonly StepString siaLpuName                 = new StepString(aLpuName                );

        #region Комментарий для свойства

        #endregion
        /// <summary>
        /// Бригада
        /// </summary>
        public static readonly StepString sipBranch                  = new StepString(pBranch                 );

        /// <summary>
        /// Филиал
        /// </summary>
        public static readonly StepString sipHospitalLpuMain         = new StepString(pHospitalLpuMain        );
        #region Комментарий для свойства

        #endregion
        /// <summary>
        /// Бригада
        /// </summary>
        public BRANCH Branch
        {
            get
            {
                // Null when no branch is linked. A value of another type makes the cast throw
                // InvalidCastException.
                return (BRANCH)Fields[pBranch].Value;
            }
            set
            {
                Fields[pBranch].Value = value;
            }
        }


        #region конструкторы
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue )
        {
            // Must build this exact class so that the cast to SICK_CALL_EXTERNAL in GetInstance
            // succeeds.
            return new SICK_CALL_EXTERNAL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SICK_CALL_EXTERNAL(this.DataName);
        }

        #endregion

        #region методы
        /// <summary>
        /// Получить ссылку на объект нужного типа в соответствии с конфигурацией (если doPersistentPore не задано) или указанном квартале
        /// </summary>
        /// <param name="isNew">новый объект или объект с первичным ключом по умолчанию</param>
        /// <param name="apartment">квартал</param>
        /// <returns>объект указанного типа</returns>
        public static SICK_CALL_EXTERNAL GetInstance(bool isNew = true,
            Apartment apartment = null)
        {
            // With no apartment, BaseObject's factory creates the object; otherwise the apartment
            // does. GetInstance() with no arguments picks this overload with isNew true.
            return
                (apartment == null) ? (SICK_CALL_EXTERNAL)BaseObject.GetInstance(_Entity, isNew) 
                : (SICK_CALL_EXTERNAL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить ссылку на объект нужного типа в соответствии с конфигурацией (если doPersistentPore не задано) или указанном квартале
        /// </summary>
        /// <param name="primaryKey">первичный ключ создаваемого объекта (первичный ключ по умолчанию если null)</param>
        /// <param name="apartment">квартал</param>
        /// <returns>объект указанного типа</returns>
        public static SICK_CALL_EXTERNAL GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            // An object-typed argument, a boxed bool included, binds here as a primary key. Null
            // asks for the default key.
            return
                (apartment == null) ? (SICK_CALL_EXTERNAL)BaseObject.GetInstance(_Entity, primaryKey) 
                : (SICK_CALL_EXTERNAL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

    }
}
