using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Attributes;

namespace AKUZ.Entities
{
    /// <summary>
    /// Лучевая терапия в протоколе ведения пациента (объект)
    /// </summary>
    [Serializable]
    public class DEPARTINFO_SUM_RADIOTHERAPYENTRY : AKUZDataObject
    {
        #region .ctor

        /// <summary>
        /// Лучевая терапия в протоколе ведения пациента
        /// </summary>
        public DEPARTINFO_SUM_RADIOTHERAPYENTRY() : base("AKUZ.DEPARTINFO_SUM_RADIOTHERAPYENTRY") {}

        /// <summary>
        /// Лучевая терапия в протоколе ведения пациента
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected DEPARTINFO_SUM_RADIOTHERAPYENTRY(string DataName) : base(DataName) { }

        /// <summary>
        /// Конструктор для внутреннего использования<br/>
        /// Лучевая терапия в протоколе ведения пациента
        /// </summary>
        /// <param name="od">Информация о типе объекта</param>
        /// <param name="apartment">Контейнер объектов</param>
        /// <param name="pkValue">Значение ключевого поля</param>
        protected DEPARTINFO_SUM_RADIOTHERAPYENTRY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для внутреннего использования<br/>
        /// Лучевая терапия в протоколе ведения пациента
        /// </summary>
        protected DEPARTINFO_SUM_RADIOTHERAPYENTRY(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Кернел: получить экземпляр объекта <see cref="DEPARTINFO_SUM_RADIOTHERAPYENTRY"/>
        /// </summary>
        /// <param name="od">Информация о типе объекта</param>
        /// <param name="apartment">Контейнер объектов</param>
        /// <param name="pkValue">Значение ключевого поля</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new DEPARTINFO_SUM_RADIOTHERAPYENTRY(od, apartment, pkValue); }

        /// <summary>
        /// Кернел: получить экземпляр объекта <see cref="DEPARTINFO_SUM_RADIOTHERAPYENTRY"/>
        /// </summary>
        protected override BaseObject KernelGetObject() { return new DEPARTINFO_SUM_RADIOTHERAPYENTRY(this.DataName); }

        #endregion .ctor

        #region Attributes

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Идентификатор строки' (DepartinfoSumRadiotherapyentryID)
        /// </summary>
        public static readonly StepString siaDepartinfoSumRadiotherapyentryID = new StepString("DepartinfoSumRadiotherapyentryID");

        /// <summary>
        /// Простой атрибут 'Идентификатор строки' (DepartinfoSumRadiotherapyentryID)
        /// </summary>
        public const string aDepartinfoSumRadiotherapyentryID = "DepartinfoSumRadiotherapyentryID";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Идентификатор строки' (DepartinfoSumRadiotherapyentryID)
        /// </summary>
        public GuidField DepartinfoSumRadiotherapyentryID { get { return (GuidField)this.Fields[aDepartinfoSumRadiotherapyentryID]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Дата, с' (RadiotherapyBeginDate)
        /// </summary>
        public static readonly StepString siaRadiotherapyBeginDate = new StepString("RadiotherapyBeginDate");

        /// <summary>
        /// Простой атрибут 'Дата, с' (RadiotherapyBeginDate)
        /// </summary>
        public const string aRadiotherapyBeginDate = "RadiotherapyBeginDate";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Дата, с' (RadiotherapyBeginDate)
        /// </summary>
        public DateTimeField RadiotherapyBeginDate { get { return (DateTimeField)this.Fields[aRadiotherapyBeginDate]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Дата, по' (RadiotherapyEndDate)
        /// </summary>
        public static readonly StepString siaRadiotherapyEndDate = new StepString("RadiotherapyEndDate");

        /// <summary>
        /// Простой атрибут 'Дата, по' (RadiotherapyEndDate)
        /// </summary>
        public const string aRadiotherapyEndDate = "RadiotherapyEndDate";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Дата, по' (RadiotherapyEndDate)
        /// </summary>
        public DateTimeField RadiotherapyEndDate { get { return (DateTimeField)this.Fields[aRadiotherapyEndDate]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Частота' (RadiotherapyFrequence)
        /// </summary>
        public static readonly StepString siaRadiotherapyFrequence = new StepString("RadiotherapyFrequence");

        /// <summary>
        /// Простой атрибут 'Частота' (RadiotherapyFrequence)
        /// </summary>
        public const string aRadiotherapyFrequence = "RadiotherapyFrequence";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Частота' (RadiotherapyFrequence)
        /// </summary>
        public StringField RadiotherapyFrequence { get { return (StringField)this.Fields[aRadiotherapyFrequence]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Разовая доза на очаг' (SingleFocalDose)
        /// </summary>
        public static readonly StepString siaSingleFocalDose = new StepString("SingleFocalDose");

        /// <summary>
        /// Простой атрибут 'Разовая доза на очаг' (SingleFocalDose)
        /// </summary>
        public const string aSingleFocalDose = "SingleFocalDose";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Разовая доза на очаг' (SingleFocalDose)
        /// </summary>
        public StringField SingleFocalDose { get { return (StringField)this.Fields[aSingleFocalDose]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Суммарная доза на очаг' (TotalFocalDose)
        /// </summary>
        public static readonly StepString siaTotalFocalDose = new StepString("TotalFocalDose");

        /// <summary>
        /// Простой атрибут 'Суммарная доза на очаг' (TotalFocalDose)
        /// </summary>
        public const string aTotalFocalDose = "TotalFocalDose";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Суммарная доза на очаг' (TotalFocalDose)
        /// </summary>
        public StringField TotalFocalDose { get { return (StringField)this.Fields[aTotalFocalDose]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Количество фракций' (FactionsCount)
        /// </summary>
        public static readonly StepString siaFactionsCount = new StepString("FactionsCount");

        /// <summary>
        /// Простой атрибут 'Количество фракций' (FactionsCount)
        /// </summary>
        public const string aFactionsCount = "FactionsCount";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Количество фракций' (FactionsCount)
        /// </summary>
        public IntField FactionsCount { get { return (IntField)this.Fields[aFactionsCount]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Локализация' (LocalizationDesc)
        /// </summary>
        public static readonly StepString siaLocalizationDesc = new StepString("LocalizationDesc");

        /// <summary>
        /// Простой атрибут 'Локализация' (LocalizationDesc)
        /// </summary>
        public const string aLocalizationDesc = "LocalizationDesc";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Локализация' (LocalizationDesc)
        /// </summary>
        public StringField LocalizationDesc { get { return (StringField)this.Fields[aLocalizationDesc]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Количество услуг' (MedServicesCount)
        /// </summary>
        public static readonly StepString siaMedServicesCount = new StepString("MedServicesCount");

        /// <summary>
        /// Простой атрибут 'Количество услуг' (MedServicesCount)
        /// </summary>
        public const string aMedServicesCount = "MedServicesCount";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Количество услуг' (MedServicesCount)
        /// </summary>
        public IntField MedServicesCount { get { return (IntField)this.Fields[aMedServicesCount]; } }

        #endregion Attributes

        #region Links

        /// <summary>
        /// Путь от объекта до связи 'Лучевая терапия в протоколе ведения пациента' (DepartinfoSumRadiotherapy)
        /// </summary>
        public static readonly StepString sipDepartinfoSumRadiotherapy = new StepString("DepartinfoSumRadiotherapy");

        /// <summary>
        /// Связь 'Лучевая терапия в протоколе ведения пациента' (DepartinfoSumRadiotherapy)
        /// </summary>
        public const string pDepartinfoSumRadiotherapy = "DepartinfoSumRadiotherapy";

        /// <summary>
        /// Лучевая терапия в протоколе ведения пациента
        /// </summary>
        public DEPARTINFO_SUM_RADIOTHERAPY DepartinfoSumRadiotherapy
        {
            get
            {
                // This is a direct cast. An unset link yields null, and a stored value of another
                // type throws InvalidCastException.
                return (DEPARTINFO_SUM_RADIOTHERAPY) this.Fields[pDepartinfoSumRadiotherapy].Value;
            }
            set
            {
                // The assigned object is stored in the link field as given. Null clears the link.
                this.Fields[pDepartinfoSumRadiotherapy].Value = value;
            }
        }

        /// <summary>
        /// Путь от объекта до связи 'Метод лучевой терапии' (EhrRusJd79mnas45)
        /// </summary>
        public static readonly StepString sipEhrRusJd79mnas45 = new StepString("EhrRusJd79mnas45");

        /// <summary>
        /// Связь 'Метод лучевой терапии' (EhrRusJd79mnas45)
        /// </summary>
        public const string pEhrRusJd79mnas45 = "EhrRusJd79mnas45";

        /// <summary>
        /// Метод лучевой терапии
        /// </summary>
        public EHR.Entities.EHR_RUS_JD79MNAS45 EhrRusJd79mnas45
        {
            get
            {
                // The stored value is cast to the reference entity type. An unset link returns
                // null.
                return (EHR.Entities.EHR_RUS_JD79MNAS45) this.Fields[pEhrRusJd79mnas45].Value;
            }
            set
            {
                this.Fields[pEhrRusJd79mnas45].Value = value;
            }
        }

        /// <summary>
        /// Путь от объекта до связи 'Вид лучевой терапии' (EhrRusRl682)
        /// </summary>
        public static readonly StepString sipEhrRusRl682 = new StepString("EhrRusRl682");

        /// <summary>
        /// Связь 'Вид лучевой терапии' (EhrRusRl682)
        /// </summary>
        public const string pEhrRusRl682 = "EhrRusRl682";

        /// <summary>
        /// Вид лучевой терапии
        /// </summary>
        public EHR.Entities.EHR_RUS_RL682 EhrRusRl682
        {
            get
            {
                // This link is pre-filled by Initialize with the row coded "AUTHOR" when that row
                // exists.
                return (EHR.Entities.EHR_RUS_RL682) this.Fields[pEhrRusRl682].Value;
            }
            set
            {
                this.Fields[pEhrRusRl682].Value = value;
            }
        }

        /// <summary>
        /// Путь от объекта до связи 'Был проведен' (Post)
        /// </summary>
        public static readonly StepString sipPost = new StepString("Post");

        /// <summary>
        /// Связь 'Был проведен' (Post)
        /// </summary>
        public const string pPost = "Post";

        /// <summary>
        /// Был проведен
        /// </summary>
        public POST Post
        {
            get
            {
                // The stored value is cast to POST. An unset link returns null.
                return (POST) this.Fields[pPost].Value;
            }
            set
            {
                this.Fields[pPost].Value = value;
            }
        }

        /// <summary>
        /// Путь от объекта до связи 'Дозы облучения, разовая' (EhrRusS0JLHGTLBJSingleDose)
        /// </summary>
        public static readonly StepString sipEhrRusS0JLHGTLBJSingleDose = new StepString("EhrRusS0JLHGTLBJSingleDose");

        /// <summary>
        /// Связь 'Дозы облучения, разовая' (EhrRusS0JLHGTLBJSingleDose)
        /// </summary>
        public const string pEhrRusS0JLHGTLBJSingleDose = "EhrRusS0JLHGTLBJSingleDose";

        /// <summary>
        /// Дозы облучения, разовая
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJSingleDose
        {
            get
            {
                // The single and total dose links share the EHR_RUS_S0JLHGTLBJ type but are kept
                // in separate fields, so setting one never changes the other.
                return (EHR.Entities.EHR_RUS_S0JLHGTLBJ) this.Fields[pEhrRusS0JLHGTLBJSingleDose].Value;
            }
            set
            {
                this.Fields[pEhrRusS0JLHGTLBJSingleDose].Value = value;
            }
        }

        /// <summary>
        /// Путь от объекта до связи 'Доза облучения, суммарная' (EhrRusS0JLHGTLBJTotalDose)
        /// </summary>
        public static readonly StepString sipEhrRusS0JLHGTLBJTotalDose = new StepString("EhrRusS0JLHGTLBJTotalDose");

        /// <summary>
        /// Связь 'Доза облучения, суммарная' (EhrRusS0JLHGTLBJTotalDose)
        /// </summary>
        public const string pEhrRusS0JLHGTLBJTotalDose = "EhrRusS0JLHGTLBJTotalDose";

        /// <summary>
        /// Доза облучения, суммарная
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJTotalDose
        {
            get
            {
                // This reads the total-dose field, which is separate from the single-dose field
                // above.
                return (EHR.Entities.EHR_RUS_S0JLHGTLBJ) this.Fields[pEhrRusS0JLHGTLBJTotalDose].Value;
            }
            set
            {
                this.Fields[pEhrRusS0JLHGTLBJTotalDose].Value = value;
            }
        }

        /// <summary>
        /// Путь от объекта до дочерней коллекции 'Протоколы оказания медицинской помощи' (SumSectionsMedservices)
        /// </summary>
        public static readonly StepString sicSumSectionsMedservices = new StepString("SumSectionsMedservices");

        /// <summary>
        /// Дочерняя коллекция 'Протоколы оказания медицинской помощи' (SumSectionsMedservices)
        /// </summary>
        public const string cSumSectionsMedservices = "SumSectionsMedservices";

        /// <summary>
        /// Аттрибуты, определяемые для каждого из объектов, входящих в коллекцию 'Протоколы оказания медицинской помощи' (SumSectionsMedservices)
        /// </summary>
        public ChildList SumSectionsMedservices
        {
            get
            {
                // This returns the field object itself cast to ChildList, rather than a copy of
                // its rows. The Count checks in InternalValidate read it.
                return (ChildList)this.Fields[cSumSectionsMedservices];
            }
        }

        /// <summary>
        /// Путь от объекта до дочерней коллекции 'Специальные назначения' (SumSectionsSpecinstructions)
        /// </summary>
        public static readonly StepString sicSumSectionsSpecinstructions = new StepString("SumSectionsSpecinstructions");

        /// <summary>
        /// Дочерняя коллекция 'Специальные назначения' (SumSectionsSpecinstructions)
        /// </summary>
        public const string cSumSectionsSpecinstructions = "SumSectionsSpecinstructions";

        /// <summary>
        /// Аттрибуты, определяемые для каждого из объектов, входящих в коллекцию 'Специальные назначения' (SumSectionsSpecinstructions)
        /// </summary>
        public ChildList SumSectionsSpecinstructions
        {
            get
            {
                // Like SumSectionsMedservices, this returns the collection field cast to
                // ChildList.
                return (ChildList)this.Fields[cSumSectionsSpecinstructions];
            }
        }

        #endregion Links

        #region Static members

        /// <summary>
        /// Описание сущности 'Лучевая терапия'
        /// </summary>
        public const string ObjectDescription = "Лучевая терапия";

        /// <summary>
        /// Системное имя сущности 'Лучевая терапия' AKUZ.DEPARTINFO_SUM_RADIOTHERAPYENTRY
        /// </summary>
        public const string _Entity = "AKUZ.DEPARTINFO_SUM_RADIOTHERAPYENTRY";

        /// <summary>
        /// Статический конструктор для <see cref="DEPARTINFO_SUM_RADIOTHERAPYENTRY"/>
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта или выбора из БД</param>
        /// <param name="apartment">Контейнер объекта или null для контейнера по умолчанию</param>
        /// <returns><see cref="DEPARTINFO_SUM_RADIOTHERAPYENTRY"/></returns>
        public static DEPARTINFO_SUM_RADIOTHERAPYENTRY GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (DEPARTINFO_SUM_RADIOTHERAPYENTRY) GetInstance(_Entity, isNew) : (DEPARTINFO_SUM_RADIOTHERAPYENTRY) apartment.GetInstance(_Entity, isNew); }
        /// <summary>
        /// Статический конструктор для <see cref="DEPARTINFO_SUM_RADIOTHERAPYENTRY"/>
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Контейнер объекта или null для контейнера по умолчанию</param>
        /// <returns><see cref="DEPARTINFO_SUM_RADIOTHERAPYENTRY"/></returns>
        public static DEPARTINFO_SUM_RADIOTHERAPYENTRY GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (DEPARTINFO_SUM_RADIOTHERAPYENTRY) GetInstance(_Entity, primaryKey) : (DEPARTINFO_SUM_RADIOTHERAPYENTRY) apartment.GetInstance(_Entity, primaryKey); }

        #endregion Static members

        #region Methods

        /// <summary>
        /// Инициализация объекта (вызывается один раз из конструктора)
        /// </summary>
        protected override void Initialize()
        {
            // The base initialization runs first, so the fields exist before the EhrRusRl682 link
            // below is assigned.
            base.Initialize();
            // This looks up the EHR_RUS_RL682 reference row whose CodeEHR is "AUTHOR" and makes it
            // the default value of the EhrRusRl682 link. Initialize is documented as running once
            // per constructed object, so every construction performs this query.
            var temp = new Query("EHR.EHR_RUS_RL682");
            temp.Condition = new Criterion(EHR.Entities.EHR_RUS_RL682.siaCodeEHR, new ConstOperand("AUTHOR"));
            // Only one row is taken. If several rows share the code, which one is used depends on
            // the order the query returns, since no ordering is set.
            temp.Top = 1;
            QueryResult qRes = temp.Run();
            // When no row matches, the link is left unset and no error is raised.
            if(qRes.Count > 0)
            {
                EHR.Entities.EHR_RUS_RL682 refObj = qRes[0] as EHR.Entities.EHR_RUS_RL682;
                // The 'as' cast yields null for a row of any other type. In that case the link
                // also stays unset instead of throwing.
                if(refObj != null)
                {
                    this.EhrRusRl682 = refObj;
                }
            }
        }

        /// <summary>
        /// Получить путь(и), необходимые объекту в заданном контексте
        /// </summary>
        /// <param name="context">Контекст, в котором запрашиваются пути</param>
        /// <returns>Объединение всех путей, необходимых в данном контексте</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);
            ValidationContext valCtx;
            #region Валидация
            // Child paths are added only for validation. In other contexts, this returns exactly
            // what the base class returns.
            if((valCtx = context as ValidationContext) != null)
            {
                // This entity name must equal the system name of the child entity held in
                // SumSectionsMedservices, so that the required paths are taken from the right
                // description.
                res.GetCollection(sicSumSectionsMedservices).Add(GetRequiredAttributes("AKUZ.SUM_SECTIONS_MEDSERVICE", valCtx));
                #region Обеспечение требований по колонкам для связи 'Специальные назначения' (SumSectionsSpecinstructions)
                // As above, the name must equal the system name of the child entity held in
                // SumSectionsSpecinstructions.
                res.GetCollection(sicSumSectionsSpecinstructions).Add(GetRequiredAttributes("AKUZ.SUM_SECTIONS_SPECINSTRUCTION", valCtx));
                #endregion Обеспечение требований по колонкам для связи 'Специальные назначения' (SumSectionsSpecinstructions)
            }
            #endregion Валидация
            // The result holds the base paths plus, in validation only, the paths of both child
            // collections.
            return res;
        }

        /// <summary>
        /// Валидация
        /// </summary>
        /// <param name="context">Контекст проверки значений объекта</param>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first, and the child checks below add to the same collection.
            PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);
            // Обязательность заполнения дочерних складов
            if(this.SumSectionsMedservices.Count > 0)
            {
                // The child collections are optional. An empty collection adds no error, and a
                // non-empty one has its rows validated, with their errors collected into res.
                Validate(context, sicSumSectionsMedservices, res);
            }
            if(this.SumSectionsSpecinstructions.Count > 0)
            {
                // Like SumSectionsMedservices, this is checked only when non-empty, so an empty
                // list passes without an entry in res.
                Validate(context, sicSumSectionsSpecinstructions, res);
            }
            // This holds the base errors plus whatever the non-empty child collections reported.
            return res;
        }

        #endregion Methods
    }

    /// <summary>
    /// Диагноз для лучевой терапии в протоколе ведения пациента
    /// </summary>
    [Serializable]
    public class DEPARTINFO_SUM_RADIOTHERAPY_DGN : AKUZDataObject
    {
        #region .ctor

        /// <summary>
        /// Диагноз для лучевой терапии в протоколе ведения пациента
        /// </summary>
        public DEPARTINFO_SUM_RADIOTHERAPY_DGN() : base("AKUZ.DEPARTINFO_SUM_RADIOTHERAPY_DGN") {}

        /// <summary>
        /// Диагноз для лучевой терапии в протоколе ведения пациента
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected DEPARTINFO_SUM_RADIOTHERAPY_DGN(string DataName) : base(DataName) { }

        /// <summary>
        /// Конструктор для внутреннего использования<br/>
        /// Диагноз для лучевой терапии в протоколе ведения пациента
        /// </summary>
        /// <param name="od">Информация о типе объекта</param>
        /// <param name="apartment">Контейнер объектов</param>
        /// <param name="pkValue">Значение ключевого поля</param>
        protected DEPARTINFO_SUM_RADIOTHERAPY_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для внутреннего использования<br/>
        /// Диагноз для лучевой терапии в протоколе ведения пациента
        /// </summary>
        protected DEPARTINFO_SUM_RADIOTHERAPY_DGN(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Кернел: получить экземпляр объекта <see cref="DEPARTINFO_SUM_RADIOTHERAPY_DGN"/>
        /// </summary>
        /// <param name="od">Информация о типе объекта</param>
        /// <param name="apartment">Контейнер объектов</param>
        /// <param name="pkValue">Значение ключевого поля</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new DEPARTINFO_SUM_RADIOTHERAPY_DGN(od, apartment, pkValue); }

        /// <summary>
        /// Кернел: получить экземпляр объекта <see cref="DEPARTINFO_SUM_RADIOTHERAPY_DGN"/>
        /// </summary>
        protected override BaseObject KernelGetObject() { return new DEPARTINFO_SUM_RADIOTHERAPY_DGN(this.DataName); }

        #endregion .ctor

        #region Attributes

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Идентификатор записи' (DepartinfoSumRadiotherapyDgnID)
        /// </summary>
        public static readonly StepString siaDepartinfoSumRadiotherapyDgnID = new StepString("DepartinfoSumRadiotherapyDgnID");

        /// <summary>
        /// Простой атрибут 'Идентификатор записи' (DepartinfoSumRadiotherapyDgnID)
        /// </summary>
        public const string aDepartinfoSumRadiotherapyDgnID = "DepartinfoSumRadiotherapyDgnID";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Идентификатор записи' (DepartinfoSumRadiotherapyDgnID)
        /// </summary>
        public GuidField DepartinfoSumRadiotherapyDgnID { get { return (GuidField)this.Fields[aDepartinfoSumRadiotherapyDgnID]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Код' (MkbCode)
        /// </summary>
        public static readonly StepString siaMkbCode = new StepString("MkbCode");

        /// <summary>
        /// Простой атрибут 'Код' (MkbCode)
        /// </summary>
        public const string aMkbCode = "MkbCode";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Код' (MkbCode)
        /// </summary>
        public StringField MkbCode { get { return (StringField)this.Fields[aMkbCode]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Описание' (MkbDesc)
        /// </summary>
        public static readonly StepString siaMkbDesc = new StepString("MkbDesc");

        /// <summary>
        /// Простой атрибут 'Описание' (MkbDesc)
        /// </summary>
        public const string aMkbDesc = "MkbDesc";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Описание' (MkbDesc)
        /// </summary>
        public StringField MkbDesc { get { return (StringField)this.Fields[aMkbDesc]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Клинический диагноз' (ClinikalDgn)
        /// </summary>
        public static readonly StepString siaClinikalDgn = new StepString("ClinikalDgn");

        /// <summary>
        /// Простой атрибут 'Клинический диагноз' (ClinikalDgn)
        /// </summary>
        public const string aClinikalDgn = "ClinikalDgn";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Клинический диагноз' (ClinikalDgn)
        /// </summary>
        public StringField ClinikalDgn { get { return (StringField)this.Fields[aClinikalDgn]; } }

        #endregion Attributes

        #region Links

        /// <summary>
        /// Путь от объекта до связи 'Лучевая терапия в протоколе ведения пациента' (DepartinfoSumRadiotherapy)
        /// </summary>
        public static readonly StepString sipDepartinfoSumRadiotherapy = new StepString("DepartinfoSumRadiotherapy");

        /// <summary>
        /// Связь 'Лучевая терапия в протоколе ведения пациента' (DepartinfoSumRadiotherapy)
        /// </summary>
        public const string pDepartinfoSumRadiotherapy = "DepartinfoSumRadiotherapy";

        /// <summary>
        /// Лучевая терапия в протоколе ведения пациента
        /// </summary>
        public DEPARTINFO_SUM_RADIOTHERAPY DepartinfoSumRadiotherapy
        {
            get
            {
                // The cast returns null when the diagnosis is not attached to a radiotherapy
                // record.
                return (DEPARTINFO_SUM_RADIOTHERAPY) this.Fields[pDepartinfoSumRadiotherapy].Value;
            }
            set
            {
                this.Fields[pDepartinfoSumRadiotherapy].Value = value;
            }
        }

        /// <summary>
        /// Путь от объекта до связи 'Кодирование хирургической операции' (DepartinfoSurgeryCoding)
        /// </summary>
        public static readonly StepString sipDepartinfoSurgeryCoding = new StepString("DepartinfoSurgeryCoding");

        /// <summary>
        /// Связь 'Кодирование хирургической операции' (DepartinfoSurgeryCoding)
        /// </summary>
        public const string pDepartinfoSurgeryCoding = "DepartinfoSurgeryCoding";

        /// <summary>
        /// Кодирование хирургической операции
        /// </summary>
        public DEPARTINFO_SURGERY_CODING DepartinfoSurgeryCoding
        {
            get
            {
                // A null result here is what makes MkbCode and MkbDesc optional in
                // InternalValidate.
                return (DEPARTINFO_SURGERY_CODING) this.Fields[pDepartinfoSurgeryCoding].Value;
            }
            set
            {
                // Setting or clearing this link changes whether MkbCode and MkbDesc are required
                // at the next validation.
                this.Fields[pDepartinfoSurgeryCoding].Value = value;
            }
        }

        #endregion Links

        #region Static members

        /// <summary>
        /// Описание сущности 'Диагноз'
        /// </summary>
        public const string ObjectDescription = "Диагноз";

        /// <summary>
        /// Системное имя сущности 'Диагноз' AKUZ.DEPARTINFO_SUM_RADIOTHERAPY_DGN
        /// </summary>
        public const string _Entity = "AKUZ.DEPARTINFO_SUM_RADIOTHERAPY_DGN";

        /// <summary>
        /// Статический конструктор для <see cref="DEPARTINFO_SUM_RADIOTHERAPY_DGN"/>
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта или выбора из БД</param>
        /// <param name="apartment">Контейнер объекта или null для контейнера по умолчанию</param>
        /// <returns><see cref="DEPARTINFO_SUM_RADIOTHERAPY_DGN"/></returns>
        public static DEPARTINFO_SUM_RADIOTHERAPY_DGN GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (DEPARTINFO_SUM_RADIOTHERAPY_DGN) GetInstance(_Entity, isNew) : (DEPARTINFO_SUM_RADIOTHERAPY_DGN) apartment.GetInstance(_Entity, isNew); }
        /// <summary>
        /// Статический конструктор для <see cref="DEPARTINFO_SUM_RADIOTHERAPY_DGN"/>
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Контейнер объекта или null для контейнера по умолчанию</param>
        /// <returns><see cref="DEPARTINFO_SUM_RADIOTHERAPY_DGN"/></returns>
        public static DEPARTINFO_SUM_RADIOTHERAPY_DGN GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (DEPARTINFO_SUM_RADIOTHERAPY_DGN) GetInstance(_Entity, primaryKey) : (DEPARTINFO_SUM_RADIOTHERAPY_DGN) apartment.GetInstance(_Entity, primaryKey); }

        #endregion Static members

        #region Methods

        /// <summary>
        /// Получить путь(и), необходимые объекту в заданном контексте
        /// </summary>
        /// <param name="context">Контекст, в котором запрашиваются пути</param>
        /// <returns>Объединение всех путей, необходимых в данном контексте</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);
            ValidationContext valCtx;
            #region Обеспечение требований по связи 'Кодирование хирургической операции'
            // The path is added only when the context is a ValidationContext. The 'as' test
            // returns null for any other context type.
            if((valCtx = context as ValidationContext) != null)
            {
                // The DepartinfoSurgeryCoding path is requested only for validation because
                // InternalValidate reads that link to decide whether MkbCode and MkbDesc are
                // required. Other contexts get only the base paths.
                res.Add(sipDepartinfoSurgeryCoding);
            }
            #endregion Обеспечение требований по связи 'Кодирование хирургической операции'
            // The result holds the base paths plus, in validation only, the surgery coding link.
            return res;
        }

        /// <summary>
        /// Валидация
        /// </summary>
        /// <param name="context">Контекст проверки значений объекта</param>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The base errors come first, and the two required-field checks add to them.
            PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);
            // MkbCode and MkbDesc are required only when this diagnosis is attached to a surgery
            // coding. Without that link, both may stay empty and no error is added. ClinikalDgn is
            // never checked here.
            if (this.DepartinfoSurgeryCoding != null)
            {
                // The indexer is keyed by object and path, so each empty field gets its own entry.
                // Repeating an assignment on the same key would leave only the last message.
                if (this.MkbCode.IsEmpty) { res[this, siaMkbCode] = "Обязательное поле"; }
                if (this.MkbDesc.IsEmpty) { res[this, siaMkbDesc] = "Обязательное поле"; }
            }
            
            // This holds the base errors plus up to two required-field entries.
            return res;
        }
        #endregion Methods
    }

    /// <summary>
    /// Кодирование хирургической операции (объект)
    /// </summary>
    [Serializable]
    public class DEPARTINFO_SURGERY_CODING : AKUZDataObject
    {
        #region .ctor

        /// <summary>
        /// Кодирование хирургической операции
        /// </summary>
        public DEPARTINFO_SURGERY_CODING() : base("AKUZ.DEPARTINFO_SURGERY_CODING") {}

        /// <summary>
        /// Кодирование хирургической операции
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected DEPARTINFO_SURGERY_CODING(string DataName) : base(DataName) { }

        /// <summary>
        /// Конструктор для внутреннего использования<br/>
        /// Кодирование хирургической операции
        /// </summary>
        /// <param name="od">Информация о типе объекта</param>
        /// <param name="apartment">Контейнер объектов</param>
        /// <param name="pkValue">Значение ключевого поля</param>
        protected DEPARTINFO_SURGERY_CODING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для внутреннего использования<br/>
        /// Кодирование хирургической операции
        /// </summary>
        protected DEPARTINFO_SURGERY_CODING(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Кернел: получить экземпляр объекта <see cref="DEPARTINFO_SURGERY_CODING"/>
        /// </summary>
        /// <param name="od">Информация о типе объекта</param>
        /// <param name="apartment">Контейнер объектов</param>
        /// <param name="pkValue">Значение ключевого поля</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new DEPARTINFO_SURGERY_CODING(od, apartment, pkValue); }

        /// <summary>
        /// Кернел: получить экземпляр объекта <see cref="DEPARTINFO_SURGERY_CODING"/>
        /// </summary>
        protected override BaseObject KernelGetObject() { return new DEPARTINFO_SURGERY_CODING(this.DataName); }

        #endregion .ctor

        #region Attributes

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Идентификатор записи' (DepartinfoSurgeryCodingID)
        /// </summary>
        public static readonly StepString siaDepartinfoSurgeryCodingID = new StepString("DepartinfoSurgeryCodingID");

        /// <summary>
        /// Простой атрибут 'Идентификатор записи' (DepartinfoSurgeryCodingID)
        /// </summary>
        public const string aDepartinfoSurgeryCodingID = "DepartinfoSurgeryCodingID";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Идентификатор записи' (DepartinfoSurgeryCodingID)
        /// </summary>
        public GuidField DepartinfoSurgeryCodingID { get { return (GuidField)this.Fields[aDepartinfoSurgeryCodingID]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Текстовое описание' (SurTextDescription)
        /// </summary>
        public static readonly StepString siaSurTextDescription = new StepString("SurTextDescription");

        /// <summary>
        /// Простой атрибут 'Текстовое описание' (SurTextDescription)
        /// </summary>
        public const string aSurTextDescription = "SurTextDescription";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Текстовое описание' (SurTextDescription)
        /// </summary>
        public StringField SurTextDescription { get { return (StringField)this.Fields[aSurTextDescription]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Дата, с' (SurBeginDate)
        /// </summary>
        public static readonly StepString siaSurBeginDate = new StepString("SurBeginDate");

        /// <summary>
        /// Простой атрибут 'Дата, с' (SurBeginDate)
        /// </summary>
        public const string aSurBeginDate = "SurBeginDate";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Дата, с' (SurBeginDate)
        /// </summary>
        public DateTimeField SurBeginDate { get { return (DateTimeField)this.Fields[aSurBeginDate]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Дата, по' (SurEndDate)
        /// </summary>
        public static readonly StepString siaSurEndDate = new StepString("SurEndDate");

        /// <summary>
        /// Простой атрибут 'Дата, по' (SurEndDate)
        /// </summary>
        public const string aSurEndDate = "SurEndDate";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Дата, по' (SurEndDate)
        /// </summary>
        public DateTimeField SurEndDate { get { return (DateTimeField)this.Fields[aSurEndDate]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Номер протокола операции' (SurOperationProtocolNumber)
        /// </summary>
        public static readonly StepString siaSurOperationProtocolNumber = new StepString("SurOperationProtocolNumber");

        /// <summary>
        /// Простой атрибут 'Номер протокола операции' (SurOperationProtocolNumber)
        /// </summary>
        public const string aSurOperationProtocolNumber = "SurOperationProtocolNumber";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Номер протокола операции' (SurOperationProtocolNumber)
        /// </summary>
        public StringField SurOperationProtocolNumber { get { return (StringField)this.Fields[aSurOperationProtocolNumber]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Описание операции' (SurOperationDescription)
        /// </summary>
        public static readonly StepString siaSurOperationDescription = new StepString("SurOperationDescription");

        /// <summary>
        /// Простой атрибут 'Описание операции' (SurOperationDescription)
        /// </summary>
        public const string aSurOperationDescription = "SurOperationDescription";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Описание операции' (SurOperationDescription)
        /// </summary>
        public StringField SurOperationDescription { get { return (StringField)this.Fields[aSurOperationDescription]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Идентификатор оригинального документа' (OriginalDocId)
        /// </summary>
        public static readonly StepString siaOriginalDocId = new StepString("OriginalDocId");

        /// <summary>
        /// Простой атрибут 'Идентификатор оригинального документа' (OriginalDocId)
        /// </summary>
        public const string aOriginalDocId = "OriginalDocId";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Идентификатор оригинального документа' (OriginalDocId)
        /// </summary>
        public StringField OriginalDocId { get { return (StringField)this.Fields[aOriginalDocId]; } }

        /// <summary>
        /// Путь от объекта к простому атрибуту 'Расширение оригинального документа' (OriginalDocExtension)
        /// </summary>
        public static readonly StepString siaOriginalDocExtension = new StepString("OriginalDocExtension");

        /// <summary>
        /// Простой атрибут 'Расширение оригинального документа' (OriginalDocExtension)
        /// </summary>
        public const string aOriginalDocExtension = "OriginalDocExtension";

        /// <summary>
        /// [UNDOC] Простой атрибут 'Расширение оригинального документа' (OriginalDocExtension)
        /// </summary>
        public StringField OriginalDocExtension { get { return (StringField)this.Fields[aOriginalDocExtension]; } }

        #endregion Attributes

        #region Links

        /// <summary>
        /// Путь от объекта до связи 'Хирургия в маршруте пациента' (PatientrouteDepartinfoSurgery)
        /// </summary>
        public static readonly StepString sipPatientrouteDepartinfoSurgery = new StepString("PatientrouteDepartinfoSurgery");

        /// <summary>
        /// Связь 'Хирургия в маршруте пациента' (PatientrouteDepartinfoSurgery)
        /// </summary>
        public const string pPatientrouteDepartinfoSurgery = "PatientrouteDepartinfoSurgery";

        /// <summary>
        /// Хирургия в маршруте пациента
        /// </summary>
        public PATIENTROUTE_DEPARTINFO_SURGERY PatientrouteDepartinfoSurgery
        {
            get
            {
                // The stored value is cast to PATIENTROUTE_DEPARTINFO_SURGERY. An unset link
                // returns null.
                return (PATIENTROUTE_DEPARTINFO_SURGERY) this.Fields[pPatientrouteDepartinfoSurgery].Value;
            }
            set
            {
                this.Fields[pPatientrouteDepartinfoSurgery].Value = value;
            }
        }

        /// <summary>
        /// Путь от объекта до связи 'Локализация' (EhrRus5p7qt9v2nb)
        /// </summary>
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");

        /// <summary>
        /// Связь 'Локализация' (EhrRus5p7qt9v2nb)
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

        /// <summary>
        /// [UNDOC] Локализация
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get
            {
                return (EHR.Entities.EHR_RUS_5P7QT9V2NB) this.Fields[pEhrRus5p7qt9v2nb].Value;
            }
            set
            {
                this.Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }

        /// <summary>
        /// Путь от объекта до связи 'Наименование хирургической операции' (EhrRus1kqrr908p1)
        /// </summary>
        public static readonly StepString sipEhrRus1kqrr908p1 = new StepString("EhrRus1kqrr908p1");

        /// <summary>
        /// Связь 'Наименование хирургической операции' (EhrRus1kqrr908p1)
        /// </summary>
        public const string pEhrRus1kqrr908p1 = "EhrRus1kqrr908p1";

        /// <summary>
        /// [UNDOC] Наименование хирургической операции
        /// </summary>
        public EHR.Entities.EHR_RUS_1KQRR908P1 EhrRus1kqrr908p1
        {
            get
            {
                return (EHR.Entities.EHR_RUS_1KQRR908P1) this.Fields[pEhrRus1kqrr908p1].Value;
            }
            set
            {
                this.Fields[pEhrRus1kqrr908p1].Value = value;
            }
        }

        /// <summary>
        /// Путь от объекта до дочерней коллекции 'Кодирование хирургической операции - Участники операции' (DepartinfoSurgeryCodingPosts)
        /// </summary>
        public static readonly StepString sicDepartinfoSurgeryCodingPosts = new StepString("DepartinfoSurgeryCodingPosts");

        /// <summary>
        /// Дочерняя коллекция 'Кодирование хирургической операции - Участники операции' (DepartinfoSurgeryCodingPosts)
        /// </summary>
        public const string cDepartinfoSurgeryCodingPosts = "DepartinfoSurgeryCodingPosts";

        /// <summary>
        /// Аттрибуты, определяемые для каждого из объектов, входящих в коллекцию 'Кодирование хирургической операции - Участники операции' (DepartinfoSurgeryCodingPosts)
        /// </summary>
        public ChildList DepartinfoSurgeryCodingPosts
        {
            get
            {
                // InternalValidate requires at least one post and needs both the "SURGEON" and
                // "AUTHOR" roles among them.
                return (ChildList)this.Fields[cDepartinfoSurgeryCodingPosts];
            }
        }

        /// <summary>
        /// Путь от объекта до дочерней коллекции 'Кодирование операции - Вид хирургического доступа - Ссылки на вид доступа' (SurgeryCodingUdggtnamt9Links)
        /// </summary>
        public static readonly StepString sicSurgeryCodingUdggtnamt9Links = new StepString("SurgeryCodingUdggtnamt9Links");

        /// <summary>
        /// Дочерняя коллекция 'Кодирование операции - Вид хирургического доступа - Ссылки на вид доступа' (SurgeryCodingUdggtnamt9Links)
        /// </summary>
        public const string cSurgeryCodingUdggtnamt9Links = "SurgeryCodingUdggtnamt9Links";

        /// <summary>
        /// Аттрибуты, определяемые для каждого из объектов, входящих в коллекцию 'Кодирование операции - Вид хирургического доступа - Ссылки на вид доступа' (SurgeryCodingUdggtnamt9Links)
        /// </summary>
        public ChildList SurgeryCodingUdggtnamt9Links
        {
            get
            {
                return (ChildList)this.Fields[cSurgeryCodingUdggtnamt9Links];
            }
        }

        /// <summary>
        /// Путь от объекта до дочерней коллекции 'Кодирование операции - Способ выполнения операции - Ссылка на способ выполнения операции' (SurgeryCoding9pdrcq63tvLinks)
        /// </summary>
        public static readonly StepString sicSurgeryCoding9pdrcq63tvLinks = new StepString("SurgeryCoding9pdrcq63tvLinks");

        /// <summary>
        /// Дочерняя коллекция 'Кодирование операции - Способ выполнения операции - Ссылка на способ выполнения операции' (SurgeryCoding9pdrcq63tvLinks)
        /// </summary>
        public const string cSurgeryCoding9pdrcq63tvLinks = "SurgeryCoding9pdrcq63tvLinks";

        /// <summary>
        /// Аттрибуты, определяемые для каждого из объектов, входящих в коллекцию 'Кодирование операции - Способ выполнения операции - Ссылка на способ выполнения операции' (SurgeryCoding9pdrcq63tvLinks)
        /// </summary>
        public ChildList SurgeryCoding9pdrcq63tvLinks
        {
            get
            {
                return (ChildList)this.Fields[cSurgeryCoding9pdrcq63tvLinks];
            }
        }

        /// <summary>
        /// Путь от объекта до дочерней коллекции 'Кодирование операции - Применение спец. техники, аппаратуры - Ссылки на применение спец. техники, аппаратуры' (SurgeryCodingEc7l1a1icmLinks)
        /// </summary>
        public static readonly StepString sicSurgeryCodingEc7l1a1icmLinks = new StepString("SurgeryCodingEc7l1a1icmLinks");

        /// <summary>
        /// Дочерняя коллекция 'Кодирование операции - Применение спец. техники, аппаратуры - Ссылки на применение спец. техники, аппаратуры' (SurgeryCodingEc7l1a1icmLinks)
        /// </summary>
        public const string cSurgeryCodingEc7l1a1icmLinks = "SurgeryCodingEc7l1a1icmLinks";

        /// <summary>
        /// Аттрибуты, определяемые для каждого из объектов, входящих в коллекцию 'Кодирование операции - Применение спец. техники, аппаратуры - Ссылки на применение спец. техники, аппаратуры' (SurgeryCodingEc7l1a1icmLinks)
        /// </summary>
        public ChildList SurgeryCodingEc7l1a1icmLinks
        {
            get
            {
                return (ChildList)this.Fields[cSurgeryCodingEc7l1a1icmLinks];
            }
        }

        /// <summary>
        /// Путь от объекта до дочерней коллекции 'Лучевая терапия - Диагноз' (DepartinfoSumRadiotherapyDgns)
        /// </summary>
        public static readonly StepString sicDepartinfoSumRadiotherapyDgns = new StepString("DepartinfoSumRadiotherapyDgns");

        /// <summary>
        /// Дочерняя коллекция 'Лучевая терапия - Диагноз' (DepartinfoSumRadiotherapyDgns)
        /// </summary>
        public const string cDepartinfoSumRadiotherapyDgns = "DepartinfoSumRadiotherapyDgns";

        /// <summary>
        /// Аттрибуты, определяемые для каждого из объектов, входящих в коллекцию 'Лучевая терапия - Диагноз' (DepartinfoSumRadiotherapyDgns)
        /// </summary>
        public ChildList DepartinfoSumRadiotherapyDgns
        {
            get
            {
                // Rows of this collection are diagnoses that link back to this coding, so their
                // MkbCode and MkbDesc are required.
                return (ChildList)this.Fields[cDepartinfoSumRadiotherapyDgns];
            }
        }

        #endregion Links

        #region Static members

        /// <summary>
        /// Описание сущности 'Кодирование хирургической операции'
        /// </summary>
        public const string ObjectDescription = "Кодирование хирургической операции";

        /// <summary>
        /// Системное имя сущности 'Кодирование хирургической операции' AKUZ.DEPARTINFO_SURGERY_CODING
        /// </summary>
        public const string _Entity = "AKUZ.DEPARTINFO_SURGERY_CODING";

        /// <summary>
        /// Статический конструктор для <see cref="DEPARTINFO_SURGERY_CODING"/>
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта или выбора из БД</param>
        /// <param name="apartment">Контейнер объекта или null для контейнера по умолчанию</param>
        /// <returns><see cref="DEPARTINFO_SURGERY_CODING"/></returns>
        public static DEPARTINFO_SURGERY_CODING GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (DEPARTINFO_SURGERY_CODING) GetInstance(_Entity, isNew) : (DEPARTINFO_SURGERY_CODING) apartment.GetInstance(_Entity, isNew); }
        /// <summary>
        /// Статический конструктор для <see cref="DEPARTINFO_SURGERY_CODING"/>
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Контейнер объекта или null для контейнера по умолчанию</param>
        /// <returns><see cref="DEPARTINFO_SURGERY_CODING"/></returns>
        public static DEPARTINFO_SURGERY_CODING GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (DEPARTINFO_SURGERY_CODING) GetInstance(_Entity, primaryKey) : (DEPARTINFO_SURGERY_CODING) apartment.GetInstance(_Entity, primaryKey); }

        #endregion Static members

        #region Methods

        /// <summary>
        /// Получить путь(и), необходимые объекту в заданном контексте
        /// </summary>
        /// <param name="context">Контекст, в котором запрашиваются пути</param>
        /// <returns>Объединение всех путей, необходимых в данном контексте</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);
            ValidationContext valCtx;
            #region Валидация
            // Outside a ValidationContext, only the base paths are returned and no child
            // collection paths are added.
            if((valCtx = context as ValidationContext) != null)
            {
                #region Обеспечение требований по колонкам для связи 'Кодирование хирургической операции - Участники операции' (DepartinfoSurgeryCodingPosts)
                // For validation, each child collection needs the attributes its own entity
                // requires. Otherwise child rows could reach InternalValidate without the columns
                // their checks read. The string must match the child entity's system name.
                res.GetCollection(sicDepartinfoSurgeryCodingPosts).Add(GetRequiredAttributes("AKUZ.DEPARTINFO_SURGERY_CODING_POST", valCtx));
                #endregion Обеспечение требований по колонкам для связи 'Кодирование хирургической операции - Участники операции' (DepartinfoSurgeryCodingPosts)
                #region Обеспечение требований по колонкам для связи 'Кодирование операции - Вид хирургического доступа - Ссылки на вид доступа' (SurgeryCodingUdggtnamt9Links)
                res.GetCollection(sicSurgeryCodingUdggtnamt9Links).Add(GetRequiredAttributes("AKUZ.SURGERY_CODING_UDGGTNAMT9_LINK", valCtx));
                #endregion Обеспечение требований по колонкам для связи 'Кодирование операции - Вид хирургического доступа - Ссылки на вид доступа' (SurgeryCodingUdggtnamt9Links)
                #region Обеспечение требований по колонкам для связи 'Кодирование операции - Способ выполнения операции - Ссылка на способ выполнения операции' (SurgeryCoding9pdrcq63tvLinks)
                res.GetCollection(sicSurgeryCoding9pdrcq63tvLinks).Add(GetRequiredAttributes("AKUZ.SURGERY_CODING_9PDRCQ63TV_LINK", valCtx));
                #endregion Обеспечение требований по колонкам для связи 'Кодирование операции - Способ выполнения операции - Ссылка на способ выполнения операции' (SurgeryCoding9pdrcq63tvLinks)
                #region Обеспечение требований по колонкам для связи 'Кодирование операции - Применение спец. техники, аппаратуры - Ссылки на применение спец. техники, аппаратуры' (SurgeryCodingEc7l1a1icmLinks)
                res.GetCollection(sicSurgeryCodingEc7l1a1icmLinks).Add(GetRequiredAttributes("AKUZ.SURGERY_CODING_EC7L1A1ICM_LINK", valCtx));
                #endregion Обеспечение требований по колонкам для связи 'Кодирование операции - Применение спец. техники, аппаратуры - Ссылки на применение спец. техники, аппаратуры' (SurgeryCodingEc7l1a1icmLinks)
                #region Обеспечение требований по колонкам для связи 'Лучевая терапия - Диагноз' (DepartinfoSumRadiotherapyDgns)
                // This uses the _Entity constant of DEPARTINFO_SUM_RADIOTHERAPY_DGN, so a change
                // of that entity name carries over. The other entity names in this method are
                // literals and must be kept equal to their entities' system names by hand.
                res.GetCollection(sicDepartinfoSumRadiotherapyDgns).Add(GetRequiredAttributes(DEPARTINFO_SUM_RADIOTHERAPY_DGN._Entity, valCtx));
                #endregion Обеспечение требований по колонкам для связи 'Лучевая терапия - Диагноз' (DepartinfoSumRadiotherapyDgns)
            }
            #endregion Валидация
            // The result holds the base paths plus, in validation only, the paths of all five
            // child collections.
            return res;
        }

        /// <summary>
        /// Валидация
        /// </summary>
        /// <param name="context">Контекст проверки значений объекта</param>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The base errors are collected first, and every check below adds to the same
            // collection. A later assignment to an existing key replaces the earlier message.
            PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);

            #region Min/Max связи 'Кодирование хирургической операции - Участники операции' (DepartinfoSurgeryCodingPosts)
            // With no posts, the collection gets a required-field error and the else branch is
            // skipped. So neither the role check nor the per-post validation runs on an empty
            // list.
            if(this.DepartinfoSurgeryCodingPosts.Count == 0) { res[this, sicDepartinfoSurgeryCodingPosts] = "Обязательное поле"; }
            else
            {
                // Any number of posts may hold the same role. Two surgeons and one author pass,
                // and a post whose code is neither "SURGEON" nor "AUTHOR" is ignored by this
                // check. For example, posts coded {SURGEON, SURGEON} leave autorExist false and
                // produce only the author message.
                bool surgeryExist = false;
                bool autorExist = false;
                foreach(DEPARTINFO_SURGERY_CODING_POST dscp in this.DepartinfoSurgeryCodingPosts)
                {
                    // CodeEHR is compared by exact, case-sensitive string equality, so a role code
                    // stored as "surgeon" or " SURGEON" does not count as a surgeon. A post with no
                    // EhrRusRl682 link yet counts as neither role.
                    if(dscp.EhrRusRl682 == null) { continue; }
                    if(dscp.EhrRusRl682.CodeEHR.Value == "SURGEON")
                    {
                        surgeryExist = true;
                    }

                    // This is a separate test rather than an else-if. Since one code cannot equal
                    // both strings, the order of the two tests does not change the result.
                    if(dscp.EhrRusRl682.CodeEHR.Value == "AUTHOR")
                    {
                        autorExist = true;
                    }
                }

                // The both-missing case is tested first on purpose. All three branches write to
                // the same key (this, sicDepartinfoSurgeryCodingPosts), so the combined message
                // has to win before either single-role message can be chosen.
                if(!surgeryExist && !autorExist)
                {
                    // This message is shown when the collection has posts but neither role is
                    // among them.
                    res[this, sicDepartinfoSurgeryCodingPosts] = "Участники \"Хирург\" и \"Автор документа\" обязательны к заполнению";
                }
                else if(!surgeryExist)
                {
                    // An author is present but no surgeon is.
                    res[this, sicDepartinfoSurgeryCodingPosts] = "Участник \"Хирург\" обязателен к заполнению";
                }
                else if(!autorExist)
                {
                    // A surgeon is present but no author is.
                    res[this, sicDepartinfoSurgeryCodingPosts] = "Участник \"Автор документа\" обязателен к заполнению";
                }

                // Per-post validation runs only once both roles are present. While a role is
                // missing, errors inside individual posts are not reported, and they appear only
                // after the role rule passes. The non-short-circuit & evaluates both flags, which
                // gives the same result as && for plain bools.
                if(surgeryExist & autorExist)
                {
                    Validate(context, sicDepartinfoSurgeryCodingPosts, res);
                }
            }
            #endregion Min/Max связи 'Кодирование хирургической операции - Участники операции' (DepartinfoSurgeryCodingPosts)
            // Обязательность заполнения дочерних складов
            if (this.SurgeryCodingUdggtnamt9Links.Count > 0)
            {
                // The link collections are optional. An empty collection adds no error, and each
                // non-empty one has its rows validated into the same res.
                Validate(context, sicSurgeryCodingUdggtnamt9Links, res);
            }
            if (this.SurgeryCoding9pdrcq63tvLinks.Count > 0)
            {
                // This is optional in the same way as the collection above and is validated only
                // when it has rows.
                Validate(context, sicSurgeryCoding9pdrcq63tvLinks, res);
            }
            if (this.SurgeryCodingEc7l1a1icmLinks.Count > 0)
            {
                // This is optional in the same way and is validated only when it has rows.
                Validate(context, sicSurgeryCodingEc7l1a1icmLinks, res);
            }
            if (this.DepartinfoSumRadiotherapyDgns.Count > 0)
            {
                // Diagnosis rows are validated here. Each row's own check requires MkbCode and
                // MkbDesc because the row links to this surgery coding.
                Validate(context, sicDepartinfoSumRadiotherapyDgns, res);
            }
            // This may hold several entries, one per failing key. The post collection gets at most
            // one message from the role checks.
            return res;
        }

        #endregion Methods
    }
}
