using System;
using VCLib.Common;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using EHR.Entities;
using System.Data.Common;

namespace AKUZ.Entities
{
    #region CDA_BREATH_ASSESSMENT

    /// <summary>
    /// Breath assessment finding. It links one value through EhrRusPq4nbgfejo to a
    /// specialist-doctors examination section.
    /// </summary>
    [Serializable]
    public class CDA_BREATH_ASSESSMENT : AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// Константа, представляющая атрибут 'CdaBreathAssessmentID'
        /// </summary>
        public const string aCdaBreathAssessmentID = "CdaBreathAssessmentID";
        /// <summary>
        /// Константа, представляющая ссылку-свойство 'CdaSectionExaminationSpecialistDoctors'
        /// </summary>
        public const string pCdaSectionExaminationSpecialistDoctors = "CdaSectionExaminationSpecialistDoctors";
        /// <summary>
        /// Константа, представляющая ссылку-свойство 'EhrRusPq4nbgfejo'
        /// </summary>
        public const string pEhrRusPq4nbgfejo = "EhrRusPq4nbgfejo";

        /// <summary>
        /// Константа, представляющая текстовое описание бизнес-объекта 
        /// </summary>
        public const string ObjectDescription = "Оценка дыхания";
        /// <summary>
        /// Константа, представляющая название сущности бизнес-объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_BREATH_ASSESSMENT";
        #endregion
        #region Constructors

        /// <summary>
        /// Конструктор инициализирующий новый экзмпляр класса.
        /// </summary>
        public CDA_BREATH_ASSESSMENT()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор инициализирующий новый экзмпляр класса.
        /// </summary>
        protected CDA_BREATH_ASSESSMENT(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор инициализирующий новый экземпляр класса - объект получается из Entity Storage по ключу.
        /// </summary>
        /// <param name="od">ObjectDescription бизнесс-объекта</param>
        /// <param name="apartment">Apartment, связываемый с объектом</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_BREATH_ASSESSMENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор вспомогательный
        /// </summary>
        protected CDA_BREATH_ASSESSMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion


        /// <summary>
        /// Factory hook for objects loaded by key. It must return this exact class, or the
        /// GetInstance casts fail.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            CDA_BREATH_ASSESSMENT cdA_BREATH_ASSESSMENT = new CDA_BREATH_ASSESSMENT(od, apartment, pkValue);
            return cdA_BREATH_ASSESSMENT;
        }

        /// <summary>
        /// Keeps the current DataName, so an instance created through a subclass data name is
        /// copied under that name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            CDA_BREATH_ASSESSMENT cdA_BREATH_ASSESSMENT = new CDA_BREATH_ASSESSMENT(this.DataName);
            return cdA_BREATH_ASSESSMENT;
        }


        #region Attributes

        /// <summary>
        /// Представляет атрибут 'CdaBreathAssessmentID'
        /// </summary>
        public GuidField CdaBreathAssessmentID { get => (GuidField)this.Fields[aCdaBreathAssessmentID]; }

        #endregion

        #region Properties

        /// <summary>
        /// Свойство ссылка для отношения Целесообразные врачи специалистов
        /// </summary>	
        public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors
        {
            get
            {
                return (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)(this.Fields[pCdaSectionExaminationSpecialistDoctors].Value);
            }
            set
            {
                this.Fields[pCdaSectionExaminationSpecialistDoctors].Value = value;
            }
        }

        /// <summary>
        /// Свойство ссылка для отношения EhrRusPq4nbgfejo
        /// </summary>	
        public EHR_RUS_PQ4NBGFEJO EhrRusPq4nbgfejo
        {
            get
            {
                return (EHR_RUS_PQ4NBGFEJO)(this.Fields[pEhrRusPq4nbgfejo].Value);
            }
            set
            {
                this.Fields[pEhrRusPq4nbgfejo].Value = value;
            }
        }

        #endregion
        #region Methods


        #endregion
        #region Static methods

        /// <summary>
        /// Перегруженный метод получения нового экзмемпляра класса	/// </summary>	/// <param name="isNew">Значение, определяющее относится ли объект к данным</param>	/// <param name="apartment">Квартира для связывания</param>	/// <returns></returns>
        public static CDA_BREATH_ASSESSMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the process-wide factory is used. Otherwise the new object is
            // bound to the given apartment.
            if (apartment == null)
                return (CDA_BREATH_ASSESSMENT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_BREATH_ASSESSMENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Перегруженный метод получения экземпляра класса по ключу
        /// </summary>
        /// <param name="primaryKey">Значение ключа</param>
        /// <param name="apartment">Квартира для связывания</param>
        /// <returns></returns>
        public static CDA_BREATH_ASSESSMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Overload choice follows the argument's static type: a bool binds to the isNew
            // overload, and any other key binds here.
            if (apartment == null)
                return (CDA_BREATH_ASSESSMENT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_BREATH_ASSESSMENT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        /// <summary>
        /// Path steps mirroring the constants above. The sia prefix marks the attribute and sip the
        /// reference properties.
        /// </summary>
        public static readonly StepString siaCdaBreathAssessmentID = new StepString(aCdaBreathAssessmentID);
        public static readonly StepString sipCdaSectionExaminationSpecialistDoctors = new StepString(pCdaSectionExaminationSpecialistDoctors);
        public static readonly StepString sipEhrRusPq4nbgfejo = new StepString(pEhrRusPq4nbgfejo);
    }

    #endregion
    #region CDA_BUNDLE_SOCIALGROUP_INFO

    /// <summary>
    /// Bundle entity that ties one EhrRusH6K2RK7817 value to a document-info section.
    /// CDA_BUSYNISESS also refers to that type.
    /// </summary>
    [Serializable]
    public class CDA_BUNDLE_SOCIALGROUP_INFO : AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// Константа, представляющая атрибут 'CdaBundleSocialgroupInfoID'
        /// </summary>
        public const string aCdaBundleSocialgroupInfoID = "CdaBundleSocialgroupInfoID";
        /// <summary>
        /// Константа, представляющая ссылку-свойство 'CdaSectionDocinfoProtocolv2'
        /// </summary>
        public const string pCdaSectionDocinfoProtocolv2 = "CdaSectionDocinfoProtocolv2";
        /// <summary>
        /// Константа, представляющая ссылку-свойство 'EhrRusH6K2RK7817'
        /// </summary>
        public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
        /// <summary>
        /// Константа, представляющая текстовое описание бизнес-объекта 
        /// </summary>
        public const string ObjectDescription = "Связка сведения о социальной группе";
        /// <summary>
        /// Константа, представляющая название сущности бизнес-объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_BUNDLE_SOCIALGROUP_INFO";
        #endregion
        #region Constructors

        /// <summary>
        /// Конструктор инициализирующий новый экзмпляр класса.
        /// </summary>
        public CDA_BUNDLE_SOCIALGROUP_INFO()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор инициализирующий новый экзмпляр класса.
        /// </summary>
        protected CDA_BUNDLE_SOCIALGROUP_INFO(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор инициализирующий новый экземпляр класса - объект получается из Entity Storage по ключу.
        /// </summary>
        /// <param name="od">ObjectDescription бизнесс-объекта</param>
        /// <param name="apartment">Apartment, связываемый с объектом</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_BUNDLE_SOCIALGROUP_INFO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор вспомогательный
        /// </summary>
        protected CDA_BUNDLE_SOCIALGROUP_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion


        /// <summary>
        /// Factory hook for objects loaded by key. It must return this exact class, or the
        /// GetInstance casts fail.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            CDA_BUNDLE_SOCIALGROUP_INFO cdA_BUNDLE_SOCIALGROUP_INFO = new CDA_BUNDLE_SOCIALGROUP_INFO(od, apartment, pkValue);
            return cdA_BUNDLE_SOCIALGROUP_INFO;
        }

        /// <summary>
        /// Keeps the current DataName rather than _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            CDA_BUNDLE_SOCIALGROUP_INFO cdA_BUNDLE_SOCIALGROUP_INFO = new CDA_BUNDLE_SOCIALGROUP_INFO(this.DataName);
            return cdA_BUNDLE_SOCIALGROUP_INFO;
        }


        #region Attributes

        /// <summary>
        /// Представляет атрибут 'CdaBundleSocialgroupInfoID'
        /// </summary>
        public GuidField CdaBundleSocialgroupInfoID { get => (GuidField)this.Fields[aCdaBundleSocialgroupInfoID]; }

        #endregion

        #region Properties

        /// <summary>
        /// Свойство ссылка для отношения Сведения о социальной группе
        /// </summary>	
        public CDA_SECTION_DOCINFO_PROTOCOLV2 CdaSectionDocinfoProtocolv2
        {
            get
            {
                return (CDA_SECTION_DOCINFO_PROTOCOLV2)(this.Fields[pCdaSectionDocinfoProtocolv2].Value);
            }
            set
            {
                this.Fields[pCdaSectionDocinfoProtocolv2].Value = value;
            }
        }

        /// <summary>
        /// Свойство ссылка для отношения Ссылка на объект справочника «Социальные группы граждан, имеющих право на внеочередное оказание специализированной, в том числе высокотехнологичной, медицинской помощи в медицинских организациях, подведомственных федеральным органам исполнительной власти, учреждениях государственной или муниципальной системы здравоохранения» (ОИД 1.2.643.5.1.13.13.11.1479)
        /// </summary>	
        public EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
        {
            get
            {
                return (EHR_RUS_H6K2RK7817)(this.Fields[pEhrRusH6K2RK7817].Value);
            }
            set
            {
                this.Fields[pEhrRusH6K2RK7817].Value = value;
            }
        }

        #endregion
        #region Methods


        #endregion
        #region Static methods

        /// <summary>
        /// Перегруженный метод получения нового экзмемпляра класса	/// </summary>	/// <param name="isNew">Значение, определяющее относится ли объект к данным</param>	/// <param name="apartment">Квартира для связывания</param>	/// <returns></returns>
        public static CDA_BUNDLE_SOCIALGROUP_INFO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the process-wide factory is used. Otherwise the object is
            // bound to the given apartment.
            if (apartment == null)
                return (CDA_BUNDLE_SOCIALGROUP_INFO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_BUNDLE_SOCIALGROUP_INFO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Перегруженный метод получения экземпляра класса по ключу
        /// </summary>
        /// <param name="primaryKey">Значение ключа</param>
        /// <param name="apartment">Квартира для связывания</param>
        /// <returns></returns>
        public static CDA_BUNDLE_SOCIALGROUP_INFO GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload instead, so keys must not be typed bool.
            if (apartment == null)
                return (CDA_BUNDLE_SOCIALGROUP_INFO)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_BUNDLE_SOCIALGROUP_INFO)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        public static readonly StepString siaCdaBundleSocialgroupInfoID = new StepString(aCdaBundleSocialgroupInfoID);
        public static readonly StepString sipCdaSectionDocinfoProtocolv2 = new StepString(pCdaSectionDocinfoProtocolv2);
        public static readonly StepString sipEhrRusH6K2RK7817 = new StepString(pEhrRusH6K2RK7817);
    }

    #endregion
    #region CDA_BUSYNISESS

    /// <summary>
    /// Employment coding entry. It has a free-text Description besides the EhrRusH6K2RK7817 value
    /// and the link to its social-status section.
    /// </summary>
    [Serializable]
    public class CDA_BUSYNISESS : AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// Константа, представляющая атрибут 'CdaBusynisessID'
        /// </summary>
        public const string aCdaBusynisessID = "CdaBusynisessID";
        /// <summary>
        /// Константа, представляющая атрибут 'Description'
        /// </summary>
        public const string aDescription = "Description";
        /// <summary>
        /// Константа, представляющая ссылку-свойство 'EhrRusH6K2RK7817'
        /// </summary>
        public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
        /// <summary>
        /// Константа, представляющая ссылку-свойство 'CdaSectionSocanam'
        /// </summary>
        public const string pCdaSectionSocanam = "CdaSectionSocanam";
        /// <summary>
        /// Константа, представляющая текстовое описание бизнес-объекта 
        /// </summary>
        public const string ObjectDescription = "Кодирование занятости";
        /// <summary>
        /// Константа, представляющая название сущности бизнес-объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_BUSYNISESS";
        #endregion
        #region Constructors

        /// <summary>
        /// Конструктор инициализирующий новый экзмпляр класса.
        /// </summary>
        public CDA_BUSYNISESS()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор инициализирующий новый экзмпляр класса.
        /// </summary>
        protected CDA_BUSYNISESS(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор инициализирующий новый экземпляр класса - объект получается из Entity Storage по ключу.
        /// </summary>
        /// <param name="od">ObjectDescription бизнесс-объекта</param>
        /// <param name="apartment">Apartment, связываемый с объектом</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_BUSYNISESS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор вспомогательный
        /// </summary>
        protected CDA_BUSYNISESS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion


        /// <summary>
        /// Factory hook for objects loaded by key. It must return this exact class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            CDA_BUSYNISESS cdA_BUSYNISESS = new CDA_BUSYNISESS(od, apartment, pkValue);
            return cdA_BUSYNISESS;
        }

        /// <summary>
        /// Keeps the current DataName rather than _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            CDA_BUSYNISESS cdA_BUSYNISESS = new CDA_BUSYNISESS(this.DataName);
            return cdA_BUSYNISESS;
        }


        #region Attributes

        /// <summary>
        /// Представляет атрибут 'CdaBusynisessID'
        /// </summary>
        public GuidField CdaBusynisessID { get => (GuidField)this.Fields[aCdaBusynisessID]; }
        /// <summary>
        /// Представляет атрибут 'Description'
        /// </summary>
        public StringField Description { get => (StringField)this.Fields[aDescription]; }

        #endregion

        #region Properties

        /// <summary>
        /// Свойство ссылка для отношения EhrRusH6K2RK7817
        /// </summary>	
        public EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
        {
            get
            {
                return (EHR_RUS_H6K2RK7817)(this.Fields[pEhrRusH6K2RK7817].Value);
            }
            set
            {
                this.Fields[pEhrRusH6K2RK7817].Value = value;
            }
        }

        /// <summary>
        /// Свойство ссылка для отношения Совокупность кодов социально-трудового статуса пациента
        /// </summary>	
        public CDA_SECTION_SOCANAM CdaSectionSocanam
        {
            get
            {
                return (CDA_SECTION_SOCANAM)(this.Fields[pCdaSectionSocanam].Value);
            }
            set
            {
                this.Fields[pCdaSectionSocanam].Value = value;
            }
        }

        #endregion
        #region Methods


        #endregion
        #region Static methods

        /// <summary>
        /// Перегруженный метод получения нового экзмемпляра класса	/// </summary>	/// <param name="isNew">Значение, определяющее относится ли объект к данным</param>	/// <param name="apartment">Квартира для связывания</param>	/// <returns></returns>
        public static CDA_BUSYNISESS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the process-wide factory is used. Otherwise the object is
            // bound to the given apartment.
            if (apartment == null)
                return (CDA_BUSYNISESS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_BUSYNISESS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Перегруженный метод получения экземпляра класса по ключу
        /// </summary>
        /// <param name="primaryKey">Значение ключа</param>
        /// <param name="apartment">Квартира для связывания</param>
        /// <returns></returns>
        public static CDA_BUSYNISESS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload instead.
            if (apartment == null)
                return (CDA_BUSYNISESS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_BUSYNISESS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        /// <summary>
        /// siaDescription is an attribute step. sipEhrRusH6K2RK7817 and sipCdaSectionSocanam are
        /// reference-property steps.
        /// </summary>
        public static readonly StepString siaCdaBusynisessID = new StepString(aCdaBusynisessID);
        public static readonly StepString siaDescription = new StepString(aDescription);
        public static readonly StepString sipEhrRusH6K2RK7817 = new StepString(pEhrRusH6K2RK7817);
        public static readonly StepString sipCdaSectionSocanam = new StepString(pCdaSectionSocanam);
    }

    #endregion
    #region CDA_CHARACTERISTICS_PULSATION

    /// <summary>
    /// Lower-limb arterial pulse finding. It has the same shape as the breath and wheezing
    /// entities: one EhrRus value and a specialist-doctors section link.
    /// </summary>
    [Serializable]
    public class CDA_CHARACTERISTICS_PULSATION : AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// Константа, представляющая атрибут 'CdaCharacteristicsPulsationID'
        /// </summary>
        public const string aCdaCharacteristicsPulsationID = "CdaCharacteristicsPulsationID";
        /// <summary>
        /// Константа, представляющая ссылку-свойство 'CdaSectionExaminationSpecialistDoctors'
        /// </summary>
        public const string pCdaSectionExaminationSpecialistDoctors = "CdaSectionExaminationSpecialistDoctors";
        /// <summary>
        /// Константа, представляющая ссылку-свойство 'EhrRusGfh8v2jtq2'
        /// </summary>
        public const string pEhrRusGfh8v2jtq2 = "EhrRusGfh8v2jtq2";

        /// <summary>
        /// Константа, представляющая текстовое описание бизнес-объекта 
        /// </summary>
        public const string ObjectDescription = "Характеристика пульсации на артериях нижних конечностей";
        /// <summary>
        /// Константа, представляющая название сущности бизнес-объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_CHARACTERISTICS_PULSATION";
        #endregion
        #region Constructors

        /// <summary>
        /// Конструктор инициализирующий новый экзмпляр класса.
        /// </summary>
        public CDA_CHARACTERISTICS_PULSATION()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор инициализирующий новый экзмпляр класса.
        /// </summary>
        protected CDA_CHARACTERISTICS_PULSATION(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор инициализирующий новый экземпляр класса - объект получается из Entity Storage по ключу.
        /// </summary>
        /// <param name="od">ObjectDescription бизнесс-объекта</param>
        /// <param name="apartment">Apartment, связываемый с объектом</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_CHARACTERISTICS_PULSATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор вспомогательный
        /// </summary>
        protected CDA_CHARACTERISTICS_PULSATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion


        /// <summary>
        /// Factory hook for objects loaded by key. It must return this exact class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            CDA_CHARACTERISTICS_PULSATION cdA_CHARACTERISTICS_PULSATION = new CDA_CHARACTERISTICS_PULSATION(od, apartment, pkValue);
            return cdA_CHARACTERISTICS_PULSATION;
        }

        /// <summary>
        /// Keeps the current DataName rather than _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            CDA_CHARACTERISTICS_PULSATION cdA_CHARACTERISTICS_PULSATION = new CDA_CHARACTERISTICS_PULSATION(this.DataName);
            return cdA_CHARACTERISTICS_PULSATION;
        }


        #region Attributes

        /// <summary>
        /// Представляет атрибут 'CdaCharacteristicsPulsationID'
        /// </summary>
        public GuidField CdaCharacteristicsPulsationID { get => (GuidField)this.Fields[aCdaCharacteristicsPulsationID]; }

        #endregion

        #region Properties

        /// <summary>
        /// Свойство ссылка для отношения Целесообразные врачи специалистов
        /// </summary>	
        public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors
        {
            get
            {
                return (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)(this.Fields[pCdaSectionExaminationSpecialistDoctors].Value);
            }
            set
            {
                this.Fields[pCdaSectionExaminationSpecialistDoctors].Value = value;
            }
        }

        /// <summary>
        /// Свойство ссылка для отношения EhrRusGfh8v2jtq2
        /// </summary>	
        public EHR_RUS_GFH8V2JTQ2 EhrRusGfh8v2jtq2
        {
            get
            {
                return (EHR_RUS_GFH8V2JTQ2)(this.Fields[pEhrRusGfh8v2jtq2].Value);
            }
            set
            {
                this.Fields[pEhrRusGfh8v2jtq2].Value = value;
            }
        }

        #endregion
        #region Methods


        #endregion
        #region Static methods

        /// <summary>
        /// Перегруженный метод получения нового экзмемпляра класса	/// </summary>	/// <param name="isNew">Значение, определяющее относится ли объект к данным</param>	/// <param name="apartment">Квартира для связывания</param>	/// <returns></returns>
        public static CDA_CHARACTERISTICS_PULSATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the process-wide factory is used. Otherwise the object is
            // bound to the given apartment.
            if (apartment == null)
                return (CDA_CHARACTERISTICS_PULSATION)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_CHARACTERISTICS_PULSATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Перегруженный метод получения экземпляра класса по ключу
        /// </summary>
        /// <param name="primaryKey">Значение ключа</param>
        /// <param name="apartment">Квартира для связывания</param>
        /// <returns></returns>
        public static CDA_CHARACTERISTICS_PULSATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload instead.
            if (apartment == null)
                return (CDA_CHARACTERISTICS_PULSATION)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_CHARACTERISTICS_PULSATION)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        public static readonly StepString siaCdaCharacteristicsPulsationID = new StepString(aCdaCharacteristicsPulsationID);
        public static readonly StepString sipCdaSectionExaminationSpecialistDoctors = new StepString(pCdaSectionExaminationSpecialistDoctors);
        public static readonly StepString sipEhrRusGfh8v2jtq2 = new StepString(pEhrRusGfh8v2jtq2);
    }

    #endregion
    #region CDA_CHARACTERISTICS_WHEEZING

    /// <summary>
    /// Lung wheezing finding, linked to a specialist-doctors examination section like the breath
    /// and pulse entities.
    /// </summary>
    [Serializable]
    public class CDA_CHARACTERISTICS_WHEEZING : AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// Константа, представляющая атрибут 'CdaCharacteristicsWheezingID'
        /// </summary>
        public const string aCdaCharacteristicsWheezingID = "CdaCharacteristicsWheezingID";
        /// <summary>
        /// Константа, представляющая ссылку-свойство 'CdaSectionExaminationSpecialistDoctors'
        /// </summary>
        public const string pCdaSectionExaminationSpecialistDoctors = "CdaSectionExaminationSpecialistDoctors";
        /// <summary>
        /// Константа, представляющая ссылку-свойство 'EhrRusJ9V1193N8L'
        /// </summary>
        public const string pEhrRusJ9V1193N8L = "EhrRusJ9V1193N8L";

        /// <summary>
        /// Константа, представляющая текстовое описание бизнес-объекта 
        /// </summary>
        public const string ObjectDescription = "Характеристика хрипов в легких";
        /// <summary>
        /// Константа, представляющая название сущности бизнес-объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_CHARACTERISTICS_WHEEZING";
        #endregion
        #region Constructors

        /// <summary>
        /// Конструктор инициализирующий новый экзмпляр класса.
        /// </summary>
        public CDA_CHARACTERISTICS_WHEEZING()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор инициализирующий новый экзмпляр класса.
        /// </summary>
        protected CDA_CHARACTERISTICS_WHEEZING(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор инициализирующий новый экземпляр класса - объект получается из Entity Storage по ключу.
        /// </summary>
        /// <param name="od">ObjectDescription бизнесс-объекта</param>
        /// <param name="apartment">Apartment, связываемый с объектом</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_CHARACTERISTICS_WHEEZING(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор вспомогательный
        /// </summary>
        protected CDA_CHARACTERISTICS_WHEEZING(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion


        /// <summary>
        /// Factory hook for objects loaded by key. It must return this exact class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            CDA_CHARACTERISTICS_WHEEZING cdA_CHARACTERISTICS_WHEEZING = new CDA_CHARACTERISTICS_WHEEZING(od, apartment, pkValue);
            return cdA_CHARACTERISTICS_WHEEZING;
        }

        /// <summary>
        /// Keeps the current DataName rather than _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            CDA_CHARACTERISTICS_WHEEZING cdA_CHARACTERISTICS_WHEEZING = new CDA_CHARACTERISTICS_WHEEZING(this.DataName);
            return cdA_CHARACTERISTICS_WHEEZING;
        }


        #region Attributes

        /// <summary>
        /// Представляет атрибут 'CdaCharacteristicsWheezingID'
        /// </summary>
        public GuidField CdaCharacteristicsWheezingID { get => (GuidField)this.Fields[aCdaCharacteristicsWheezingID]; }

        #endregion

        #region Properties

        /// <summary>
        /// Свойство ссылка для отношения Целесообразные врачи специалистов
        /// </summary>	
        public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors
        {
            get
            {
                return (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)(this.Fields[pCdaSectionExaminationSpecialistDoctors].Value);
            }
            set
            {
                this.Fields[pCdaSectionExaminationSpecialistDoctors].Value = value;
            }
        }

        /// <summary>
        /// Свойство ссылка для отношения EhrRusJ9V1193N8L
        /// </summary>	
        public EHR_RUS_J9V1193N8L EhrRusJ9V1193N8L
        {
            get
            {
                return (EHR_RUS_J9V1193N8L)(this.Fields[pEhrRusJ9V1193N8L].Value);
            }
            set
            {
                this.Fields[pEhrRusJ9V1193N8L].Value = value;
            }
        }

        #endregion
        #region Methods


        #endregion
        #region Static methods

        /// <summary>
        /// Перегруженный метод получения нового экзмемпляра класса	/// </summary>	/// <param name="isNew">Значение, определяющее относится ли объект к данным</param>	/// <param name="apartment">Квартира для связывания</param>	/// <returns></returns>
        public static CDA_CHARACTERISTICS_WHEEZING GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the process-wide factory is used. Otherwise the object is
            // bound to the given apartment.
            if (apartment == null)
                return (CDA_CHARACTERISTICS_WHEEZING)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_CHARACTERISTICS_WHEEZING)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Перегруженный метод получения экземпляра класса по ключу
        /// </summary>
        /// <param name="primaryKey">Значение ключа</param>
        /// <param name="apartment">Квартира для связывания</param>
        /// <returns></returns>
        public static CDA_CHARACTERISTICS_WHEEZING GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload instead.
            if (apartment == null)
                return (CDA_CHARACTERISTICS_WHEEZING)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_CHARACTERISTICS_WHEEZING)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        public static readonly StepString siaCdaCharacteristicsWheezingID = new StepString(aCdaCharacteristicsWheezingID);
        public static readonly StepString sipCdaSectionExaminationSpecialistDoctors = new StepString(pCdaSectionExaminationSpecialistDoctors);
        public static readonly StepString sipEhrRusJ9V1193N8L = new StepString(pEhrRusJ9V1193N8L);
    }

    #endregion
    #region CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS

    /// <summary>
    /// Chemical-toxicology results certificate. Unlike the finding entities above, it derives from
    /// CDA_DOCUMENT. It adds three section links and a card note, and requires all of them when it
    /// is validated.
    /// </summary>
    [Serializable]
    public class CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS : CDA_DOCUMENT
    {

        #region Constants

        /// <summary>
        /// Константа, представляющая атрибут 'CdaChemicalToxicologicalStudiesResultsID'
        /// </summary>
        public const string aCdaChemicalToxicologicalStudiesResultsID = "CdaChemicalToxicologicalStudiesResultsID";
        /// <summary>
        /// Константа, представляющая ссылку-свойство 'CardNote'
        /// </summary>
        public const string pCardNote = "CardNote";
        /// <summary>
        /// Константа, представляющая ссылку 'CdaSectionDocinfoChemTox'
        /// </summary>
        public const string lCdaSectionDocinfoChemTox = "CdaSectionDocinfoChemTox";
        /// <summary>
        /// Константа, представляющая ссылку 'CdaSectionLinkdocsChemTox'
        /// </summary>
        public const string lCdaSectionLinkdocsChemTox = "CdaSectionLinkdocsChemTox";
        /// <summary>
        /// Константа, представляющая ссылку 'CdaSectionReslabChemTox'
        /// </summary>
        public const string lCdaSectionReslabChemTox = "CdaSectionReslabChemTox";


        /// <summary>
        /// Константа, представляющая текстовое описание бизнес-объекта 
        /// </summary>
        public const string ObjectDescription = "Справка о результатах химико-токсикологических исследований";
        /// <summary>
        /// Константа, представляющая название сущности бизнес-объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS";

        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор инициализирующий новый экзмпляр класса.
        /// </summary>
        public CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор инициализирующий новый экзмпляр класса.
        /// </summary>
        protected CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор инициализирующий новый экземпляр класса - объект получается из Entity Storage по ключу.
        /// </summary>
        /// <param name="od">ObjectDescription бизнесс-объекта</param>
        /// <param name="apartment">Apartment, связываемый с объектом</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор вспомогательный
        /// </summary>
        protected CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        /// <summary>
        /// The base class calls this to get a typed object for a stored key. It must construct this
        /// exact class, because the casts in GetInstance depend on it.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS cdA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS = new CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS(od, apartment, pkValue);
            return cdA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS;
        }

        /// <summary>
        /// this.DataName is passed instead of _Entity, so an object made through a subclass data
        /// name keeps that name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS cdA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS = new CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS(this.DataName);
            return cdA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS;
        }

        /// <summary>
        /// Представляет атрибут 'CdaChemicalToxicologicalStudiesResultsID'
        /// </summary>
        public GuidField CdaChemicalToxicologicalStudiesResultsID { get => (GuidField)this.Fields[aCdaChemicalToxicologicalStudiesResultsID]; }

        /// <summary>
        /// Свойство ссылка для отношения Примечания
        /// </summary>	
        public CN_CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS CardNote
        {
            // The stored value is cast on every read. An unset note comes back as null, because
            // casting null always succeeds.
            get
            {
                return (CN_CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS)(this.Fields[pCardNote].Value);
            }
            set
            {
                this.Fields[pCardNote].Value = value;
            }
        }

        /// <summary>
        /// Свойство ссылка для отношения CdaHeaders CdaSectionDocinfoChemTox
        /// </summary>	
        public CDA_SECTION_DOCINFO_CHEM_TOX CdaSectionDocinfoChemTox
        {
            // The field key is the l-prefixed link constant, the same one the validation path
            // uses.
            get
            {
                return (CDA_SECTION_DOCINFO_CHEM_TOX)(this.Fields[lCdaSectionDocinfoChemTox].Value);
            }
            set
            {
                this.Fields[lCdaSectionDocinfoChemTox].Value = value;
            }
        }
        /// <summary>
        /// Свойство ссылка для отношения CdaHeaders CdaSectionLinkdocsChemTox
        /// </summary>	
        public CDA_SECTION_LINKDOCS_CHEM_TOX CdaSectionLinkdocsChemTox
        {
            get
            {
                return (CDA_SECTION_LINKDOCS_CHEM_TOX)(this.Fields[lCdaSectionLinkdocsChemTox].Value);
            }
            set
            {
                this.Fields[lCdaSectionLinkdocsChemTox].Value = value;
            }
        }

        /// <summary>
        /// Свойство ссылка для отношения CdaHeaders CdaSectionReslabChemTox
        /// </summary>	
        public CDA_SECTION_RESLAB_CHEM_TOX CdaSectionReslabChemTox
        {
            get
            {
                return (CDA_SECTION_RESLAB_CHEM_TOX)(this.Fields[lCdaSectionReslabChemTox].Value);
            }
            set
            {
                this.Fields[lCdaSectionReslabChemTox].Value = value;
            }
        }

        #region Methods

        /// <summary>
        /// Перегруженный метод получения нового экземпляра класса
        /// </summary>
        /// <param name="isNew">Значение, определяющее, относится ли объект к данным</param>
        /// <param name="apartment">Квартира для связывания</param>
        /// <returns></returns>
        public static CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the object comes from the process-wide BaseObject factory.
            // Otherwise it comes from the given apartment and is bound to it. The cast holds only
            // while _Entity resolves to this class or a subclass.
            if (apartment == null)
                return (CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Перегруженный метод получения экземпляра класса по ключу
        /// </summary>
        /// <param name="primaryKey">Значение ключа</param>
        /// <param name="apartment">Квартира для связывания</param>
        /// <returns></returns>
        public static CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key is typed object, so overload choice follows the argument's static type. For
            // example, GetInstance(someGuid) binds here, while GetInstance(false) binds to the
            // isNew overload above.
            if (apartment == null)
                return (CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Extra required paths are added only when the context is a ValidationContext. Any other
        /// context gets just the base set. The last two entries are two-step paths: first CardNote,
        /// then a link on CARD_NOTE.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Start from the base list so the requirements inherited from CDA_DOCUMENT stay in
            // force. This override only adds to that list and never removes from it.
            PathsCollection pc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // These three section links are the same ones listed in CdaSectionsPaths and
                // checked in InternalValidate. A new section has to be added in all three places
                // to be treated the same way.
                pc.Add(silCdaSectionDocinfoChemTox);
                pc.Add(silCdaSectionLinkdocsChemTox);
                pc.Add(silCdaSectionReslabChemTox);
                // The path starts at the card note, so the required mark lands on the note's field
                // and not on the document itself.
                pc.Add(new Path(sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo));
                pc.Add(new Path(sipCardNote, CARD_NOTE.silCdaDocumentedEventInfo));
            }
            return pc;
        }

        /// <summary>
        /// Base errors are collected first. Every check below then runs whatever the earlier ones
        /// found, so one call reports all missing sections and note details together.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ec = base.InternalValidate(context);
            // A null from GetAttribute on the link path means the section is not filled in. Each
            // missing section adds its own entry keyed by its path.
            if (this.GetAttribute(silCdaSectionDocinfoChemTox) == null)
            {
                ec[this, silCdaSectionDocinfoChemTox] = "Секция \"Сведения о документе\" обязательна к заполнению";
            }

            if (this.GetAttribute(silCdaSectionLinkdocsChemTox) == null)
            {
                ec[this, silCdaSectionLinkdocsChemTox] = "Секция \"Связанные документы\" обязательна к заполнению";
            }

            if (this.GetAttribute(silCdaSectionReslabChemTox) == null)
            {
                ec[this, silCdaSectionReslabChemTox] = "Секция \"Результаты лабораторных исследований\" обязательна к заполнению";
            }

            // Precondition: CardNote is set. The payment source is read straight from it.
            if (this.CardNote.CdaPaymentSourceInfo == null)
            {
                // The error is keyed on the note object and the CARD_NOTE path, not on this
                // document. That matches the path added in GetRequiredAttributes, so the message
                // shows against the note's field.
                ec[this.CardNote, CARD_NOTE.silCdaPaymentSourceInfo] = "Необходимо заполнить сведения об источнике оплаты в разделе \"Дополнительная информация\"";
            }
            // Same rule as the payment source: the documented event is checked on the note and
            // reported against the note.
            if (this.CardNote.CdaDocumentedEventInfo == null)
            {
                ec[this.CardNote, CARD_NOTE.silCdaDocumentedEventInfo] = "Необходимо заполнить сведения о документируемом событии в разделе \"Дополнительная информация\"";
            }
            return ec;
        }

        /// <summary>
        /// The same three commands are added for every bo, context string and requestType. Only
        /// context is passed on, to the create and open processes. Icons are looked up by assembly
        /// name and resource path, so renaming either resource breaks the lookup.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Create is defined for the entity, not for an instance, so it does not need a
            // selected object. this.DataName is passed so the list process creates objects with
            // this instance's data name.
            collection.AddToAll(ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName,
                PriteTra.Processes.UI.ListCreateProcess.Create(this.DataName, true, context)), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Add.ico");

            // Delete is an object command with DataChanging purpose. "COMMAND_DELETE" is passed as
            // a plain string and must match the name the process is registered under.
            collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Remove.ico", true);

           
            // Open is the object's default command, built on this instance through
            // OpenFormProcess.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");

        }


        /// <summary>
        /// The list is built on first read and cached in cdaSectionsPaths. Every later read returns
        /// the same list object, so a caller that changes it changes what all later reads see.
        /// Order: document info, linked documents, lab results.
        /// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                // Only null triggers the build. An already assigned list, even an empty one, is
                // returned as is.
                if (cdaSectionsPaths == null)
                {
                    this.cdaSectionsPaths = new PathsList
                    {
                        silCdaSectionDocinfoChemTox,
                        silCdaSectionLinkdocsChemTox,
                        silCdaSectionReslabChemTox
                    };
                }
                return cdaSectionsPaths;
            }
        }

        #endregion

        /// <summary>
        /// Path steps built from the constants. The prefix marks the kind: sia for an attribute,
        /// sip for a reference property, sil for a link. The constants are compile-time values, so
        /// the order of these initializers does not matter.
        /// </summary>
        public static readonly StepString siaCdaChemicalToxicologicalStudiesResultsID = new StepString(aCdaChemicalToxicologicalStudiesResultsID);
        public static readonly StepString sipCardNote = new StepString(pCardNote);
        public static readonly StepString silCdaSectionDocinfoChemTox = new StepString(lCdaSectionDocinfoChemTox);
        public static readonly StepString silCdaSectionLinkdocsChemTox = new StepString(lCdaSectionLinkdocsChemTox);
        public static readonly StepString silCdaSectionReslabChemTox = new StepString(lCdaSectionReslabChemTox);
    }

    #endregion
}
