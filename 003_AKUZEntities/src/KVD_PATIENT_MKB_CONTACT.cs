namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using VCLib.Common;

    /// <summary>
    /// KVD_PATIENT_MKB_CONTACT.
    /// Контакты пациента
    /// </summary>
    [Serializable]
    public class KVD_PATIENT_MKB_CONTACT : AKUZDataObject
    {
        #region Аттрибуты
        /// <summary>
        /// Код записи.
        /// </summary>
        public const string aKvdPatientMkbContactID = "KvdPatientMkbContactID";

        /// <summary>
        /// Фамилия.
        /// </summary>
        public const string aLastName = "LastName";

        /// <summary>
        /// Имя.
        /// </summary>
        public const string aFirstName = "FirstName";

        /// <summary>
        /// Отчество.
        /// </summary>
        public const string aFatherName = "FatherName";

        /// <summary>
        /// Заболевание.
        /// </summary>
        public const string aMkb = "Mkb";

        /// <summary>
        /// Дата взятия на учет.
        /// </summary>
        public const string aRegDate = "RegDate";

        /// <summary>
        /// Тип контакта.
        /// </summary>
        public const string chContactType = "ContactType";

        /// <summary>
        /// Перенес заболевание? 1 = Да, 0 или Null = неизвестно.
        /// </summary>
        public const string chInfected = "Infected";

        /// <summary>
        /// Пациент.
        /// </summary>
        public const string pKvdPatient = "KvdPatient";

        #endregion

        #region Константы
        /// <summary>
        /// Описание БО
        /// </summary>
        public const string ObjectDescription = "Контакты пациента";

        /// <summary>
        /// Имя БО.
        /// </summary>
        public const string _Entity = "AKUZ.KVD_PATIENT_MKB_CONTACT";
        #endregion

        #region Конструкторы
        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public KVD_PATIENT_MKB_CONTACT() : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        /// <param name="DataName">Наименование БО.</param>
        protected KVD_PATIENT_MKB_CONTACT(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для подгрузки уже готового БО.
        /// </summary>
        /// <param name="od">ObjectDescription БО.</param>
        /// <param name="apartment"><see cref="Apartment"/>, в который загружается БО.</param>
        /// <param name="pkValue">Значение первичного ключа БО.</param>
        protected KVD_PATIENT_MKB_CONTACT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для сериализации.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected KVD_PATIENT_MKB_CONTACT(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Переопределенные методы
        /// <summary>
        /// Внутренний метод для создания нового экземпляра БО.
        /// </summary>
        /// <param name="od">ObjectDescription БО.</param>
        /// <param name="apartment"><see cref="Apartment"/>, в который загружается БО.</param>
        /// <param name="pkValue">Значение первичного ключа БО.</param>
        /// <returns>Новый экземпляр БО.</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Called when a stored contact is materialized. The instance must be a
            // KVD_PATIENT_MKB_CONTACT because the typed GetInstance overloads cast the result to
            // it.
            return new KVD_PATIENT_MKB_CONTACT(od, apartment, pkValue);
        }

        /// <summary>
        /// Внутренний метод для создания нового экземпляра БО.
        /// </summary>
        /// <returns>Новый экземпляр БО.</returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName instead of _Entity, so an instance created from a derived entity
            // keeps that entity's name.
            return new KVD_PATIENT_MKB_CONTACT(this.DataName);
        }
        #endregion

        #region Свойства
        #region Поля объекта
        /// <summary>
        /// Код записи.
        /// </summary>
        public GuidField KvdPatientMkbContactID
        {
            // GUID key of the contact record itself, separate from the patient it is linked to.
            get { return (GuidField)this.Fields[aKvdPatientMkbContactID]; }
        }

        /// <summary>
        /// Фамилия.
        /// </summary>
        public StringField LastName
        {
            get { return (StringField)this.Fields[aLastName]; }
        }

        /// <summary>
        /// Имя.
        /// </summary>
        public StringField FirstName
        {
            get { return (StringField)this.Fields[aFirstName]; }
        }

        /// <summary>
        /// Отчество.
        /// </summary>
        public StringField FatherName
        {
            get { return (StringField)this.Fields[aFatherName]; }
        }

        /// <summary>
        /// Заболевание.
        /// </summary>
        public StringField Mkb
        {
            // The disease is held as plain text, not as a reference to another entity.
            get { return (StringField)this.Fields[aMkb]; }
        }

        /// <summary>
        /// Дата взятия на учет.
        /// </summary>
        public DateTimeField RegDate
        {
            // Defaults to the current date in Initialize, but it is an ordinary field and can be
            // changed afterwards.
            get { return (DateTimeField)this.Fields[aRegDate]; }
        }

        /// <summary>
        /// Тип контакта.
        /// </summary>
        public ChoiceField ContactType
        {
            // Holds one of the _ContactType values, 0 to 3. Values 0, 2 and 3 all mean the contact
            // did not come in, and they differ only in the reason and whether recommendations were
            // given.
            get { return (ChoiceField)this.Fields[chContactType]; }
        }

        /// <summary>
        /// Перенес заболевание? 1 = Да, 0 или Null = неизвестно.
        /// </summary>
        public ChoiceField Infected
        {
            // Holds one of the _Infected values. There is no value for "no": 0 and null both mean
            // unknown, so only 1 carries information.
            get { return (ChoiceField)this.Fields[chInfected]; }
        }


        /// <summary>
        /// Пациент.
        /// </summary>
        public KVD_PATIENT KvdPatient
        {
            // Link to the patient this contact record belongs to.
            get { return (KVD_PATIENT)this.Fields[pKvdPatient].Value; }
            set { this.Fields[pKvdPatient].Value = value; }
        }
        #endregion
        #endregion

        #region Статические методы
        /// <summary>
        /// Вовзращает экземпляр данного БО.
        /// </summary>
        /// <param name="isNew">Флаг, новый это БО или нет.</param>
        /// <param name="apartment">
        /// <see cref="Apartment">Apartment</see>, в котором будет располагаться данный БО.
        /// Если не указывать <b>apartment</b>, то метод установит по умолчанию <see cref="Apartment.Current">Apartment.Current</see>.</param>
        /// <returns>Экземпляр данного БО.</returns>
        public new static KVD_PATIENT_MKB_CONTACT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the base static GetInstance is used, which by its documentation
            // places the object in Apartment.Current.
            if (apartment == null)
            {
                return (KVD_PATIENT_MKB_CONTACT)GetInstance(_Entity, isNew);
            }
            else
            {
                return (KVD_PATIENT_MKB_CONTACT)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Вовзращает экземпляр данного БО.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа.</param>
        /// <param name="apartment">
        /// <see cref="Apartment">Apartment</see>, в котором будет располагаться данный БО.
        /// Если не указывать <b>apartment</b>, то метод установит по умолчанию <see cref="Apartment.Current">Apartment.Current</see>.</param>
        /// <returns>Экземпляр данного БО.</returns>
        public new static KVD_PATIENT_MKB_CONTACT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The cast throws InvalidCastException if _Entity resolves to an object of another
            // class.
            if (apartment == null)
            {
                return (KVD_PATIENT_MKB_CONTACT)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (KVD_PATIENT_MKB_CONTACT)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion

        /// <summary>
        /// Инициализация.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // The registration date defaults to the current date from LocalConfiguration with the
            // time dropped. This is the same source KVD_PATIENT uses for its birthday check.
            this.RegDate.Value = LocalConfiguration.GetDateTime().Date;
        }

        #region Steps
        /// <summary>
        /// Код записи.
        /// Steps-объект для KvdPatientMkbContactID.
        /// </summary>
        public static readonly StepString siaKvdPatientMkbContactID = new StepString(aKvdPatientMkbContactID);

        /// <summary>
        /// Фамилия.
        /// Steps-объект для LastName.
        /// </summary>
        public static readonly StepString siaLastName = new StepString(aLastName);

        /// <summary>
        /// Имя.
        /// Steps-объект для FirstName.
        /// </summary>
        public static readonly StepString siaFirstName = new StepString(aFirstName);

        /// <summary>
        /// Отчество.
        /// Steps-объект для FatherName.
        /// </summary>
        public static readonly StepString siaFatherName = new StepString(aFatherName);

        /// <summary>
        /// Заболевание.
        /// Steps-объект для Mkb.
        /// </summary>
        public static readonly StepString siaMkb = new StepString(aMkb);

        /// <summary>
        /// Дата взятия на учет.
        /// Steps-объект для RegDate.
        /// </summary>
        public static readonly StepString siaRegDate = new StepString(aRegDate);

        /// <summary>
        /// Тип контакта.
        /// Steps-объект для ContactType.
        /// </summary>
        public static readonly StepString sichContactType = new StepString(chContactType);

        #region 
        /// <summary>
        /// Типы контакта.
        /// </summary>
        public static class _ContactType
        {
            /// <summary>
            /// Контакт не обратился.
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// Контакт обратился.
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// Контакт не обратился, рекомендации даны.
            /// </summary>
            public const int _2 = 2;

            /// <summary>
            /// Контакт не обратился, из-за хронического заболевания, рекомендации даны.
            /// </summary>
            public const int _3 = 3;

        }
        #endregion
        /// <summary>
        /// Перенес заболевание? 1 = Да, 0 или Null = неизвестно.
        /// Steps-объект для Infected.
        /// </summary>
        public static readonly StepString sichInfected = new StepString(chInfected);

        #region 
        /// <summary>
        /// Инфицирование.
        /// </summary>
        public static class _Infected
        {
            /// <summary>
            /// Неизвестно.
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// Да.
            /// </summary>
            public const int _1 = 1;

        }
        #endregion

        /// <summary>
        /// Пациент.
        /// Steps-объект для KvdPatient.
        /// </summary>
        public static readonly StepString sipKvdPatient = new StepString(pKvdPatient);

        #endregion
    }
}
