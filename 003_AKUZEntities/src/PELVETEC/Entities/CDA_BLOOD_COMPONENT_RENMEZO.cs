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
    /// Компонент крови
    /// </summary>
    [Serializable]
    public class CDA_BLOOD_COMPONENT_RENMEZO : AKUZDataObject {
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aCdaBloodComponentRenmezoID = "CdaBloodComponentRenmezoID";
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aVolume = "Volume";
        /// <summary>
        /// Наименование всех пар, использующихся при обращении к объекту.
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        /// <summary>
        /// Наименование всех пар, использующихся при обращении к объекту.
        /// </summary>
        public const string pEhrRus39CQBH3PUL = "EhrRus39CQBH3PUL";
        /// <summary>
        /// Наименование всех связей, использующихся при обращении к объекту.
        /// </summary>
        public const string pCdaSectionSumRenmezo = "CdaSectionSumRenmezo";

        /// <summary>
        /// Название объекта, использующееся при описании исключительной ситуации.
        /// </summary>
        public const string ObjectDescription = "Компонент крови";
        /// <summary>
        /// Cтрока - имя сущности.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_BLOOD_COMPONENT_RENMEZO";
        /// <summary>
        /// Конструктор класса, позволяющий создавать нового типа <see cref="PELVETEC.Entities.CDA_BLOOD_COMPONENT_RENMEZO"/>.
        /// </summary>
        public CDA_BLOOD_COMPONENT_RENMEZO() : base(_Entity) { }
        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="DataName">
        /// Фактическое имя объекта.
        /// </param>
        protected CDA_BLOOD_COMPONENT_RENMEZO(string DataName) : base(DataName) { }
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
        protected CDA_BLOOD_COMPONENT_RENMEZO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор класса, используемый при сериализации.
        /// </summary>
        /// <param name="info">
        /// Объект, содержащий сериализованные данные объекта.
        /// </param>
        /// <param name="context">
        /// Контекст сериализации.
        /// </param>
        protected CDA_BLOOD_COMPONENT_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }


        /// <summary>
        /// Создать бизнес - объект типа <see cref="AKUZ.CDA_BLOOD_COMPONENT_RENMEZO"/> представленного информационной базой <see cref="od"/>, значением первичного ключа  <see cref="pkValue"/>,  и контекста данных <see cref="apartment"/>.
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
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_BLOOD_COMPONENT_RENMEZO(od, apartment, pkValue); } // KernelGetObject

        /// <summary>
        /// Solution name of type <see cref="AKUZ.CDA_BLOOD_COMPONENT_RENMEZO"/>.
        /// </summary>
        /// <param name="dataName">
        /// data source
        /// </param>
        /// <returns>
        /// Новый экземпляр типа <see cref="AKUZ.CDA_BLOOD_COMPONENT_RENMEZO"/>.
        /// </returns>
        protected override BaseObject KernelGetObject() { return new CDA_BLOOD_COMPONENT_RENMEZO(this.DataName); }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.GuidField"/> с именем "CdaBloodComponentRenmezoID".
        /// </summary>
        public GuidField CdaBloodComponentRenmezoID {
            // Read-only access to the Guid field; set its value through the returned field object.
            get { return (GuidField)Fields[aCdaBloodComponentRenmezoID]; }
        }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.IntField"/> с именем "Volume".
        /// </summary>
        public IntField Volume {
            // Stored as an integer, so fractional volumes cannot be held. This class sets no unit
            // and no range for it.
            get { return (IntField)Fields[aVolume]; }
        }

        /// <summary>
        /// Пара объектов типа <see cref="PELVETEC.Entities.CDA_BLOOD_COMPONENT_RENMEZO"/> с именем EhrRusS0JLHGTLBJ.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="EHR.Entities.EHR_RUS_S0JLHGTLBJ"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="EHR.Entities.EHR_RUS_S0JLHGTLBJ"/>.
        /// </value>
        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ {
            // The explicit cast throws InvalidCastException if the stored value is not
            // EHR_RUS_S0JLHGTLBJ or a subclass. A null value passes the cast and reads back as
            // null.
            get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
            // The typed setter only accepts the declared type at compile time; a value stored
            // through the attribute name bypasses that check and fails only when read.
            set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        }

        /// <summary>
        /// Пара объектов типа <see cref="PELVETEC.Entities.CDA_BLOOD_COMPONENT_RENMEZO"/> с именем EhrRus39CQBH3PUL.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="EHR.Entities.EHR_RUS_39CQBH3PUL"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="EHR.Entities.EHR_RUS_39CQBH3PUL"/>.
        /// </value>
        public EHR_RUS_39CQBH3PUL EhrRus39CQBH3PUL {
            // Same cast rule as EhrRusS0JLHGTLBJ, with the type EHR_RUS_39CQBH3PUL.
            get { return (EHR_RUS_39CQBH3PUL)Fields[pEhrRus39CQBH3PUL].Value; }
            set { Fields[pEhrRus39CQBH3PUL].Value = value; }
        }

        /// <summary>
        /// Пара объектов типа <see cref="PELVETEC.Entities.CDA_BLOOD_COMPONENT_RENMEZO"/> с именем CdaSectionSumRenmezo.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.CDA_SECTION_SUM_RENMEZO"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.CDA_SECTION_SUM_RENMEZO"/>.
        /// </value>
        public CDA_SECTION_SUM_RENMEZO CdaSectionSumRenmezo {
            // Pairs the component with its CDA_SECTION_SUM_RENMEZO section, under the same cast
            // rule. This class does not require the pair to be set.
            get { return (CDA_SECTION_SUM_RENMEZO)Fields[pCdaSectionSumRenmezo].Value; }
            set { Fields[pCdaSectionSumRenmezo].Value = value; }
        }


        #region BaseObject overriding
        /// <summary>
        /// Метод предназначен для создания нового экземпляра типа объекта <see cref="PELVETEC.Entities.CDA_BLOOD_COMPONENT_RENMEZO"/>
        /// или получения объекта из контекста данных напрямую (<see cref="apartment"/>).
        /// </summary>
        /// <param name="isNew">
        /// Флаг создания нового объекта, или поиска в контексте данных объекта, соответствующего значениям <see cref="pkValues"/>.
        /// </param>
        /// <param name="apartment">
        /// Контекст данных.
        /// </param>
        /// <returns>
        /// Ссылка на экземпляр <see cref="PELVETEC.Entities.CDA_BLOOD_COMPONENT_RENMEZO"/>.
        /// </returns>
        public static CDA_BLOOD_COMPONENT_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment falls back to the static BaseObject.GetInstance. A call with no
            // arguments, GetInstance(), resolves here and asks for a new object.
            if (apartment == null) {
                return (CDA_BLOOD_COMPONENT_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            }
            // The cast throws InvalidCastException if the apartment returns another type for
            // _Entity.
            return (CDA_BLOOD_COMPONENT_RENMEZO)apartment.GetInstance(_Entity, isNew);
        } // GetInstance

        /// <summary>
        /// Метод предназначен для получения объекта типа объекта <see cref="PELVETEC.Entities.CDA_BLOOD_COMPONENT_RENMEZO"/> из контекста данных (<see cref="apartment"/>).
        /// </summary>
        /// <param name="primaryKey">
        /// Значение первичного ключа.
        /// </param>
        /// <param name="apartment">
        /// Контекст данных
        /// </param>
        /// <returns>
        /// Ссылка на экземпляр <see cref="PELVETEC.Entities.CDA_BLOOD_COMPONENT_RENMEZO"/>.
        /// </returns>
        public static CDA_BLOOD_COMPONENT_RENMEZO GetInstance(object primaryKey, Apartment apartment = null) {
            // A key typed as object, even a boxed bool, resolves to this overload; a bool literal
            // resolves to the isNew overload.
            if (apartment == null) {
                return (CDA_BLOOD_COMPONENT_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            }
            // The cast throws InvalidCastException if the apartment returns another type for
            // _Entity.
            return (CDA_BLOOD_COMPONENT_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        } // GetInstance


        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="CdaBloodComponentRenmezoID"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaCdaBloodComponentRenmezoID = new StepString(aCdaBloodComponentRenmezoID);

        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="Volume"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaVolume = new StepString(aVolume);

        /// <summary>
        /// Предназначен для указания на пару объектов типа <see cref="PELVETEC.Entities.CDA_BLOOD_COMPONENT_RENMEZO"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/> и <see cref="VCLib.Entities.BaseObject.Sort"/>. 
        /// </summary>
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);

        /// <summary>
        /// Предназначен для указания на пару объектов типа <see cref="PELVETEC.Entities.CDA_BLOOD_COMPONENT_RENMEZO"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/> и <see cref="VCLib.Entities.BaseObject.Sort"/>. 
        /// </summary>
        public static readonly StepString sipEhrRus39CQBH3PUL = new StepString(pEhrRus39CQBH3PUL);

        /// <summary>
        /// Предназначен для указания на пару объектов типа <see cref="PELVETEC.Entities.CDA_BLOOD_COMPONENT_RENMEZO"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/> и <see cref="VCLib.Entities.BaseObject.Sort"/>. 
        /// </summary>
        public static readonly StepString sipCdaSectionSumRenmezo = new StepString(pCdaSectionSumRenmezo);



        #endregion BaseObject overriding
    }
}
