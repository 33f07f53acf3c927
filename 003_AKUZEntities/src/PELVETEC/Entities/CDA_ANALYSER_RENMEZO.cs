namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using EHR.Entities;

    /// <summary>
    /// Устройство
    /// </summary>
    [Serializable]
    public class CDA_ANALYSER_RENMEZO : AKUZDataObject {
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aCdaAnalyserRenmezoID = "CdaAnalyserRenmezoID";
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aLisID = "LisID";
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aSerialNumber = "SerialNumber";
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aInventoryNumber = "InventoryNumber";
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// Наименование всех пар, использующихся при обращении к объекту.
        /// </summary>
        public const string pCdaSectionAnalysersRenmezo = "CdaSectionAnalysersRenmezo";
        /// <summary>
        /// Наименование всех пар, использующихся при обращении к объекту.
        /// </summary>
        public const string pEhrRusC10004 = "EhrRusC10004";

        /// <summary>
        /// Название объекта, использующееся при описании исключительной ситуации.
        /// </summary>
        public const string ObjectDescription = "Устройство";
        /// <summary>
        /// Cтрока - имя сущности.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ANALYSER_RENMEZO";
        /// <summary>
        /// Конструктор класса, позволяющий создавать нового типа <see cref="PELVETEC.Entities.CDA_ANALYSER_RENMEZO"/>.
        /// </summary>
        public CDA_ANALYSER_RENMEZO() : base(_Entity) { }
        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="DataName">
        /// Фактическое имя объекта.
        /// </param>
        protected CDA_ANALYSER_RENMEZO(string DataName) : base(DataName) { }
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
        protected CDA_ANALYSER_RENMEZO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор класса, используемый при сериализации.
        /// </summary>
        /// <param name="info">
        /// Объект, содержащий сериализованные данные объекта.
        /// </param>
        /// <param name="context">
        /// Контекст сериализации.
        /// </param>
        protected CDA_ANALYSER_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }


        /// <summary>
        /// Создать бизнес - объект типа <see cref="AKUZ.CDA_ANALYSER_RENMEZO"/> представленного информационной базой <see cref="od"/>, значением первичного ключа  <see cref="pkValue"/>,  и контекста данных <see cref="apartment"/>.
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
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_ANALYSER_RENMEZO(od, apartment, pkValue); } // KernelGetObject

        /// <summary>
        /// Solution name of type <see cref="AKUZ.CDA_ANALYSER_RENMEZO"/>.
        /// </summary>
        /// <param name="dataName">
        /// data source
        /// </param>
        /// <returns>
        /// Новый экземпляр типа <see cref="AKUZ.CDA_ANALYSER_RENMEZO"/>.
        /// </returns>
        protected override BaseObject KernelGetObject() { return new CDA_ANALYSER_RENMEZO(this.DataName); }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.GuidField"/> с именем "CdaAnalyserRenmezoID".
        /// </summary>
        public GuidField CdaAnalyserRenmezoID {
            // Read-only access to the Guid field; set its value through the returned field object.
            get { return (GuidField)Fields[aCdaAnalyserRenmezoID]; }
        }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.StringField"/> с именем "LisID".
        /// </summary>
        public StringField LisID {
            // Initialize fills this in when the object is initialized. A value written later
            // through the field replaces it.
            get { return (StringField)Fields[aLisID]; }
        }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.StringField"/> с именем "SerialNumber".
        /// </summary>
        public StringField SerialNumber {
            // SerialNumber, InventoryNumber and Name are plain string fields; nothing in this
            // class sets or checks them.
            get { return (StringField)Fields[aSerialNumber]; }
        }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.StringField"/> с именем "InventoryNumber".
        /// </summary>
        public StringField InventoryNumber {
            get { return (StringField)Fields[aInventoryNumber]; }
        }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.StringField"/> с именем "Name".
        /// </summary>
        public StringField Name {
            get { return (StringField)Fields[aName]; }
        }

        /// <summary>
        /// Пара объектов типа <see cref="PELVETEC.Entities.CDA_ANALYSER_RENMEZO"/> с именем CdaSectionAnalysersRenmezo.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.CDA_SECTION_ANALYSERS_RENMEZO"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.CDA_SECTION_ANALYSERS_RENMEZO"/>.
        /// </value>
        public CDA_SECTION_ANALYSERS_RENMEZO CdaSectionAnalysersRenmezo {
            // The explicit cast throws InvalidCastException if the stored value has another type.
            // A null value reads back as null.
            get { return (CDA_SECTION_ANALYSERS_RENMEZO)Fields[pCdaSectionAnalysersRenmezo].Value; }
            set { Fields[pCdaSectionAnalysersRenmezo].Value = value; }
        }

        /// <summary>
        /// Пара объектов типа <see cref="PELVETEC.Entities.CDA_ANALYSER_RENMEZO"/> с именем EhrRusC10004.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="EHR.Entities.EHR_RUS_C10004"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="EHR.Entities.EHR_RUS_C10004"/>.
        /// </value>
        public EHR_RUS_C10004 EhrRusC10004 {
            // Same cast rule as CdaSectionAnalysersRenmezo; the value has the type EHR_RUS_C10004
            // from EHR.Entities.
            get { return (EHR_RUS_C10004)Fields[pEhrRusC10004].Value; }
            set { Fields[pEhrRusC10004].Value = value; }
        }


        #region BaseObject overriding
        /// <summary>
        /// Метод предназначен для создания нового экземпляра типа объекта <see cref="PELVETEC.Entities.CDA_ANALYSER_RENMEZO"/>
        /// или получения объекта из контекста данных напрямую (<see cref="apartment"/>).
        /// </summary>
        /// <param name="isNew">
        /// Флаг создания нового объекта, или поиска в контексте данных объекта, соответствующего значениям <see cref="pkValues"/>.
        /// </param>
        /// <param name="apartment">
        /// Контекст данных.
        /// </param>
        /// <returns>
        /// Ссылка на экземпляр <see cref="PELVETEC.Entities.CDA_ANALYSER_RENMEZO"/>.
        /// </returns>
        public static CDA_ANALYSER_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment falls back to the static BaseObject.GetInstance. A call with no
            // arguments, GetInstance(), resolves here because the key overload has no default for
            // its first parameter.
            if (apartment == null) {
                return (CDA_ANALYSER_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            }
            return (CDA_ANALYSER_RENMEZO)apartment.GetInstance(_Entity, isNew);
        } // GetInstance

        /// <summary>
        /// Метод предназначен для получения объекта типа объекта <see cref="PELVETEC.Entities.CDA_ANALYSER_RENMEZO"/> из контекста данных (<see cref="apartment"/>).
        /// </summary>
        /// <param name="primaryKey">
        /// Значение первичного ключа.
        /// </param>
        /// <param name="apartment">
        /// Контекст данных
        /// </param>
        /// <returns>
        /// Ссылка на экземпляр <see cref="PELVETEC.Entities.CDA_ANALYSER_RENMEZO"/>.
        /// </returns>
        public static CDA_ANALYSER_RENMEZO GetInstance(object primaryKey, Apartment apartment = null) {
            // A key typed as object, even a boxed bool, resolves to this overload; a bool literal
            // resolves to the isNew overload.
            if (apartment == null) {
                return (CDA_ANALYSER_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (CDA_ANALYSER_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        } // GetInstance



        /// <summary>
        /// Builds LisID from configuration values joined by dots with two fixed segments. For
        /// example, oid "1.2.3", MisNumber 5 and EkzMisNumber 7 give "1.2.3.100.5.7.67".
        /// </summary>
        protected override void Initialize() {
            // LocalConfiguration is read each time an instance initializes, so the value reflects
            // the configuration at that moment. If LpuMain or EhrRusMdr308 is null, the member
            // access throws NullReferenceException before base.Initialize runs.
            LisID.Value = LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value + ".100." + LocalConfiguration.MisNumber.ToString() + "." + LocalConfiguration.EkzMisNumber.ToString() + ".67";
            // Runs after LisID is assigned, so base initialization already sees the value. Moving
            // this call above the assignment reverses that order.
            base.Initialize();
        }


        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="CdaAnalyserRenmezoID"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaCdaAnalyserRenmezoID = new StepString(aCdaAnalyserRenmezoID);

        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="LisID"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaLisID = new StepString(aLisID);

        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="SerialNumber"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaSerialNumber = new StepString(aSerialNumber);

        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="InventoryNumber"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaInventoryNumber = new StepString(aInventoryNumber);

        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="Name"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaName = new StepString(aName);

        /// <summary>
        /// Предназначен для указания на пару объектов типа <see cref="PELVETEC.Entities.CDA_ANALYSER_RENMEZO"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/> и <see cref="VCLib.Entities.BaseObject.Sort"/>. 
        /// </summary>
        public static readonly StepString sipCdaSectionAnalysersRenmezo = new StepString(pCdaSectionAnalysersRenmezo);

        /// <summary>
        /// Предназначен для указания на пару объектов типа <see cref="PELVETEC.Entities.CDA_ANALYSER_RENMEZO"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/> и <see cref="VCLib.Entities.BaseObject.Sort"/>. 
        /// </summary>
        public static readonly StepString sipEhrRusC10004 = new StepString(pEhrRusC10004);



        #endregion BaseObject overriding
    }
}
