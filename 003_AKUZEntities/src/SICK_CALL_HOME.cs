using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
    /// Вызовы на дому
    /// </summary>
    [Serializable]
    public class SICK_CALL_HOME : SICK_CALL_BASE
    {
        #region Имена объявленных полей: 5

        /// <summary>
        /// The applicant's name is kept in three separate parts. Each constant is the key into
        /// Fields and must match the configured field name.
        /// </summary>
        public const string aApplicantLastName       = "ApplicantLastName";
        public const string aApplicantFirstName      = "ApplicantFirstName";
        public const string aApplicantFatherName     = "ApplicantFatherName";
        public const string aApplicantEmail          = "ApplicantEmail";
        /// <summary>
        /// SNILS is held as text, so leading zeros and any separators are kept as stored.
        /// </summary>
        public const string aApplicantSnils          = "ApplicantSnils";

        #endregion

        #region Имена объявленных подчиненных справочников: 0



        #endregion
        #region Имена инициализируемых полей: 0



        #endregion

        /// <summary>
        /// Описание объекта (для самописных)
        /// </summary>
        public const string ObjectDescription = "Вызовы на дому";

        /// <summary>
        /// Сущность, указанная в конфигурации
        /// </summary>
        public const string _Entity = "AKUZ.SICK_CALL_HOME";

        #region конструкторы
        
        /// <summary>
        /// Passes this entity name up through SICK_CALL_BASE. This class adds no links and no
        /// Initialize override, so a new record gets only the base defaults.
        /// </summary>
        public SICK_CALL_HOME()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Для построения объекта по данным
        /// </summary>
        /// <param name="DataName"></param>
        protected SICK_CALL_HOME(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Для дескрипторного построения объекта по данным
        /// </summary>
        protected SICK_CALL_HOME(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Для десериализации объекта из буфера
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected SICK_CALL_HOME(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Поля
        /// <summary>
        /// Фамилия заявителя
        /// </summary>
        public StringField ApplicantLastName
        {
            // The cast throws InvalidCastException if the configured field is not a string field.
            // The same holds for the other applicant properties.
            get { return (StringField)Fields[aApplicantLastName]; }
        }

        /// <summary>
        /// Имя заявителя
        /// </summary>
        public StringField ApplicantFirstName
        {
            get { return (StringField)Fields[aApplicantFirstName]; }
        }

        /// <summary>
        /// Отчество заявителя
        /// </summary>
        public StringField ApplicantFatherName
        {
            get { return (StringField)Fields[aApplicantFatherName]; }
        }

        /// <summary>
        /// Email заявителя
        /// </summary>
        public StringField ApplicantEmail
        {
            get { return (StringField)Fields[aApplicantEmail]; }
        }

        /// <summary>
        /// Снилс заявителя.
        /// </summary>
        public StringField ApplicantSnils
        {
            get { return (StringField)Fields[aApplicantSnils]; }
        }

        #endregion

        /// <summary>
        /// Наименование записи
        /// </summary>
        public static readonly StepString siaApplicantLastName       = new StepString(aApplicantLastName      );
        /// <summary>
        /// Built from the same constants, so lookup keys and step names cannot drift apart.
        /// </summary>
        public static readonly StepString siaApplicantFirstName      = new StepString(aApplicantFirstName     );
        public static readonly StepString siaApplicantFatherName     = new StepString(aApplicantFatherName    );
        public static readonly StepString siaApplicantEmail          = new StepString(aApplicantEmail         );
        public static readonly StepString siaApplicantSnils          = new StepString(aApplicantSnils         );
        #region конструкторы
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue )
        {
            // Must build this exact class, since GetInstance casts the result to SICK_CALL_HOME.
            return new SICK_CALL_HOME(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SICK_CALL_HOME(this.DataName);
        }

        #endregion

        #region методы
        /// <summary>
        /// Получить ссылку на объект нужного типа в соответствии с конфигурацией (если doPersistentPore не задано) или указанном квартале
        /// </summary>
        /// <param name="isNew">новый объект или объект с первичным ключом по умолчанию</param>
        /// <param name="apartment">квартал</param>
        /// <returns>объект указанного типа</returns>
        public static SICK_CALL_HOME GetInstance(bool isNew = true,
            Apartment apartment = null)
        {
            // With no apartment, BaseObject's factory creates the object; otherwise the apartment
            // does. GetInstance() with no arguments resolves here with isNew true.
            return
                (apartment == null) ? (SICK_CALL_HOME)BaseObject.GetInstance(_Entity, isNew) 
                : (SICK_CALL_HOME)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить ссылку на объект нужного типа в соответствии с конфигурацией (если doPersistentPore не задано) или указанном квартале
        /// </summary>
        /// <param name="primaryKey">первичный ключ создаваемого объекта (первичный ключ по умолчанию если null)</param>
        /// <param name="apartment">квартал</param>
        /// <returns>объект указанного типа</returns>
        public static SICK_CALL_HOME GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            // Object-typed arguments, boxed bools included, bind here and are used as a primary
            // key. Null requests the default key.
            return
                (apartment == null) ? (SICK_CALL_HOME)BaseObject.GetInstance(_Entity, primaryKey) 
                : (SICK_CALL_HOME)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

    }
}
