namespace AKUZ.Entities
{
    using System;
    using System.Globalization;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using VCLib.Common;
    using VCLib.Entities;

    /// <summary>
    /// KVD_PATIENT.
    /// Пациент КВД
    /// </summary>
    [Serializable]
    public class KVD_PATIENT : AKUZDataObject
    {
        #region Аттрибуты
        /// <summary>
        /// Код пациента.
        /// </summary>
        public const string aKvdPatientID = "KvdPatientID";

        /// <summary>
        /// Код пациента в 3-х значном формате.
        /// </summary>
        public const string aPatientCode = "PatientCode";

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
        /// Дата рождения.
        /// </summary>
        public const string aBirthday = "Birthday";

        /// <summary>
        /// Анонимный пациент.
        /// </summary>
        public const string aAnonymous = "Anonymous";

        /// <summary>
        /// Место работы.
        /// </summary>
        public const string aWorkPlace = "WorkPlace";

        /// <summary>
        /// Примечание.
        /// </summary>
        public const string aNote = "Note";

        /// <summary>
        /// Телефон.
        /// </summary>
        public const string aPhone = "Phone";

        /// <summary>
        /// Категория больного.
        /// </summary>
        public const string chSickCategory = "SickCategory";

        /// <summary>
        /// Пол.
        /// </summary>
        public const string pSex = "Sex";

        /// <summary>
        /// Адрес проживания.
        /// </summary>
        public const string pAddressReal = "AddressReal";

        /// <summary>
        /// Адрес регистрации.
        /// </summary>
        public const string pAddressLegal = "AddressLegal";

        /// <summary>
        /// Профессия (КВД).
        /// </summary>
        public const string pKvdProfession = "KvdProfession";

        /// <summary>
        /// Социальная группа.
        /// </summary>
        public const string pKvdSocialGroup = "KvdSocialGroup";

        /// <summary>
        /// КВД детское заведение.
        /// </summary>
        public const string pKvdChildInstitution = "KvdChildInstitution";

        /// <summary>
        /// Социальный статус.
        /// </summary>
        public const string pSocialStatus = "SocialStatus";

        /// <summary>
        /// Объединенный пациент
        /// </summary>
        public const string pUnitedKvdPatient = "UnitedKvdPatient";

        /// <summary>
        /// Анализы КВД.
        /// </summary>
        public const string cKvdAnalysis = "KvdAnalysis";

        /// <summary>
        /// Извещения.
        /// </summary>
        public const string cKvdNotifications = "KvdNotifications";

        /// <summary>
        /// История адресов проживания
        /// </summary>
        public const string cAddressHistorys = "AddressHistorys";

        /// <summary>
        /// Объединенные пациенты.
        /// </summary>
        public const string cUnitedKvdPatients = "UnitedKvdPatients";

        /// <summary>
        /// Контакты пациентов.
        /// </summary>
        public const string cKvdPatientMkbContacts = "KvdPatientMkbContacts";

        /// <summary>
        /// ФИО.
        /// </summary>
        public const string aFIO = "FIO";

        /// <summary>
        /// Первый анализ
        /// </summary>
        public const string pFirstAnalysis = "FirstAnalysis";

        /// <summary>
        /// Анализы КВД (пациент + объединенные пациенты).
        /// </summary>
        public const string cUnitedKvdAnalysis = "UnitedKvdAnalysis";

        /// <summary>
        /// Извещения (пациент + объединенные пациенты).
        /// </summary>
        public const string cUnitedKvdNotifications = "UnitedKvdNotifications";
        #endregion

        #region Константы
        /// <summary>
        /// Описание БО
        /// </summary>
        public const string ObjectDescription = "Пациент";

        /// <summary>
        /// Имя БО.
        /// </summary>
        public const string _Entity = "AKUZ.KVD_PATIENT";

        /// <summary>
        /// Ключ ключа для авто-генерации кода пациента.
        /// </summary>
        internal const string PatientCodeKey = "PatientCodeKey";

        /// <summary>
        /// КОД г. Казани.
        /// </summary>
        public const string KazanCode = "1600000100000";

        /// <summary>
        /// Название г. Казани.
        /// </summary>
        public const string KazanName = "Казань";

        /// <summary>
        /// Cached Kazan city shared by every patient instance. It is loaded lazily by the Kazan
        /// property and is never reset once set.
        /// </summary>
        private static CITY _Kazan = null;
        /// <summary>
        /// Set after the first lookup whether or not a city was found. A missing Kazan record is
        /// therefore queried only once, and Kazan then stays null for the life of the process.
        /// </summary>
        private static bool _KazanChecked = false;
        #endregion

        #region Конструкторы
        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public KVD_PATIENT() : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        /// <param name="DataName">Наименование БО.</param>
        protected KVD_PATIENT(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для подгрузки уже готового БО.
        /// </summary>
        /// <param name="od">ObjectDescription БО.</param>
        /// <param name="apartment"><see cref="Apartment"/>, в который загружается БО.</param>
        /// <param name="pkValue">Значение первичного ключа БО.</param>
        protected KVD_PATIENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для сериализации.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected KVD_PATIENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
            // Called when a stored patient is materialized. The instance must be a KVD_PATIENT
            // because the typed GetInstance overloads cast the result to it.
            return new KVD_PATIENT(od, apartment, pkValue);
        }

        /// <summary>
        /// Внутренний метод для создания нового экземпляра БО.
        /// </summary>
        /// <returns>Новый экземпляр БО.</returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName instead of _Entity, so an instance created from a derived entity
            // keeps that entity's name.
            return new KVD_PATIENT(this.DataName);
        }
        #endregion

        #region Свойства
        #region Поля объекта
        /// <summary>
        /// Код пациента.
        /// </summary>
        public GuidField KvdPatientID
        {
            // Each accessor looks the field up by its attribute constant and casts it. The
            // constant must match the field name in the object description, and the field type
            // must match the cast, or the cast throws InvalidCastException.
            get { return (GuidField)this.Fields[aKvdPatientID]; }
        }

        /// <summary>
        /// Код пациента в 3-х значном формате.
        /// </summary>
        public IntField PatientCode
        {
            get { return (IntField)this.Fields[aPatientCode]; }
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
        /// Дата рождения.
        /// </summary>
        public DateTimeField Birthday
        {
            get { return (DateTimeField)this.Fields[aBirthday]; }
        }

        /// <summary>
        /// Анонимный пациент.
        /// </summary>
        public BoolField Anonymous
        {
            get { return (BoolField)this.Fields[aAnonymous]; }
        }

        /// <summary>
        /// Место работы.
        /// </summary>
        public StringField WorkPlace
        {
            get { return (StringField)this.Fields[aWorkPlace]; }
        }

        /// <summary>
        /// Примечание.
        /// </summary>
        public StringField Note
        {
            get { return (StringField)this.Fields[aNote]; }
        }

        /// <summary>
        /// Телефон.
        /// </summary>
        public StringField Phone
        {
            get { return (StringField)this.Fields[aPhone]; }
        }

        /// <summary>
        /// Категория больного.
        /// </summary>
        public ChoiceField SickCategory
        {
            get { return (ChoiceField)this.Fields[chSickCategory]; }
        }


        /// <summary>
        /// Пол.
        /// </summary>
        public ENUMS Sex
        {
            // Unlike the field accessors above, the reference properties return and assign the
            // related object held in the field's Value, not the field itself.
            get { return (ENUMS)this.Fields[pSex].Value; }
            set { this.Fields[pSex].Value = value; }
        }

        /// <summary>
        /// Адрес проживания.
        /// </summary>
        public PATIENT_ADDRESS AddressReal
        {
            get { return (PATIENT_ADDRESS)this.Fields[pAddressReal].Value; }
            set { this.Fields[pAddressReal].Value = value; }
        }

        /// <summary>
        /// Адрес регистрации.
        /// </summary>
        public PATIENT_ADDRESS AddressLegal
        {
            get { return (PATIENT_ADDRESS)this.Fields[pAddressLegal].Value; }
            set { this.Fields[pAddressLegal].Value = value; }
        }

        /// <summary>
        /// Профессия (КВД).
        /// </summary>
        public KVD_PROFESSION KvdProfession
        {
            get { return (KVD_PROFESSION)this.Fields[pKvdProfession].Value; }
            set { this.Fields[pKvdProfession].Value = value; }
        }

        /// <summary>
        /// Социальная группа.
        /// </summary>
        public KVD_SOCIAL_GROUP KvdSocialGroup
        {
            get { return (KVD_SOCIAL_GROUP)this.Fields[pKvdSocialGroup].Value; }
            set { this.Fields[pKvdSocialGroup].Value = value; }
        }

        /// <summary>
        /// КВД детское заведение.
        /// </summary>
        public KVD_CHILD_INSTITUTION KvdChildInstitution
        {
            get { return (KVD_CHILD_INSTITUTION)this.Fields[pKvdChildInstitution].Value; }
            set { this.Fields[pKvdChildInstitution].Value = value; }
        }

        /// <summary>
        /// Социальный статус.
        /// </summary>
        public SOCIAL_STATUS SocialStatus
        {
            get { return (SOCIAL_STATUS)this.Fields[pSocialStatus].Value; }
            set { this.Fields[pSocialStatus].Value = value; }
        }

        /// <summary>
        /// Объединенный пациент
        /// </summary>
        public KVD_PATIENT UnitedKvdPatient
        {
            // The united lists below are built from UnitedKvdPatients, not from this link.
            get { return (KVD_PATIENT)this.Fields[pUnitedKvdPatient].Value; }
            set { this.Fields[pUnitedKvdPatient].Value = value; }
        }

        /// <summary>
        /// Анализы КВД.
        /// </summary>
        public ChildList KvdAnalysis
        {
            get { return (ChildList)this.Fields[cKvdAnalysis]; }
        }

        /// <summary>
        /// Извещения.
        /// </summary>
        public ChildList KvdNotifications
        {
            get { return (ChildList)this.Fields[cKvdNotifications]; }
        }

        /// <summary>
        /// История адресов проживания
        /// </summary>
        public ChildList AddressHistorys
        {
            get { return (ChildList)this.Fields[cAddressHistorys]; }
        }

        /// <summary>
        /// Объединенные пациенты.
        /// </summary>
        public ChildList UnitedKvdPatients
        {
            // Only the patients listed directly here are merged into UnitedKvdAnalysis and
            // UnitedKvdNotifications. Patients united into those patients are not traversed.
            get { return (ChildList)this.Fields[cUnitedKvdPatients]; }
        }

        /// <summary>
        /// Контакты пациентов.
        /// </summary>
        public ChildList KvdPatientMkbContacts
        {
            get { return (ChildList)this.Fields[cKvdPatientMkbContacts]; }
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
        public new static KVD_PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the base static GetInstance is used, which by its documentation
            // places the object in Apartment.Current.
            if (apartment == null)
            {
                // The cast throws InvalidCastException if _Entity resolves to an object that is
                // not a KVD_PATIENT.
                return (KVD_PATIENT)GetInstance(_Entity, isNew);
            }
            else
            {
                return (KVD_PATIENT)apartment.GetInstance(_Entity, isNew);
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
        public new static KVD_PATIENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (KVD_PATIENT)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (KVD_PATIENT)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        /// <summary>
        /// Возвращает г. Казань.
        /// </summary>
        private static CITY Kazan
        {
            get
            {
                // Both checks are needed, because testing _Kazan alone would rerun the query on
                // every access when the city is absent.
                if (_Kazan == null && !_KazanChecked)
                {
                    // Looks the city up by its code rather than its name, so renaming the record
                    // does not lose the default.
                    Query q = new Query("AKUZ.CITY", new Criterion(CITY.siaCode, new ConstOperand(KazanCode)));
                    // Besides all own attributes, this prefetches the display names of the
                    // country, region and rajon, and the region's country. An address built on
                    // this city can then show them without further queries.
                    q.ReturnAttributes = new PathsCollection(Step.All);
                    q.ReturnAttributes.Add(new Path(new ILexem[] { CITY.sipCountry, SSDisplayName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { CITY.sipRegion, SSDisplayName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { CITY.sipRegion, REGION.sipCountry }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { CITY.sipRajon, SSDisplayName }));
                    // If the code is duplicated, only the first match is taken.
                    q.Top = 1;
                    QueryResult qr = q.Run();
                    if (qr.Count > 0)
                        _Kazan = (CITY)qr[0];
                    _KazanChecked = true;
                }
                return _Kazan;
            }
        }

        /// <summary>
        /// Возвращает адрес проживания, устанавливаемый по умолчанию.
        /// </summary>
        /// <returns></returns>
        public static PATIENT_ADDRESS GetDefaultAddress()
        {
            // Builds a new address. Its city comes from the user's configured city, or from Kazan
            // when none is configured.
            PATIENT_ADDRESS pa = (PATIENT_ADDRESS)PATIENT_ADDRESS.GetInstance("AKUZ.PATIENT_ADDRESS", true);

            if (LocalConfiguration.UserCity != null)
            {
                // Cloned, so the fetch-attribute change and the Fetch below act on the clone
                // rather than on the configured city object.
                pa.City = (CITY)LocalConfiguration.UserCity.Clone();
            }
            else
            {
                // Cloned, as the configured city, so the fetch set-up below acts on this address's
                // copy and not on the shared cached instance. This is null if Kazan was not found,
                // leaving the address without a city.
                pa.City = Kazan == null ? null : (CITY)Kazan.Clone();
            }

            if (pa.City != null)
            {
                // Replaces any earlier fetch-attribute list. Fetch(false) then loads the region,
                // country and rajon display names for the chosen city.
                pa.City.FetchAttributes = new PathsCollection(new Path(new ILexem[] { CITY.sipRegion, SSDisplayName }));
                pa.City.FetchAttributes.Add(new Path(new ILexem[] { CITY.sipCountry, SSDisplayName }));
                pa.City.FetchAttributes.Add(new Path(new ILexem[] { CITY.sipRajon, SSDisplayName }));
                pa.City.Fetch(false);
            }
            // Location is set to 0 whichever city source was used, including when no city was
            // found.
            pa.Location.Value = 0;
            return pa;
        }
        #endregion

        /// <summary>
        /// Инициализация.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Patients start as non-anonymous, so InternalValidate applies the address and
            // first-name checks until the flag is changed.
            this.Anonymous.Value = false;

            // A code is drawn from the counter for _Entity and PatientCodeKey whenever a new
            // patient is initialized, before it is ever saved.
            this.PatientCode.Value = GEN_NUMBERS.GenerateNumber(_Entity, PatientCodeKey);

            // The legal address is set from the real address, so a new patient gets the default
            // city for both.
            this.AddressReal = GetDefaultAddress();
            this.AddressLegal = this.AddressReal;

            // New patients default to sick category 1.
            this.SickCategory.Value = _SickCategory._1;
        }

        #region Переопределенные методы
        /// <summary>
        /// Вычисляем атрибут.
        /// </summary>
        /// <param name="of">Поле.</param>
        /// <param name="step">Аттрибут.</param>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Dispatches on the calculated field's name. Any other field falls through to the base
            // class.
            switch (of.Description.Name)
            {
                case pFirstAnalysis:
                    {
                        // Stays null when the step does not have exactly two parameters, or when
                        // no dated analysis falls in the range.
                        KVD_ANALYSIS answer = null;

                        if (step.ParametersCount == 2)
                        {
                            DateTime d1;
                            // A parameter may evaluate to a DateTimeField or to a raw DateTime.
                            // Any other field type throws ArgumentException, and any other raw
                            // value throws InvalidCastException on the cast.
                            object par = step.GetParameter(0).Evaluate(this, null);
                            if (par is IObjectField)
                            {
                                if (!(par is DateTimeField))
                                    throw new ArgumentException("Параметр не является датой.");
                                d1 = ((DateTimeField)par).Value;
                            }
                            else
                                d1 = (DateTime)par;

                            // The time of day is dropped, so the range covers whole days at both
                            // ends.
                            d1 = d1.Date;

                            DateTime d2;
                            par = step.GetParameter(1).Evaluate(this, null);
                            if (par is IObjectField)
                            {
                                if (!(par is DateTimeField))
                                    throw new ArgumentException("Параметр не является датой.");
                                d2 = ((DateTimeField)par).Value;
                            }
                            else
                                d2 = (DateTime)par;

                            d2 = d2.Date;

                            // The bounds may come in either order. For example, 10.03 and 01.03
                            // become the range 01.03 to 10.03.
                            if (d2 < d1)
                            {
                                DateTime temp = d1;
                                d1 = d2;
                                d2 = temp;
                            }

                            // The range is inclusive at both ends, and analyses without a date are
                            // skipped. With analyses on 05.03 and 02.03 in that range, the 02.03
                            // one is returned. On equal dates, the one met first in KvdAnalysis is
                            // kept because the comparison is strict.
                            foreach (KVD_ANALYSIS o in this.KvdAnalysis)
                            {
                                if (!o.Date.IsNull && o.Date.Value >= d1 && o.Date.Value <= d2)
                                {
                                    if (answer == null || o.Date.Value < answer.Date.Value)
                                        answer = o;
                                }
                            }
                        }

                        of.Value = answer;
                        break;
                    }


                case aFIO:
                    {
                        // Built as last name, first name, father name, then birthday, separated by
                        // spaces. An empty first name or father name is left out together with its
                        // space. For example, a last name with a birthday of 5 January 1980 and no
                        // other names gives the last name followed by " 05.01.1980". A null last
                        // name leaves a leading space.
                        string fio1 = this.LastName.Value;

                        if (!this.FirstName.IsEmpty)
                        {
                            fio1 += " " + this.FirstName.Value;
                        }

                        if (!this.FatherName.IsEmpty)
                        {
                            fio1 += " " + this.FatherName.Value;
                        }

                        // Invariant format info keeps the date as dd.MM.yyyy with dots, whatever
                        // the user's culture.
                        fio1 += " " + Str.Evaluate(this.Birthday, null, Step.CurrentObject, new ConstOperand("dd.MM.yyyy"), DateTimeFormatInfo.InvariantInfo);

                        of.Value = fio1;
                        break;
                    }

                case cUnitedKvdAnalysis:
                    {
                        // Appends to the list the field already holds. The patient's own analyses
                        // come first, then those of each united patient in list order. Duplicates
                        // are not removed.
                        ChildList uka = (ChildList)of.Value;
                        foreach (KVD_ANALYSIS ka in this.KvdAnalysis)
                        {
                            uka.Add(ka);
                        }

                        foreach (KVD_PATIENT o in this.UnitedKvdPatients)
                        {
                            foreach (KVD_ANALYSIS ka in o.KvdAnalysis)
                            {
                                uka.Add(ka);
                            }
                        }
                        break;
                    }
                case cUnitedKvdNotifications:
                    {
                        // The same merge as UnitedKvdAnalysis, applied to notifications.
                        ChildList ukn = (ChildList)of.Value;
                        foreach (KVD_NOTIFICATION ka in this.KvdNotifications)
                        {
                            ukn.Add(ka);
                        }

                        foreach (KVD_PATIENT o in this.UnitedKvdPatients)
                        {
                            foreach (KVD_NOTIFICATION kn in o.KvdNotifications)
                            {
                                ukn.Add(kn);
                            }
                        }
                        break;
                    }

                default:
                    {
                        base.CalculateAttribute(of, step);
                        break;
                    }
            }
        }

        /// <summary>
        /// Метод вычисления атрибутов, доступных для вычисления по аттрибуту aAddress.
        /// </summary>
        /// <returns>Коллекцию путей вычисления аттрибутов.</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection answer = base.GetRequiredAttributes(context);

            // Requirements are added only for validation, so that the anonymous flag, first name,
            // child institution type, birthday, notifications and both addresses read by
            // InternalValidate are loaded. Other contexts get only the base set.
            if (context is ValidationContext)
            {
                PathsCollection required = new PathsCollection();
                required.Add(siaAnonymous);
                required.Add(siaFirstName);
                required.Add(new Path(new ILexem[] { sipKvdChildInstitution, KVD_CHILD_INSTITUTION.sipKvdChildInstitutionType }));
                required.Add(siaBirthday);
                answer.Add(required);
                // Nested requirements come from the notification and address entities, so their
                // own Validate calls find what they read.
                answer.GetCollection(sicKvdNotifications).Add(KVD_NOTIFICATION.GetRequiredAttributes("AKUZ.KVD_NOTIFICATION", context));

                answer.GetCollection(sipAddressReal).Add(PATIENT_ADDRESS.GetRequiredAttributes("AKUZ.PATIENT_ADDRESS", context));
                answer.GetCollection(sipAddressLegal).Add(PATIENT_ADDRESS.GetRequiredAttributes("AKUZ.PATIENT_ADDRESS", context));
            }

            return answer;
        }

        /// <summary>
        /// Проверка на возможность сохранения.
        /// </summary>
        /// <returns><see cref="ValidateErrorsCollection"/></returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ans = base.InternalValidate(context);

            // Notifications are validated for every patient, anonymous or not.
            this.Validate(context, sicKvdNotifications, ans);
            // The address and first-name checks apply only to non-anonymous patients.
            if (!Anonymous.Value)
            {
                if (this.AddressReal != null)
                {
                    ans.Join(this.AddressReal.Validate(context));
                    // Any House error raised by PATIENT_ADDRESS is removed right after joining, so
                    // the house never blocks saving a patient's address.
                    if (ans.Contains(this.AddressReal, PATIENT_ADDRESS.siaHouse))
                        ans.RemoveErrorMessage(this.AddressReal, "House");
                }

                if (this.AddressLegal != null)
                {
                    ans.Join(this.AddressLegal.Validate(context));
                    if (ans.Contains(this.AddressLegal, PATIENT_ADDRESS.siaHouse))
                        ans.RemoveErrorMessage(this.AddressLegal, "House");
                }

                if (this.FirstName.IsEmpty)
                {
                    ans[this, siaFirstName] = "Для неанонимных пациентов нужно указать имя";
                }
            }
            

            // This applies to anonymous patients too: once a child institution is chosen, its type
            // must be set.
            if (this.KvdChildInstitution != null && this.KvdChildInstitution.KvdChildInstitutionType == null)
            {
                ans[this, sipKvdChildInstitution] = "Установите тип ДДУ учреждения.";
            }

            if (!this.Birthday.IsNull)
            {
                // Compared by date only against the configured current date, so a birthday of
                // today passes. A null birthday is not checked at all.
                if (this.Birthday.Value.Date > LocalConfiguration.GetDateTime().Date)
                {
                    ans[this, siaBirthday] = "Дата рождения не должна быть больше текущей.";
                }
            }

            return ans;
        }
        #endregion
        #region Steps
        /// <summary>
        /// Код пациента.
        /// Steps-объект для KvdPatientID.
        /// </summary>
        public static readonly StepString siaKvdPatientID = new StepString(aKvdPatientID);

        /// <summary>
        /// Код пациента в 3-х значном формате.
        /// Steps-объект для PatientCode.
        /// </summary>
        public static readonly StepString siaPatientCode = new StepString(aPatientCode);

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
        /// Дата рождения.
        /// Steps-объект для Birthday.
        /// </summary>
        public static readonly StepString siaBirthday = new StepString(aBirthday);

        /// <summary>
        /// Анонимный пациент.
        /// Steps-объект для Anonymous.
        /// </summary>
        public static readonly StepString siaAnonymous = new StepString(aAnonymous);

        /// <summary>
        /// Место работы.
        /// Steps-объект для WorkPlace.
        /// </summary>
        public static readonly StepString siaWorkPlace = new StepString(aWorkPlace);

        /// <summary>
        /// Примечание.
        /// Steps-объект для Note.
        /// </summary>
        public static readonly StepString siaNote = new StepString(aNote);

        /// <summary>
        /// Телефон.
        /// Steps-объект для Phone.
        /// </summary>
        public static readonly StepString siaPhone = new StepString(aPhone);

        /// <summary>
        /// Категория больного.
        /// Steps-объект для SickCategory.
        /// </summary>
        public static readonly StepString sichSickCategory = new StepString(chSickCategory);

        #region 
        /// <summary>
        /// Категории больного
        /// </summary>
        public static class _SickCategory
        {
            /// <summary>
            /// 1
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// 2
            /// </summary>
            public const int _2 = 2;

            /// <summary>
            /// 3
            /// </summary>
            public const int _3 = 3;

            /// <summary>
            /// 6
            /// </summary>
            public const int _6 = 6;

            /// <summary>
            /// 8
            /// </summary>
            public const int _8 = 8;

            /// <summary>
            /// 9
            /// </summary>
            public const int _9 = 9;

            /// <summary>
            /// 10
            /// </summary>
            public const int _10 = 10;

            /// <summary>
            /// 11
            /// </summary>
            public const int _11 = 11;

            /// <summary>
            /// 12
            /// </summary>
            public const int _12 = 12;

        }
        #endregion

        /// <summary>
        /// Пол.
        /// Steps-объект для Sex.
        /// </summary>
        public static readonly StepString sipSex = new StepString(pSex);

        /// <summary>
        /// Адрес проживания.
        /// Steps-объект для AddressReal.
        /// </summary>
        public static readonly StepString sipAddressReal = new StepString(pAddressReal);

        /// <summary>
        /// Адрес регистрации.
        /// Steps-объект для AddressLegal.
        /// </summary>
        public static readonly StepString sipAddressLegal = new StepString(pAddressLegal);

        /// <summary>
        /// Профессия (КВД).
        /// Steps-объект для KvdProfession.
        /// </summary>
        public static readonly StepString sipKvdProfession = new StepString(pKvdProfession);

        /// <summary>
        /// Социальная группа.
        /// Steps-объект для KvdSocialGroup.
        /// </summary>
        public static readonly StepString sipKvdSocialGroup = new StepString(pKvdSocialGroup);

        /// <summary>
        /// КВД детское заведение.
        /// Steps-объект для KvdChildInstitution.
        /// </summary>
        public static readonly StepString sipKvdChildInstitution = new StepString(pKvdChildInstitution);

        /// <summary>
        /// Социальный статус.
        /// Steps-объект для SocialStatus.
        /// </summary>
        public static readonly StepString sipSocialStatus = new StepString(pSocialStatus);

        /// <summary>
        /// Объединенный пациент.
        /// Steps-объект для UnitedKvdPatient.
        /// </summary>
        public static readonly StepString sipUnitedKvdPatient = new StepString(pUnitedKvdPatient);

        /// <summary>
        /// Анализы КВД.
        /// Steps-объект для KvdAnalysis.
        /// </summary>
        public static readonly StepString sicKvdAnalysis = new StepString(cKvdAnalysis);

        /// <summary>
        /// Извещения.
        /// Steps-объект для KvdNotifications.
        /// </summary>
        public static readonly StepString sicKvdNotifications = new StepString(cKvdNotifications);

        /// <summary>
        /// История адресов проживания
        /// Steps-объект для AddressHistorys.
        /// </summary>
        public static readonly StepString sicAddressHistorys = new StepString(cAddressHistorys);

        /// <summary>
        /// Объединенные пациенты.
        /// Steps-объект для UnitedKvdPatients.
        /// </summary>
        public static readonly StepString sicUnitedKvdPatients = new StepString(cUnitedKvdPatients);

        /// <summary>
        /// Контакты пациентов.
        /// Steps-объект для KvdPatientMkbContacts.
        /// </summary>
        public static readonly StepString sicKvdPatientMkbContacts = new StepString(cKvdPatientMkbContacts);

        /// <summary>
        /// ФИО.
        /// Steps-объект для FIO.
        /// </summary>
        public static readonly StepString siaFIO = new StepString(KVD_PATIENT.aFIO);

        /// <summary>
        /// Первый анализ.
        /// Steps-объект для FirstAnalysis.
        /// </summary>
        public static readonly StepString sipFirstAnalysis = new StepString(KVD_PATIENT.pFirstAnalysis);

        /// <summary>
        /// Анализы КВД (пациент + объединенные пациенты)
        /// Steps-объект для UnitedKvdAnalysis.
        /// </summary>
        public static readonly StepString sicUnitedKvdAnalysis = new StepString(KVD_PATIENT.cUnitedKvdAnalysis);

        /// <summary>
        /// Извещения (пациент + объединенные пациенты)
        /// Steps-объект для UnitedKvdNotifications.
        /// </summary>
        public static readonly StepString sicUnitedKvdNotifications = new StepString(KVD_PATIENT.cUnitedKvdNotifications);
        #endregion
        /// <summary>
        /// Название процесса объединения пациентов
        /// </summary>
        public const string KvdUnitePatientProcessName = "KvdUnitePatient";
    }
}
