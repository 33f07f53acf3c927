namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;

    /// <summary>
    /// Шкала Апгар
    /// </summary>
    [Serializable]
    public class CDA_APGAR_SCALE_NEWBORN_RENMEZO : AKUZDataObject {
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aCdaApgarScaleNewbornRenmezoID = "CdaApgarScaleNewbornRenmezoID";
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aMeasuringScaleTime = "MeasuringScaleTime";
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aPointsCount = "PointsCount";
        /// <summary>
        /// Наименование всех связей, использующихся при обращении к объекту.
        /// </summary>
        public const string pCdaSectionScoresLabodeliRenmezo = "CdaSectionScoresLabodeliRenmezo";
        /// <summary>
        /// Наименование всех связей, использующихся при обращении к объекту.
        /// </summary>
        public const string pCdaScoresLabodeliNewbornRenmezo = "CdaScoresLabodeliNewbornRenmezo";

        /// <summary>
        /// Название объекта, использующееся при описании исключительной ситуации.
        /// </summary>
        public const string ObjectDescription = "Шкала Апгар";
        /// <summary>
        /// Cтрока - имя сущности.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_APGAR_SCALE_NEWBORN_RENMEZO";
        /// <summary>
        /// Конструктор класса, позволяющий создавать нового типа <see cref="PELVETEC.Entities.CDA_APGAR_SCALE_NEWBORN_RENMEZO"/>.
        /// </summary>
        public CDA_APGAR_SCALE_NEWBORN_RENMEZO() : base(_Entity) { }
        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="DataName">
        /// Фактическое имя объекта.
        /// </param>
        protected CDA_APGAR_SCALE_NEWBORN_RENMEZO(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="od">
        /// Описание типа объекта.
        /// </param>
        /// <param name="apartment">
        /// Изолированная область объекта.
        /// </param>
        /// <param name="pkValue">
        /// Значение первичного ключа.
        /// </param>
        protected CDA_APGAR_SCALE_NEWBORN_RENMEZO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор класса, используемый при сериализации.
        /// </summary>
        /// <param name="info">
        /// Объект, содержащий сериализованные данные объекта.
        /// </param>
        /// <param name="context">
        /// Контекст сериализации.
        /// </param>
        protected CDA_APGAR_SCALE_NEWBORN_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }


        /// <summary>
        /// Создать бизнес - объект типа <see cref="AKUZ.CDA_APGAR_SCALE_NEWBORN_RENMEZO"/> представленного информационной базой <see cref="od"/>, значением первичного ключа  <see cref="pkValue"/>,  и контекста данных <see cref="apartment"/>.
        /// Создаваемый объект синхронизирован с бизнес - объектом исходного контекста данных.
        /// </summary>
        /// <param name="od">
        /// Описание информационной базы. Задается объектом 
        /// класса <see cref="XmlObjectDescription"/> или <see cref="Common.Entities.EntityDescription"/>
        /// </param>
        /// <param name="apartment">
        /// Контекст данных. Если параметр равен значению null, то контекст данных
        /// лежащий в основе информационной базы <see cref="od"/> выбирается в качестве контекста
        /// данных. 
        /// </param>
        /// <param name="pkValue">
        /// Значение первичного ключа. 
        /// </param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_APGAR_SCALE_NEWBORN_RENMEZO(od, apartment, pkValue); } // KernelGetObject

        /// <summary>
        /// Solution name of type <see cref="AKUZ.CDA_APGAR_SCALE_NEWBORN_RENMEZO"/>.
        /// </summary>
        /// <param name="dataName">
        /// data source
        /// </param>
        /// <returns>
        /// Новый экземпляр типа <see cref="AKUZ.CDA_APGAR_SCALE_NEWBORN_RENMEZO"/>.
        /// </returns>
        protected override BaseObject KernelGetObject() { return new CDA_APGAR_SCALE_NEWBORN_RENMEZO(this.DataName); }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.GuidField"/> с именем "CdaApgarScaleNewbornRenmezoID".
        /// </summary>
        public GuidField CdaApgarScaleNewbornRenmezoID {
            // Read-only access to the Guid field; set its value through the returned field object.
            get { return (GuidField)Fields[aCdaApgarScaleNewbornRenmezoID]; }
        }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.DateTimeField"/> с именем "MeasuringScaleTime".
        /// </summary>
        public DateTimeField MeasuringScaleTime {
            // Each instance holds one time and one score. Scores taken at different moments after
            // birth need separate instances, each with its own MeasuringScaleTime and PointsCount.
            get { return (DateTimeField)Fields[aMeasuringScaleTime]; }
        }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.IntField"/> с именем "PointsCount".
        /// </summary>
        public IntField PointsCount {
            // Integer total of the Apgar score, which is conventionally 0 to 10. This class stores
            // whatever the field holds and checks no range.
            get { return (IntField)Fields[aPointsCount]; }
        }

        /// <summary>
        /// Связь объектов типа <see cref="PELVETEC.Entities.CDA_APGAR_SCALE_NEWBORN_RENMEZO"/> с именем CdaSectionScoresLabodeliRenmezo.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.CDA_SECTION_SCORES_LABODELI_RENMEZO"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.CDA_SECTION_SCORES_LABODELI_RENMEZO"/>.
        /// </value>
        public CDA_SECTION_SCORES_LABODELI_RENMEZO CdaSectionScoresLabodeliRenmezo {
            // Through this property and CdaScoresLabodeliNewbornRenmezo, one instance belongs to
            // one section and one newborn record. The explicit cast throws InvalidCastException on
            // a value of another type, and null reads back as null.
            get { return (CDA_SECTION_SCORES_LABODELI_RENMEZO)Fields[pCdaSectionScoresLabodeliRenmezo].Value; }
            set { Fields[pCdaSectionScoresLabodeliRenmezo].Value = value; }
        }
        
        /// <summary>
        /// Связь объектов типа <see cref="PELVETEC.Entities.CDA_APGAR_SCALE_NEWBORN_RENMEZO"/> с именем CdaScoresLabodeliNewbornRenmezo.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.CDA_SCORES_LABODELI_NEWBORN_RENMEZO"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.CDA_SCORES_LABODELI_NEWBORN_RENMEZO"/>.
        /// </value>
        public CDA_SCORES_LABODELI_NEWBORN_RENMEZO CdaScoresLabodeliNewbornRenmezo {
            // Same cast rule as CdaSectionScoresLabodeliRenmezo. This class requires neither link
            // to be set.
            get { return (CDA_SCORES_LABODELI_NEWBORN_RENMEZO)Fields[pCdaScoresLabodeliNewbornRenmezo].Value; }
            set { Fields[pCdaScoresLabodeliNewbornRenmezo].Value = value; }
        }


        #region BaseObject overriding
        /// <summary>
        /// Метод предназначен для создания нового экземпляра типа объекта <see cref="PELVETEC.Entities.CDA_APGAR_SCALE_NEWBORN_RENMEZO"/>
        /// или получения объекта из контекста данных напрямую (<see cref="apartment"/>).
        /// </summary>
        /// <param name="isNew">
        /// Флаг создания нового объекта, или поиска в контексте данных объекта, соответствующего значениям <see cref="pkValues"/>.
        /// </param>
        /// <param name="apartment">
        /// Контекст данных.
        /// </param>
        /// <returns>
        /// Ссылка на экземпляр <see cref="PELVETEC.Entities.CDA_APGAR_SCALE_NEWBORN_RENMEZO"/>.
        /// </returns>
        public static CDA_APGAR_SCALE_NEWBORN_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment falls back to the static BaseObject.GetInstance. A call with no
            // arguments, GetInstance(), resolves here and asks for a new object.
            if (apartment == null) {
                return (CDA_APGAR_SCALE_NEWBORN_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            }
            // The cast throws InvalidCastException if the apartment returns another type for
            // _Entity.
            return (CDA_APGAR_SCALE_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, isNew);
        } // GetInstance

        /// <summary>
        /// Метод предназначен для получения объекта типа объекта <see cref="PELVETEC.Entities.CDA_APGAR_SCALE_NEWBORN_RENMEZO"/> из контекста данных (<see cref="apartment"/>).
        /// </summary>
        /// <param name="primaryKey">
        /// Значение первичного ключа.
        /// </param>
        /// <param name="apartment">
        /// Контекст данных
        /// </param>
        /// <returns>
        /// Ссылка на экземпляр <see cref="PELVETEC.Entities.CDA_APGAR_SCALE_NEWBORN_RENMEZO"/>.
        /// </returns>
        public static CDA_APGAR_SCALE_NEWBORN_RENMEZO GetInstance(object primaryKey, Apartment apartment = null) {
            // A key typed as object, even a boxed bool, resolves to this overload; a bool literal
            // resolves to the isNew overload.
            if (apartment == null) {
                return (CDA_APGAR_SCALE_NEWBORN_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            }
            // The cast throws InvalidCastException if the apartment returns another type for
            // _Entity.
            return (CDA_APGAR_SCALE_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        } // GetInstance


        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="CdaApgarScaleNewbornRenmezoID"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaCdaApgarScaleNewbornRenmezoID = new StepString(aCdaApgarScaleNewbornRenmezoID);

        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="MeasuringScaleTime"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaMeasuringScaleTime = new StepString(aMeasuringScaleTime);

        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="PointsCount"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaPointsCount = new StepString(aPointsCount);

        /// <summary>
        /// Предназначен для указания на связь объектов типа <see cref="PELVETEC.Entities.CDA_APGAR_SCALE_NEWBORN_RENMEZO"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/>, <see cref="VCLib.Entities.BaseObject.Sort"/> или в методах <see cref="VCLib.Entities.BaseObject.GetAttribute(Step)"/>
        /// и <see cref="VCLib.Entities.BaseObject.SetAttribute(Step, object)"/> для получения и установления значения связи соответственно. 
        /// </summary>
        public static readonly StepString sipCdaSectionScoresLabodeliRenmezo = new StepString(pCdaSectionScoresLabodeliRenmezo);

        /// <summary>
        /// Предназначен для указания на связь объектов типа <see cref="PELVETEC.Entities.CDA_APGAR_SCALE_NEWBORN_RENMEZO"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/>, <see cref="VCLib.Entities.BaseObject.Sort"/> или в методах <see cref="VCLib.Entities.BaseObject.GetAttribute(Step)"/>
        /// и <see cref="VCLib.Entities.BaseObject.SetAttribute(Step, object)"/> для получения и установления значения связи соответственно. 
        /// </summary>
        public static readonly StepString sipCdaScoresLabodeliNewbornRenmezo = new StepString(pCdaScoresLabodeliNewbornRenmezo);



        #endregion BaseObject overriding
    }
}
