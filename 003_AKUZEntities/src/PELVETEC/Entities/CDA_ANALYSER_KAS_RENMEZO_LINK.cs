namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;

    /// <summary>
    /// Анализатор
    /// </summary>
    [Serializable]
    public class CDA_ANALYSER_KAS_RENMEZO_LINK : AKUZDataObject {
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aCdaAnalyserNorviNexLinkID = "CdaAnalyserNorviNexLinkID";
        /// <summary>
        /// Наименование всех пар, использующихся при обращении к объекту.
        /// </summary>
        public const string pCdaAnalyserRenmezo = "CdaAnalyserRenmezo";
        /// <summary>
        /// Наименование всех пар, использующихся при обращении к объекту.
        /// </summary>
        public const string pCdaLabParameterNorviNex = "CdaLabParameterNorviNex";

        /// <summary>
        /// Название объекта, использующееся при описании исключительной ситуации.
        /// </summary>
        public const string ObjectDescription = "Анализатор";
        /// <summary>
        /// Cтрока - имя сущности.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ANALYSER_KAS_RENMEZO_LINK";
        /// <summary>
        /// Конструктор класса, позволяющий создавать нового типа <see cref="PELVETEC.Entities.CDA_ANALYSER_KAS_RENMEZO_LINK"/>.
        /// </summary>
        public CDA_ANALYSER_KAS_RENMEZO_LINK() : base(_Entity) { }
        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="DataName">
        /// Фактическое имя объекта.
        /// </param>
        protected CDA_ANALYSER_KAS_RENMEZO_LINK(string DataName) : base(DataName) { }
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
        protected CDA_ANALYSER_KAS_RENMEZO_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор класса, используемый при сериализации.
        /// </summary>
        /// <param name="info">
        /// Объект, содержащий сериализованные данные объекта.
        /// </param>
        /// <param name="context">
        /// Контекст сериализации.
        /// </param>
        protected CDA_ANALYSER_KAS_RENMEZO_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }


        /// <summary>
        /// Создать бизнес - объект типа <see cref="AKUZ.CDA_ANALYSER_KAS_RENMEZO_LINK"/> представленного информационной базой <see cref="od"/>, значением первичного ключа  <see cref="pkValue"/>,  и контекста данных <see cref="apartment"/>.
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
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_ANALYSER_KAS_RENMEZO_LINK(od, apartment, pkValue); } // KernelGetObject

        /// <summary>
        /// Solution name of type <see cref="AKUZ.CDA_ANALYSER_KAS_RENMEZO_LINK"/>.
        /// </summary>
        /// <param name="dataName">
        /// data source
        /// </param>
        /// <returns>
        /// Новый экземпляр типа <see cref="AKUZ.CDA_ANALYSER_KAS_RENMEZO_LINK"/>.
        /// </returns>
        protected override BaseObject KernelGetObject() { return new CDA_ANALYSER_KAS_RENMEZO_LINK(this.DataName); }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.GuidField"/> с именем "CdaAnalyserNorviNexLinkID".
        /// </summary>
        public GuidField CdaAnalyserNorviNexLinkID {
            // Read-only access to the Guid field. Apart from the two pairs below, it is the only
            // data this link holds.
            get { return (GuidField)Fields[aCdaAnalyserNorviNexLinkID]; }
        }

        /// <summary>
        /// Пара объектов типа <see cref="PELVETEC.Entities.CDA_ANALYSER_KAS_RENMEZO_LINK"/> с именем CdaAnalyserRenmezo.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.CDA_ANALYSER_RENMEZO"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.CDA_ANALYSER_RENMEZO"/>.
        /// </value>
        public CDA_ANALYSER_RENMEZO CdaAnalyserRenmezo {
            // Together with CdaLabParameterNorviNex, this pair makes one link between an analyser
            // and a lab parameter. The explicit cast throws InvalidCastException if the stored
            // value has another type, and null reads back as null.
            get { return (CDA_ANALYSER_RENMEZO)Fields[pCdaAnalyserRenmezo].Value; }
            // The typed setter accepts only CDA_ANALYSER_RENMEZO or a subclass at compile time.
            // This class does not check whether the same analyser and parameter are already linked
            // by another row.
            set { Fields[pCdaAnalyserRenmezo].Value = value; }
        }

        /// <summary>
        /// Пара объектов типа <see cref="PELVETEC.Entities.CDA_ANALYSER_KAS_RENMEZO_LINK"/> с именем CdaLabParameterNorviNex.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO"/>.
        /// </value>
        public CDA_LAB_PARAMETER_KAS_RENMEZO CdaLabParameterNorviNex {
            // Same cast rule as CdaAnalyserRenmezo. The link is complete only when both pairs are
            // set, but nothing in this class requires either one.
            get { return (CDA_LAB_PARAMETER_KAS_RENMEZO)Fields[pCdaLabParameterNorviNex].Value; }
            set { Fields[pCdaLabParameterNorviNex].Value = value; }
        }


        #region BaseObject overriding
        /// <summary>
        /// Метод предназначен для создания нового экземпляра типа объекта <see cref="PELVETEC.Entities.CDA_ANALYSER_KAS_RENMEZO_LINK"/>
        /// или получения объекта из контекста данных напрямую (<see cref="apartment"/>).
        /// </summary>
        /// <param name="isNew">
        /// Флаг создания нового объекта, или поиска в контексте данных объекта, соответствующего значениям <see cref="pkValues"/>.
        /// </param>
        /// <param name="apartment">
        /// Контекст данных.
        /// </param>
        /// <returns>
        /// Ссылка на экземпляр <see cref="PELVETEC.Entities.CDA_ANALYSER_KAS_RENMEZO_LINK"/>.
        /// </returns>
        public static CDA_ANALYSER_KAS_RENMEZO_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment falls back to the static BaseObject.GetInstance. A call with no
            // arguments, GetInstance(), resolves here and asks for a new object.
            if (apartment == null) {
                return (CDA_ANALYSER_KAS_RENMEZO_LINK)BaseObject.GetInstance(_Entity, isNew);
            }
            // The cast throws InvalidCastException if the apartment returns another type for
            // _Entity.
            return (CDA_ANALYSER_KAS_RENMEZO_LINK)apartment.GetInstance(_Entity, isNew);
        } // GetInstance

        /// <summary>
        /// Метод предназначен для получения объекта типа объекта <see cref="PELVETEC.Entities.CDA_ANALYSER_KAS_RENMEZO_LINK"/> из контекста данных (<see cref="apartment"/>).
        /// </summary>
        /// <param name="primaryKey">
        /// Значение первичного ключа.
        /// </param>
        /// <param name="apartment">
        /// Контекст данных
        /// </param>
        /// <returns>
        /// Ссылка на экземпляр <see cref="PELVETEC.Entities.CDA_ANALYSER_KAS_RENMEZO_LINK"/>.
        /// </returns>
        public static CDA_ANALYSER_KAS_RENMEZO_LINK GetInstance(object primaryKey, Apartment apartment = null) {
            // A key typed as object, even a boxed bool, resolves to this overload; a bool literal
            // resolves to the isNew overload.
            if (apartment == null) {
                return (CDA_ANALYSER_KAS_RENMEZO_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            }
            // The cast throws InvalidCastException if the apartment returns another type for
            // _Entity.
            return (CDA_ANALYSER_KAS_RENMEZO_LINK)apartment.GetInstance(_Entity, primaryKey);
        } // GetInstance


        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="CdaAnalyserNorviNexLinkID"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaCdaAnalyserNorviNexLinkID = new StepString(aCdaAnalyserNorviNexLinkID);

        /// <summary>
        /// Предназначен для указания на пару объектов типа <see cref="PELVETEC.Entities.CDA_ANALYSER_KAS_RENMEZO_LINK"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/> и <see cref="VCLib.Entities.BaseObject.Sort"/>. 
        /// </summary>
        public static readonly StepString sipCdaAnalyserRenmezo = new StepString(pCdaAnalyserRenmezo);

        /// <summary>
        /// Предназначен для указания на пару объектов типа <see cref="PELVETEC.Entities.CDA_ANALYSER_KAS_RENMEZO_LINK"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/> и <see cref="VCLib.Entities.BaseObject.Sort"/>. 
        /// </summary>
        public static readonly StepString sipCdaLabParameterNorviNex = new StepString(pCdaLabParameterNorviNex);



        #endregion BaseObject overriding
    }
}
