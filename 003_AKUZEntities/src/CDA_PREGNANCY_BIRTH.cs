using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>

    /// Сущность: Pregnancy and childbirth<br></br>
    /// Беременность и роды<br></br>

    /// <b>Main table:</b> CDA_PREGNANCY_BIRTH<br></br>

    /// </summary>

    [Serializable()]
    public  class CDA_PREGNANCY_BIRTH : AKUZDataObject
    {

        /// <summary>

        /// Синоним: Date and time of delivery<br></br>
        /// Дата и время родоразрешения

        /// </summary>
        public const string aDateTimeDelivery  = "DateTimeDelivery";
        /// <summary>

        /// Синоним: Time of delivery<br></br>
        /// Время родоразрешения

        /// </summary>
        public const string aTimeDelivery  = "TimeDelivery";
        /// <summary>

        /// Синоним: pregnancy start date<br></br>
        /// Дата начала беременности

        /// </summary>
        public const string aDatePregn  = "DatePregn";
        /// <summary>

        /// Синоним: First day of last menstrual period<br></br>
        /// Первый день последней менструации

        /// </summary>
        public const string aFirstDayLastMenstrual  = "FirstDayLastMenstrual";
        /// <summary>

        /// Синоним: Body weight of the pregnant women at the end of the pregnancy (before delivery)<br></br>
        /// Масса тела беременной женщины в конце наблюдения (перед родами)

        /// </summary>
        public const string aBodyWeightPregnant  = "BodyWeightPregnant";
        /// <summary>

        /// Синоним: Number of children in the conceived length<br></br>
        /// Количество родившихся детей в данной беременности

        /// </summary>
        public const string aNumberBirthChildren  = "NumberBirthChildren";
        /// <summary>

        /// Синоним: gestation<br></br>
        /// Срок беременности

        /// </summary>
        public const string aDueDays  = "DueDays";
        /// <summary>

        /// Синоним: Assessment of blood loss (in ml) at delivery<br></br>
        /// Оценка величины кровопотери (в мл) во время родов

        /// </summary>
        public const string aVolumeBloodLose  = "VolumeBloodLose";
        /// <summary>

        /// Синоним: Performing accelerated delivery<br></br>
        /// Проведение ускоренных родов

        /// </summary>
        public const string aPartnerBirths  = "PartnerBirths";
        /// <summary>

        /// Синоним: Performing preinduction of delivery<br></br>
        /// Проведения преиндукции родов

        /// </summary>
        public const string aPreinductionLabor  = "PreinductionLabor";
        /// <summary>

        /// Синоним: The date of the onset of activity<br></br>
        /// Дата начала родовой деятельности

        /// </summary>
        public const string aDateStartFight  = "DateStartFight";
        /// <summary>

        /// Синоним: The time of onset of labor<br></br>
        /// Время начала родовой деятельности

        /// </summary>
        public const string aTimeStartFight  = "TimeStartFight";
        /// <summary>

        /// Синоним: Cervix full open<br></br>
        /// Полное раскрытие шейки матки

        /// </summary>
        public const string aDateFullCervical  = "DateFullCervical";
        /// <summary>

        /// Синоним: Cervix full open<br></br>
        /// Полное раскрытие шейки матки

        /// </summary>
        public const string aTimeFullCervical  = "TimeFullCervical";
        /// <summary>

        /// Синоним: date and time of ending of delivery<br></br>
        /// дата и время окончания родов

        /// </summary>
        public const string aDateTimeSeparation  = "DateTimeSeparation";
        /// <summary>

        /// Синоним: Time of ending of delivery<br></br>
        /// Время окончания родов

        /// </summary>
        public const string aTimeSeparation  = "TimeSeparation";
        /// <summary>

        /// Синоним: Spontaneous separation<br></br>
        /// Самостоятельное разрешение

        /// </summary>
        public const string aSpontaneousSeparation  = "SpontaneousSeparation";
        /// <summary>

        /// Синоним: Presence of complications during pregnancy<br></br>
        /// Наличие осложнений во время беременности

        /// </summary>
        public const string aPresenceComplications  = "PresenceComplications";
        /// <summary>

        /// Синоним: Identifier<br></br>
        /// Идентификатор

        /// </summary>
        public const string aCdaPregnancyBirthID  = "CdaPregnancyBirthID";
        /// <summary>

        /// Синоним: медицинский работник, выполнивший закрытие случая<br></br>
        /// медицинский работник, выполнивший закрытие случая

        /// </summary>
        public const string pPost  = "Post";
        /// <summary>

        /// Синоним: МО Акушерского ПМО<br></br>
        /// МО Акушерского ПМО

        /// </summary>
        public const string pLpuMain  = "LpuMain";
        /// <summary>

        /// Синоним: Протоколы НМО сведений о здоровье ребенка после рождения<br></br>
        /// Протоколы НМО сведений о здоровье ребенка после рождения

        /// </summary>
        public const string pEhrRusPmb751  = "EhrRusPmb751";
        /// <summary>

        /// Синоним: амбулаторные карты<br></br>
        /// амбулаторные карты

        /// </summary>
        public const string pEhrRusT350915TLO  = "EhrRusT350915TLO";
        /// <summary>

        /// Синоним: МО до открытия случая<br></br>
        /// МО до открытия случая

        /// </summary>
        public const string pLpuMainFrom  = "LpuMainFrom";
        /// <summary>

        /// Синоним: Протоколы НМО для АПМО до открытия случая<br></br>
        /// Протоколы НМО для АПМО до открытия случая

        /// </summary>
        public const string pEhrRusPmb751From  = "EhrRusPmb751From";
        /// <summary>

        /// Синоним: МО после закрытия случая<br></br>
        /// МО после закрытия случая

        /// </summary>
        public const string pLpuMainTo  = "LpuMainTo";
        /// <summary>

        /// Синоним: Протоколы НМО для АПМО после закрытия случая<br></br>
        /// Протоколы НМО для АПМО после закрытия случая

        /// </summary>
        public const string pEhrRusPmb751To  = "EhrRusPmb751To";
        /// <summary>

        /// Синоним: Протоколы НМО для рецепта<br></br>
        /// Протоколы НМО для рецепта

        /// </summary>
        public const string pEhrRusFrn469  = "EhrRusFrn469";
        /// <summary>

        /// Синоним: Протоколы НМО данных листа направления<br></br>
        /// Протоколы НМО данных листа направления

        /// </summary>
        public const string pEhrRusS0JLHGTLBJ  = "EhrRusS0JLHGTLBJ";
        /// <summary>

        /// Синоним: Протоклоы НМО для карты беременного<br></br>
        /// Протоклоы НМО для карты беременного

        /// </summary>
        public const string pEhrRus7c1skgluah  = "EhrRus7c1skgluah";
        /// <summary>

        /// Синоним: Протоколы НМО для Сведений о здоровье новорожденного из АПМО<br></br>
        /// Протоколы НМО для Сведений о здоровье новорожденного из АПМО

        /// </summary>
        public const string pEhrRus4hr8gh5s7j  = "EhrRus4hr8gh5s7j";
        /// <summary>

        /// Синоним: Протоколы НМО для Сведений о здоровье новорожденногоРодильное отделение<br></br>
        /// Протоколы НМО для Сведений о здоровье новорожденногоРодильное отделение

        /// </summary>
        public const string pEhrRus5p7qt9v2nb  = "EhrRus5p7qt9v2nb";
        /// <summary>

        /// Синоним: Дополнительные соглашения МО-информирования для открытия случая из (Акушерского ПМО)<br></br>
        /// Дополнительные соглашения МО-информирования для открытия случая из (Акушерского ПМО)

        /// </summary>
        public const string pEhrRusFnjc2avcapFrom  = "EhrRusFnjc2avcapFrom";
        /// <summary>

        /// Синоним: Дополнительные соглашения МО-информирования для закрытия случая с (Родильного дома)<br></br>
        /// Дополнительные соглашения МО-информирования для закрытия случая с (Родильного дома)

        /// </summary>
        public const string pEhrRusFnjc2avcapTo  = "EhrRusFnjc2avcapTo";
        /// <summary>

        /// Синоним: Дополнительные соглашения МО-информирования обоющие<br></br>
        /// Дополнительные соглашения МО-информирования обоющие

        /// </summary>
        public const string pEhrRusFnjc2avcap  = "EhrRusFnjc2avcap";
        /// <summary>

        /// Синоним: Протоколы НМО для Протокола родового приема<br></br>
        /// Протоколы НМО для Протокола родового приема

        /// </summary>
        public const string pBirthHistoryProtocol  = "BirthHistoryProtocol";
        /// <summary>

        /// Синоним: Дата и время излития околоплодных вод<br></br>
        /// Дата и время излития околоплодных вод

        /// </summary>
        public const string cCdaDatetimeAmniotics  = "CdaDatetimeAmniotics";
        /// <summary>

        /// Синоним: Осложнения беременности, родов, послеродового периода связанные с МКБ<br></br>
        /// Осложнения беременности, родов, послеродового периода связанные с МКБ

        /// </summary>
        public const string cCdaComplicationsMkbs  = "CdaComplicationsMkbs";
        /// <summary>

        /// Синоним: Осложнения беременности, родов, послеродового периода связанный с онко<br></br>
        /// Осложнения беременности, родов, послеродового периода связанный с онко

        /// </summary>
        public const string cCdaComplicationsOnkos  = "CdaComplicationsOnkos";
        /// <summary>

        /// Синоним: Оперативные меры при родоразрешении<br></br>
        /// Оперативные меры при родоразрешении

        /// </summary>
        public const string cCdaSurgeryPregnancys  = "CdaSurgeryPregnancys";
        /// <summary>

        /// Синоним: Новорожденные дети<br></br>
        /// Новорожденные дети

        /// </summary>
        public const string cCdaNewbornChilds  = "CdaNewbornChilds";

        /// <summary>
        /// Human-readable name of the entity, in Russian like the synonyms above. It is a display
        /// string only; every lookup in this class goes through _Entity instead.
        /// </summary>
        public const string ObjectDescription = "Беременность и роды";
        /// <summary>
        /// Registry key for this entity. The public constructor passes it to the base class, and
        /// both GetInstance overloads look the type up by it. Those overloads cast the result to
        /// CDA_PREGNANCY_BIRTH, so the name must resolve to this class or the cast throws
        /// InvalidCastException.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PREGNANCY_BIRTH";
        /// <summary>

        /// Конструктор

        /// </summary>

        /// <example>

        /// Example of using this constructor:

        /// <code>

        /// CDA_PREGNANCY_BIRTH obj = new CDA_PREGNANCY_BIRTH();

        /// </code>

        /// </example>

        public CDA_PREGNANCY_BIRTH() : base(_Entity) { }

        /// <summary>

        /// Конструктор 

        /// </summary>

        protected CDA_PREGNANCY_BIRTH(string DataName)
            : base(DataName)
        {
        }

        /// <summary>

        /// Конструктор 

        /// </summary>

        protected CDA_PREGNANCY_BIRTH(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>

        /// Конструктор 

        /// </summary>

        protected CDA_PREGNANCY_BIRTH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Создание нового объекта сущности
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Объект сущности</returns>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds a fresh instance from an object description, apartment and primary key value,
            // passing all three to the matching protected constructor unchanged. Returning this
            // subclass instead of a plain BaseObject means objects produced through this hook
            // expose the typed field, reference and collection properties declared here.
            return new CDA_PREGNANCY_BIRTH(od, apartment, pkValue);

        }
        /// <summary>

        /// Создание нового объекта сущности

        /// </summary>
        /// <returns>Объект сущности</returns>

        protected override BaseObject KernelGetObject()
        {
            // Takes DataName from the current instance rather than _Entity. An object built
            // through the protected string constructor under some other data name therefore yields
            // new objects under that same name, not the default one.
            return new CDA_PREGNANCY_BIRTH(this.DataName);

        }

        /// <summary>

        /// Синоним: DateTimeDelivery<br></br>
        /// Дата и время родоразрешения

        /// </summary>

        public PriteTra.Common.Fields.DateTimeField DateTimeDelivery { get { return ((PriteTra.Common.Fields.DateTimeField)(Fields[aDateTimeDelivery])); } }

        /// <summary>

        /// Синоним: TimeDelivery<br></br>
        /// Время родоразрешения

        /// </summary>

        public PriteTra.Common.Fields.DateTimeField TimeDelivery { get { return ((PriteTra.Common.Fields.DateTimeField)(Fields[aTimeDelivery])); } }

        /// <summary>

        /// Синоним: DatePregn<br></br>
        /// Дата начала беременности

        /// </summary>

        public PriteTra.Common.Fields.DateTimeField DatePregn { get { return ((PriteTra.Common.Fields.DateTimeField)(Fields[aDatePregn])); } }

        /// <summary>

        /// Синоним: FirstDayLastMenstrual<br></br>
        /// Первый день последней менструации

        /// </summary>

        public PriteTra.Common.Fields.DateTimeField FirstDayLastMenstrual { get { return ((PriteTra.Common.Fields.DateTimeField)(Fields[aFirstDayLastMenstrual])); } }

        /// <summary>

        /// Синоним: BodyWeightPregnant<br></br>
        /// Масса тела беременной женщины в конце наблюдения (перед родами)

        /// </summary>

        public PriteTra.Common.Fields.IntField BodyWeightPregnant { get { return ((PriteTra.Common.Fields.IntField)(Fields[aBodyWeightPregnant])); } }

        /// <summary>

        /// Синоним: NumberBirthChildren<br></br>
        /// Количество родившихся детей в данной беременности

        /// </summary>

        public PriteTra.Common.Fields.IntField NumberBirthChildren { get { return ((PriteTra.Common.Fields.IntField)(Fields[aNumberBirthChildren])); } }

        /// <summary>

        /// Синоним: DueDays<br></br>
        /// Срок беременности

        /// </summary>

        public PriteTra.Common.Fields.IntField DueDays { get { return ((PriteTra.Common.Fields.IntField)(Fields[aDueDays])); } }

        /// <summary>

        /// Синоним: VolumeBloodLose<br></br>
        /// Оценка величины кровопотери (в мл) во время родов

        /// </summary>

        public PriteTra.Common.Fields.IntField VolumeBloodLose { get { return ((PriteTra.Common.Fields.IntField)(Fields[aVolumeBloodLose])); } }

        /// <summary>

        /// Синоним: PartnerBirths<br></br>
        /// Проведение ускоренных родов

        /// </summary>

        public PriteTra.Common.Fields.BoolField PartnerBirths { get { return ((PriteTra.Common.Fields.BoolField)(Fields[aPartnerBirths])); } }

        /// <summary>

        /// Синоним: PreinductionLabor<br></br>
        /// Проведения преиндукции родов

        /// </summary>

        public PriteTra.Common.Fields.BoolField PreinductionLabor { get { return ((PriteTra.Common.Fields.BoolField)(Fields[aPreinductionLabor])); } }

        /// <summary>

        /// Синоним: DateStartFight<br></br>
        /// Дата начала родовой деятельности

        /// </summary>

        public PriteTra.Common.Fields.DateTimeField DateStartFight { get { return ((PriteTra.Common.Fields.DateTimeField)(Fields[aDateStartFight])); } }

        /// <summary>

        /// Синоним: TimeStartFight<br></br>
        /// Время начала родовой деятельности

        /// </summary>

        public PriteTra.Common.Fields.DateTimeField TimeStartFight { get { return ((PriteTra.Common.Fields.DateTimeField)(Fields[aTimeStartFight])); } }

        /// <summary>

        /// Синоним: DateFullCervical<br></br>
        /// Полное раскрытие шейки матки

        /// </summary>

        public PriteTra.Common.Fields.DateTimeField DateFullCervical { get { return ((PriteTra.Common.Fields.DateTimeField)(Fields[aDateFullCervical])); } }

        /// <summary>

        /// Синоним: TimeFullCervical<br></br>
        /// Полное раскрытие шейки матки

        /// </summary>

        public PriteTra.Common.Fields.DateTimeField TimeFullCervical { get { return ((PriteTra.Common.Fields.DateTimeField)(Fields[aTimeFullCervical])); } }

        /// <summary>

        /// Синоним: DateTimeSeparation<br></br>
        /// дата и время окончания родов

        /// </summary>

        public PriteTra.Common.Fields.DateTimeField DateTimeSeparation { get { return ((PriteTra.Common.Fields.DateTimeField)(Fields[aDateTimeSeparation])); } }

        /// <summary>

        /// Синоним: TimeSeparation<br></br>
        /// Время окончания родов

        /// </summary>

        public PriteTra.Common.Fields.DateTimeField TimeSeparation { get { return ((PriteTra.Common.Fields.DateTimeField)(Fields[aTimeSeparation])); } }

        /// <summary>

        /// Синоним: SpontaneousSeparation<br></br>
        /// Самостоятельное разрешение

        /// </summary>

        public PriteTra.Common.Fields.BoolField SpontaneousSeparation { get { return ((PriteTra.Common.Fields.BoolField)(Fields[aSpontaneousSeparation])); } }

        /// <summary>

        /// Синоним: PresenceComplications<br></br>
        /// Наличие осложнений во время беременности

        /// </summary>

        public PriteTra.Common.Fields.BoolField PresenceComplications { get { return ((PriteTra.Common.Fields.BoolField)(Fields[aPresenceComplications])); } }

        /// <summary>

        /// Синоним: CdaPregnancyBirthID<br></br>
        /// Идентификатор

        /// </summary>

        public PriteTra.Common.Fields.GuidField CdaPregnancyBirthID { get { return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaPregnancyBirthID])); } }


        /// <summary>

        /// Синоним: Post<br></br>
        /// медицинский работник, выполнивший закрытие случая

        /// </summary>

        public POST Post { get { return ((POST)(this.Fields[pPost].Value)); } set { this.Fields[pPost].Value = value; } }

        /// <summary>

        /// Синоним: LpuMain<br></br>
        /// МО Акушерского ПМО

        /// </summary>

        public LPU_MAIN LpuMain { get { return ((LPU_MAIN)(this.Fields[pLpuMain].Value)); } set { this.Fields[pLpuMain].Value = value; } }

        /// <summary>

        /// Синоним: EhrRusPmb751<br></br>
        /// Протоколы НМО сведений о здоровье ребенка после рождения

        /// </summary>

        public EHR.Entities.EHR_RUS_PMB751 EhrRusPmb751 { get { return ((EHR.Entities.EHR_RUS_PMB751)(this.Fields[pEhrRusPmb751].Value)); } set { this.Fields[pEhrRusPmb751].Value = value; } }

        /// <summary>

        /// Синоним: EhrRusT350915TLO<br></br>
        /// амбулаторные карты

        /// </summary>

        public EHR.Entities.EHR_RUS_T350915TLO EhrRusT350915TLO { get { return ((EHR.Entities.EHR_RUS_T350915TLO)(this.Fields[pEhrRusT350915TLO].Value)); } set { this.Fields[pEhrRusT350915TLO].Value = value; } }

        /// <summary>

        /// Синоним: LpuMainFrom<br></br>
        /// МО до открытия случая

        /// </summary>

        public LPU_MAIN LpuMainFrom { get { return ((LPU_MAIN)(this.Fields[pLpuMainFrom].Value)); } set { this.Fields[pLpuMainFrom].Value = value; } }

        /// <summary>

        /// Синоним: EhrRusPmb751From<br></br>
        /// Протоколы НМО для АПМО до открытия случая

        /// </summary>

        public EHR.Entities.EHR_RUS_PMB751 EhrRusPmb751From { get { return ((EHR.Entities.EHR_RUS_PMB751)(this.Fields[pEhrRusPmb751From].Value)); } set { this.Fields[pEhrRusPmb751From].Value = value; } }

        /// <summary>

        /// Синоним: LpuMainTo<br></br>
        /// МО после закрытия случая

        /// </summary>

        public LPU_MAIN LpuMainTo { get { return ((LPU_MAIN)(this.Fields[pLpuMainTo].Value)); } set { this.Fields[pLpuMainTo].Value = value; } }

        /// <summary>

        /// Синоним: EhrRusPmb751To<br></br>
        /// Протоколы НМО для АПМО после закрытия случая

        /// </summary>

        public EHR.Entities.EHR_RUS_PMB751 EhrRusPmb751To { get { return ((EHR.Entities.EHR_RUS_PMB751)(this.Fields[pEhrRusPmb751To].Value)); } set { this.Fields[pEhrRusPmb751To].Value = value; } }

        /// <summary>

        /// Синоним: EhrRusFrn469<br></br>
        /// Протоколы НМО для рецепта

        /// </summary>

        public EHR.Entities.EHR_RUS_FRN469 EhrRusFrn469 { get { return ((EHR.Entities.EHR_RUS_FRN469)(this.Fields[pEhrRusFrn469].Value)); } set { this.Fields[pEhrRusFrn469].Value = value; } }

        /// <summary>

        /// Синоним: EhrRusS0JLHGTLBJ<br></br>
        /// Протоколы НМО данных листа направления

        /// </summary>

        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ { get { return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(this.Fields[pEhrRusS0JLHGTLBJ].Value)); } set { this.Fields[pEhrRusS0JLHGTLBJ].Value = value; } }

        /// <summary>

        /// Синоним: EhrRus7c1skgluah<br></br>
        /// Протоклоы НМО для карты беременного

        /// </summary>

        public EHR.Entities.EHR_RUS_7C1SKGLUAH EhrRus7c1skgluah { get { return ((EHR.Entities.EHR_RUS_7C1SKGLUAH)(this.Fields[pEhrRus7c1skgluah].Value)); } set { this.Fields[pEhrRus7c1skgluah].Value = value; } }

        /// <summary>

        /// Синоним: EhrRus4hr8gh5s7j<br></br>
        /// Протоколы НМО для Сведений о здоровье новорожденного из АПМО

        /// </summary>

        public EHR.Entities.EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j { get { return ((EHR.Entities.EHR_RUS_4HR8GH5S7J)(this.Fields[pEhrRus4hr8gh5s7j].Value)); } set { this.Fields[pEhrRus4hr8gh5s7j].Value = value; } }

        /// <summary>

        /// Синоним: EhrRus5p7qt9v2nb<br></br>
        /// Протоколы НМО для Сведений о здоровье новорожденногоРодильное отделение

        /// </summary>

        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb { get { return ((EHR.Entities.EHR_RUS_5P7QT9V2NB)(this.Fields[pEhrRus5p7qt9v2nb].Value)); } set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; } }

        /// <summary>

        /// Синоним: EhrRusFnjc2avcapFrom<br></br>
        /// Дополнительные соглашения МО-информирования для открытия случая из (Акушерского ПМО)

        /// </summary>

        public EHR.Entities.EHR_RUS_FNJC2AVCAP EhrRusFnjc2avcapFrom { get { return ((EHR.Entities.EHR_RUS_FNJC2AVCAP)(this.Fields[pEhrRusFnjc2avcapFrom].Value)); } set { this.Fields[pEhrRusFnjc2avcapFrom].Value = value; } }

        /// <summary>

        /// Синоним: EhrRusFnjc2avcapTo<br></br>
        /// Дополнительные соглашения МО-информирования для закрытия случая с (Родильного дома)

        /// </summary>

        public EHR.Entities.EHR_RUS_FNJC2AVCAP EhrRusFnjc2avcapTo { get { return ((EHR.Entities.EHR_RUS_FNJC2AVCAP)(this.Fields[pEhrRusFnjc2avcapTo].Value)); } set { this.Fields[pEhrRusFnjc2avcapTo].Value = value; } }

        /// <summary>

        /// Синоним: EhrRusFnjc2avcap<br></br>
        /// Дополнительные соглашения МО-информирования обоющие

        /// </summary>

        public EHR.Entities.EHR_RUS_FNJC2AVCAP EhrRusFnjc2avcap { get { return ((EHR.Entities.EHR_RUS_FNJC2AVCAP)(this.Fields[pEhrRusFnjc2avcap].Value)); } set { this.Fields[pEhrRusFnjc2avcap].Value = value; } }

        /// <summary>

        /// Синоним: BirthHistoryProtocol<br></br>
        /// Протоколы НМО для Протокола родового приема

        /// </summary>

        public BIRTH_HISTORY_PROTOCOL BirthHistoryProtocol { get { return ((BIRTH_HISTORY_PROTOCOL)(this.Fields[pBirthHistoryProtocol].Value)); } set { this.Fields[pBirthHistoryProtocol].Value = value; } }


        /// <summary>

        /// Синоним: CdaDatetimeAmniotics<br></br>
        /// Дата и время излития околоплодных вод

        /// </summary>

        public PriteTra.Common.Collections.ChildList CdaDatetimeAmniotics  { get { return ((PriteTra.Common.Collections.ChildList)(base.Fields[cCdaDatetimeAmniotics])); } }

        /// <summary>

        /// Синоним: CdaComplicationsMkbs<br></br>
        /// Осложнения беременности, родов, послеродового периода связанные с МКБ

        /// </summary>

        public PriteTra.Common.Collections.ChildList CdaComplicationsMkbs  { get { return ((PriteTra.Common.Collections.ChildList)(base.Fields[cCdaComplicationsMkbs])); } }

        /// <summary>

        /// Синоним: CdaComplicationsOnkos<br></br>
        /// Осложнения беременности, родов, послеродового периода связанный с онко

        /// </summary>

        public PriteTra.Common.Collections.ChildList CdaComplicationsOnkos  { get { return ((PriteTra.Common.Collections.ChildList)(base.Fields[cCdaComplicationsOnkos])); } }

        /// <summary>

        /// Синоним: CdaSurgeryPregnancys<br></br>
        /// Оперативные меры при родоразрешении

        /// </summary>

        public PriteTra.Common.Collections.ChildList CdaSurgeryPregnancys  { get { return ((PriteTra.Common.Collections.ChildList)(base.Fields[cCdaSurgeryPregnancys])); } }

        /// <summary>

        /// Синоним: CdaNewbornChilds<br></br>
        /// Новорожденные дети

        /// </summary>

        public PriteTra.Common.Collections.ChildList CdaNewbornChilds  { get { return ((PriteTra.Common.Collections.ChildList)(base.Fields[cCdaNewbornChilds])); } }


        /// <summary>

        /// Метод класса, возвращающий типизированный объект

        /// </summary>
        /// <param name="isNew">Создаетcя ли объект "новым" (отличным от объекта БД)</param>
        /// <param name="apartment">Квартира</param>
        /// <returns></returns>
        public new static CDA_PREGNANCY_BIRTH GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the inherited static lookup is used; otherwise the object comes
            // from the given apartment. isNew defaults to true, so a bare GetInstance() asks for a
            // new object, not one read from the database. The cast throws if the name in _Entity
            // produces some other class.
            return apartment == null ? (CDA_PREGNANCY_BIRTH)GetInstance(_Entity, isNew) : (CDA_PREGNANCY_BIRTH)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>

        /// Метод класса, возвращающий типизированный объект

        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Квартира</param>
        /// <returns></returns>
        public new static CDA_PREGNANCY_BIRTH GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same apartment rule as the overload above, but the object is looked up by primary
            // key. The key is typed as object, so a bool argument binds to the other overload
            // instead. The identifier field of this entity is a GuidField.
            return apartment == null ? (CDA_PREGNANCY_BIRTH)GetInstance(_Entity, primaryKey) : (CDA_PREGNANCY_BIRTH)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>

        /// Метод, возвращающий список необходимых для контекста atts

        /// </summary>
        /// <param name="context">type: PriteTra.RequiredAttributeContext</param>
        /// <returns>type: PriteTra.Expression.PathsCollection</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Starts from the paths the base class requires and only ever adds to them. For any
            // context that is not a validation context, this base list is returned unchanged.
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
            // Child paths are needed only for validation, because InternalValidate descends into
            // the child collections. Other contexts do not load the child entities' required
            // attributes through this method.
            if (context is PriteTra.ValidationContext)
            {
                // Each child collection receives the required paths of its own child entity, named
                // by a string. Each name must be the entity of the items held in that collection.
                // This list must cover the same five collections that InternalValidate checks, or
                // the child checks will run without those attributes requested.
                paths.GetCollection(sicCdaDatetimeAmniotics).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DATETIME_AMNIOTIC", context));
                paths.GetCollection(sicCdaComplicationsMkbs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_COMPLICATIONS_MKB", context));
                paths.GetCollection(sicCdaComplicationsOnkos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_COMPLICATIONS_ONKO", context));
                paths.GetCollection(sicCdaSurgeryPregnancys).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SURGERY_PREGNANCY", context));
                // The newborn collection is the one InternalValidate treats as mandatory, so its
                // child paths are needed on every validation of a record that has newborns.
                paths.GetCollection(sicCdaNewbornChilds).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_NEWBORN_CHILD", context));
            }
            return paths;
        }
        
        /// <summary>

        /// Метод проверки полей объекта согласно документации типа

        /// </summary>
        /// <param name="context">Контекст проверки типизируемый</param>
        /// <returns>Тип: коллекция ошибок проверки <see cref="PriteTra.Common.ValidateErrorsCollection"/></returns>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // The base checks run first, and every child check below receives the same errors
            // collection. One call therefore reports the record's own field errors together with
            // those of its children, and nothing stops at the first failure.
            var errors = base.InternalValidate(context);
            // Amniotic-fluid times, both complication lists and surgery measures are optional. An
            // empty collection is neither validated nor reported as an error.
            if (CdaDatetimeAmniotics.Count > 0)
                Validate(context, sicCdaDatetimeAmniotics, errors);
            if (CdaComplicationsMkbs.Count > 0)
                Validate(context, sicCdaComplicationsMkbs, errors);
            if (CdaComplicationsOnkos.Count > 0)
                Validate(context, sicCdaComplicationsOnkos, errors);
            if (CdaSurgeryPregnancys.Count > 0)
                Validate(context, sicCdaSurgeryPregnancys, errors);
            // The newborn list is the only mandatory collection. When it is empty, an
            // "Обязательное поле" error is recorded against that path. When it has items, they are
            // validated the same way as the optional lists. The item count is not compared with
            // NumberBirthChildren, so a record with zero newborns never passes, whatever that
            // field holds.
            if (CdaNewbornChilds.Count > 0)
                Validate(context, sicCdaNewbornChilds, errors);
            else
                errors[this, sicCdaNewbornChilds] = "Обязательное поле";
            // Returned whether or not it holds errors. Failure is shown only by its contents; no
            // exception is raised here.
            return errors;
        }

        /// <summary>
        /// Инициализация нового экземпляра
        /// </summary>
        protected override void Initialize()
        {
            // Base initialisation runs first, so the four defaults below override anything it
            // assigns to these fields.
            base.Initialize();
            // PartnerBirths, PreinductionLabor, SpontaneousSeparation and PresenceComplications
            // start as explicit false rather than unset. A newly initialised record reads false
            // for each until it is set otherwise.
            this.PartnerBirths.Value = false;
            this.PreinductionLabor.Value = false;
            this.SpontaneousSeparation.Value = false;
            this.PresenceComplications.Value = false;
        }


        /// <summary>

        /// Синоним: DateTimeDelivery<br></br>
        /// Дата и время родоразрешения

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaDateTimeDelivery = new PriteTra.Expression.StepString(aDateTimeDelivery);
        /// <summary>

        /// Синоним: TimeDelivery<br></br>
        /// Время родоразрешения

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaTimeDelivery = new PriteTra.Expression.StepString(aTimeDelivery);
        /// <summary>

        /// Синоним: DatePregn<br></br>
        /// Дата начала беременности

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaDatePregn = new PriteTra.Expression.StepString(aDatePregn);
        /// <summary>

        /// Синоним: FirstDayLastMenstrual<br></br>
        /// Первый день последней менструации

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaFirstDayLastMenstrual = new PriteTra.Expression.StepString(aFirstDayLastMenstrual);
        /// <summary>

        /// Синоним: BodyWeightPregnant<br></br>
        /// Масса тела беременной женщины в конце наблюдения (перед родами)

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaBodyWeightPregnant = new PriteTra.Expression.StepString(aBodyWeightPregnant);
        /// <summary>

        /// Синоним: NumberBirthChildren<br></br>
        /// Количество родившихся детей в данной беременности

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaNumberBirthChildren = new PriteTra.Expression.StepString(aNumberBirthChildren);
        /// <summary>

        /// Синоним: DueDays<br></br>
        /// Срок беременности

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaDueDays = new PriteTra.Expression.StepString(aDueDays);
        /// <summary>

        /// Синоним: VolumeBloodLose<br></br>
        /// Оценка величины кровопотери (в мл) во время родов

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaVolumeBloodLose = new PriteTra.Expression.StepString(aVolumeBloodLose);
        /// <summary>

        /// Синоним: PartnerBirths<br></br>
        /// Проведение ускоренных родов

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaPartnerBirths = new PriteTra.Expression.StepString(aPartnerBirths);
        /// <summary>

        /// Синоним: PreinductionLabor<br></br>
        /// Проведения преиндукции родов

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaPreinductionLabor = new PriteTra.Expression.StepString(aPreinductionLabor);
        /// <summary>

        /// Синоним: DateStartFight<br></br>
        /// Дата начала родовой деятельности

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaDateStartFight = new PriteTra.Expression.StepString(aDateStartFight);
        /// <summary>

        /// Синоним: TimeStartFight<br></br>
        /// Время начала родовой деятельности

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaTimeStartFight = new PriteTra.Expression.StepString(aTimeStartFight);
        /// <summary>

        /// Синоним: DateFullCervical<br></br>
        /// Полное раскрытие шейки матки

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaDateFullCervical = new PriteTra.Expression.StepString(aDateFullCervical);
        /// <summary>

        /// Синоним: TimeFullCervical<br></br>
        /// Полное раскрытие шейки матки

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaTimeFullCervical = new PriteTra.Expression.StepString(aTimeFullCervical);
        /// <summary>

        /// Синоним: DateTimeSeparation<br></br>
        /// дата и время окончания родов

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaDateTimeSeparation = new PriteTra.Expression.StepString(aDateTimeSeparation);
        /// <summary>

        /// Синоним: TimeSeparation<br></br>
        /// Время окончания родов

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaTimeSeparation = new PriteTra.Expression.StepString(aTimeSeparation);
        /// <summary>

        /// Синоним: SpontaneousSeparation<br></br>
        /// Самостоятельное разрешение

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaSpontaneousSeparation = new PriteTra.Expression.StepString(aSpontaneousSeparation);
        /// <summary>

        /// Синоним: PresenceComplications<br></br>
        /// Наличие осложнений во время беременности

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaPresenceComplications = new PriteTra.Expression.StepString(aPresenceComplications);
        /// <summary>

        /// Синоним: CdaPregnancyBirthID<br></br>
        /// Идентификатор

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaCdaPregnancyBirthID = new PriteTra.Expression.StepString(aCdaPregnancyBirthID);


        /// <summary>

        /// Синоним: Post<br></br>
        /// медицинский работник, выполнивший закрытие случая

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString(pPost);
        /// <summary>

        /// Синоним: LpuMain<br></br>
        /// МО Акушерского ПМО

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString(pLpuMain);
        /// <summary>

        /// Синоним: EhrRusPmb751<br></br>
        /// Протоколы НМО сведений о здоровье ребенка после рождения

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRusPmb751 = new PriteTra.Expression.StepString(pEhrRusPmb751);
        /// <summary>

        /// Синоним: EhrRusT350915TLO<br></br>
        /// амбулаторные карты

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRusT350915TLO = new PriteTra.Expression.StepString(pEhrRusT350915TLO);
        /// <summary>

        /// Синоним: LpuMainFrom<br></br>
        /// МО до открытия случая

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipLpuMainFrom = new PriteTra.Expression.StepString(pLpuMainFrom);
        /// <summary>

        /// Синоним: EhrRusPmb751From<br></br>
        /// Протоколы НМО для АПМО до открытия случая

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRusPmb751From = new PriteTra.Expression.StepString(pEhrRusPmb751From);
        /// <summary>

        /// Синоним: LpuMainTo<br></br>
        /// МО после закрытия случая

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipLpuMainTo = new PriteTra.Expression.StepString(pLpuMainTo);
        /// <summary>

        /// Синоним: EhrRusPmb751To<br></br>
        /// Протоколы НМО для АПМО после закрытия случая

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRusPmb751To = new PriteTra.Expression.StepString(pEhrRusPmb751To);
        /// <summary>

        /// Синоним: EhrRusFrn469<br></br>
        /// Протоколы НМО для рецепта

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRusFrn469 = new PriteTra.Expression.StepString(pEhrRusFrn469);
        /// <summary>

        /// Синоним: EhrRusS0JLHGTLBJ<br></br>
        /// Протоколы НМО данных листа направления

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString(pEhrRusS0JLHGTLBJ);
        /// <summary>

        /// Синоним: EhrRus7c1skgluah<br></br>
        /// Протоклоы НМО для карты беременного

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRus7c1skgluah = new PriteTra.Expression.StepString(pEhrRus7c1skgluah);
        /// <summary>

        /// Синоним: EhrRus4hr8gh5s7j<br></br>
        /// Протоколы НМО для Сведений о здоровье новорожденного из АПМО

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRus4hr8gh5s7j = new PriteTra.Expression.StepString(pEhrRus4hr8gh5s7j);
        /// <summary>

        /// Синоним: EhrRus5p7qt9v2nb<br></br>
        /// Протоколы НМО для Сведений о здоровье новорожденногоРодильное отделение

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = new PriteTra.Expression.StepString(pEhrRus5p7qt9v2nb);
        /// <summary>

        /// Синоним: EhrRusFnjc2avcapFrom<br></br>
        /// Дополнительные соглашения МО-информирования для открытия случая из (Акушерского ПМО)

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRusFnjc2avcapFrom = new PriteTra.Expression.StepString(pEhrRusFnjc2avcapFrom);
        /// <summary>

        /// Синоним: EhrRusFnjc2avcapTo<br></br>
        /// Дополнительные соглашения МО-информирования для закрытия случая с (Родильного дома)

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRusFnjc2avcapTo = new PriteTra.Expression.StepString(pEhrRusFnjc2avcapTo);
        /// <summary>

        /// Синоним: EhrRusFnjc2avcap<br></br>
        /// Дополнительные соглашения МО-информирования обоющие

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRusFnjc2avcap = new PriteTra.Expression.StepString(pEhrRusFnjc2avcap);
        /// <summary>

        /// Синоним: BirthHistoryProtocol<br></br>
        /// Протоколы НМО для Протокола родового приема

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipBirthHistoryProtocol = new PriteTra.Expression.StepString(pBirthHistoryProtocol);

        /// <summary>

        /// Синоним: CdaDatetimeAmniotics<br></br>
        /// Дата и время излития околоплодных вод

        /// </summary>

        public static readonly PriteTra.Expression.StepString sicCdaDatetimeAmniotics = new PriteTra.Expression.StepString(cCdaDatetimeAmniotics);
        /// <summary>

        /// Синоним: CdaComplicationsMkbs<br></br>
        /// Осложнения беременности, родов, послеродового периода связанные с МКБ

        /// </summary>

        public static readonly PriteTra.Expression.StepString sicCdaComplicationsMkbs = new PriteTra.Expression.StepString(cCdaComplicationsMkbs);
        /// <summary>

        /// Синоним: CdaComplicationsOnkos<br></br>
        /// Осложнения беременности, родов, послеродового периода связанный с онко

        /// </summary>

        public static readonly PriteTra.Expression.StepString sicCdaComplicationsOnkos = new PriteTra.Expression.StepString(cCdaComplicationsOnkos);
        /// <summary>

        /// Синоним: CdaSurgeryPregnancys<br></br>
        /// Оперативные меры при родоразрешении

        /// </summary>

        public static readonly PriteTra.Expression.StepString sicCdaSurgeryPregnancys = new PriteTra.Expression.StepString(cCdaSurgeryPregnancys);
        /// <summary>

        /// Синоним: CdaNewbornChilds<br></br>
        /// Новорожденные дети

        /// </summary>

        public static readonly PriteTra.Expression.StepString sicCdaNewbornChilds = new PriteTra.Expression.StepString(cCdaNewbornChilds);
    }
}
