using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Информация о пациенте (Сведения о пациенте)
    ///
    /// </summary>	
    [Serializable()]
    public class CDA_SECTION_PATINFO_DOCINSPECT : AKUZDataObject
    {
        #region Properties
        /* Field Names */
		/// <summary>
        /// Уточнение типа поступления
		///
        /// </summary>	
        public const string aSpecifyingTypeReceipt = "SpecifyingTypeReceipt";
    
		/// <summary>
        /// Признак наркотического (токсического) опьянения
		///
        /// </summary>	
        public const string aSignOfIntoxication = "SignOfIntoxication";

		/// <summary>
        /// Должен быть осмотр фельдшера
		/// Да - осмотр фельдшера, Нет - осмотр врача
        /// </summary>	
        public const string aHaveIntoxicationClinic = "HaveIntoxicationClinic";
    
		/// <summary>
        /// Работает, обучается
		///
        /// </summary>	
        public const string aWokOrStudy = "WokOrStudy";
    
		/// <summary>
        /// Занимаемая должность
		/// Должность пациента
        /// </summary>	
        public const string aPostPatient = "PostPatient";

		/// <summary>
        /// Работа с источниками ионизирующих излучений
		///
        /// </summary>	
        public const string aPatientExposedToRadiation = "PatientExposedToRadiation";
    
		/// <summary>
        /// Обоснование невозможности оказания медицинской помощи
		///
        /// </summary>	
        public const string aRationaleMedicalCare = "RationaleMedicalCare";
    
		/// <summary>
        /// Уточнение причины отказа в госпитализации
		/// При выборе причины отказа "Обратился за другой мед. помощью" или "По другой причине" заполнение обязательно
        /// </summary>	
        public const string aClarificationReasonRefusal = "ClarificationReasonRefusal";

        /// <summary>
        /// Key field name. Like every constant here, it must equal the name the field is registered
        /// under, because the getters below look fields up by these strings.
        /// </summary>
        public const string aCdaSectionPatinfoDocinspectID = "CdaSectionPatinfoDocinspectID";
        
		/// <summary>
		/// Names starting with p are navigation fields. Their Value holds a related entity object,
		/// not a plain field value.
		/// </summary>
		public const string pEhrRusA5GB2P232P = "EhrRusA5GB2P232P";
        
		public const string pEhrRusD7NUFL5QDB = "EhrRusD7NUFL5QDB";
        
		public const string pEhrRusJjd6fhfvqc = "EhrRusJjd6fhfvqc";
        
		public const string pEhrRusSrml41u2ge = "EhrRusSrml41u2ge";
        
		/// <summary>
		/// Employment and SocialStatus both reference EHR_RUS_H6K2RK7817 but are separate
		/// navigation fields, so each keeps its own value.
		/// </summary>
		public const string pEmployment = "Employment";
        
		public const string pSocialStatus = "SocialStatus";
        
		public const string pEhrRusP360COA3OB = "EhrRusP360COA3OB";
        
		public const string pEhrRusC42009 = "EhrRusC42009";
        
		public const string pCdaDocinspect = "CdaDocinspect";
        



        #endregion
    
		/// <summary>
        /// Информация о пациенте (Сведения о пациенте)
		///
        /// </summary>	
        public const string ObjectDescription = "Информация о пациенте (Сведения о пациенте)";

		/// <summary>
		/// Entity name passed to the GetInstance factories. The public constructor repeats the same
		/// literal, so the two must change together.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PATINFO_DOCINSPECT";

        #region ClassNames
        /// <summary>
        /// Конструктор
        /// </summary>	
        public CDA_SECTION_PATINFO_DOCINSPECT() : base("AKUZ.CDA_SECTION_PATINFO_DOCINSPECT") {}
        #endregion

        #region Public

		/// <summary>
		/// Used by the parameterless KernelGetObject to build a new object under this instance's
		/// DataName.
		/// </summary>
		protected CDA_SECTION_PATINFO_DOCINSPECT(string DataName) : base(DataName) {}
        /* Constructors */
		/// <summary>
		/// Защищенный конструктор
		/// </summary>	
        protected CDA_SECTION_PATINFO_DOCINSPECT(
            IObjectDescription od,
            Apartment apartment,
            object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор сериализации
        /// </summary>	
        protected CDA_SECTION_PATINFO_DOCINSPECT(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Данный метод создает объект класса  CDA_SECTION_PATINFO_DOCINSPECT
        /// </summary>	
        /// <returns>CDA_SECTION_PATINFO_DOCINSPECT</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returning this concrete type lets the casts in GetInstance succeed. Any other type
            // here would make them throw InvalidCastException.
            return new CDA_SECTION_PATINFO_DOCINSPECT(od, apartment, pkValue);
        }

        /// <summary>
        /// Данный метод создает объект класса CDA_SECTION_PATINFO_DOCINSPECT.
        /// Дополнительные параметры не требуются.  
        /// </summary>	
        /// <returns>CDA_SECTION_PATINFO_DOCINSPECT</returns>	
        protected override BaseObject KernelGetObject()
        {
            // Creation by data name alone, so the new object carries the same DataName as this
            // one.
            return new CDA_SECTION_PATINFO_DOCINSPECT(DataName);
        }

        #region Properties

        #region Case 1. Properties resolver in the PriteTraAutogenerator.
        /* Properties */

        /// <summary>
        /// Уточнение типа поступления
		///
        /// </summary>
        public StringField SpecifyingTypeReceipt
        {
            get
            {
                // The explicit cast throws InvalidCastException if the field registered under this
                // name is not a StringField. The same holds for every typed field getter in this
                // class.
                return (StringField)this.Fields[aSpecifyingTypeReceipt];

            }
        }

        /// <summary>
        /// Признак наркотического (токсического) опьянения
		///
        /// </summary>
        public StringField SignOfIntoxication
        {
            get
            {
                return (StringField)this.Fields[aSignOfIntoxication];

            }
        }
        
        /// <summary>
        /// Должен быть осмотр фельдшера
		/// Да - осмотр фельдшера, Нет - осмотр врача
        /// </summary>
        public BoolField HaveIntoxicationClinic
        {
            get
            {
                // Initialize sets this to false, which the field's own description maps to "Нет",
                // a physician's inspection.
                return (BoolField)this.Fields[aHaveIntoxicationClinic];

            }
        }

        /// <summary>
        /// Работает, обучается
		///
        /// </summary>
        public StringField WokOrStudy
        {
            get
            {
                return (StringField)this.Fields[aWokOrStudy];

            }
        }

        /// <summary>
        /// Занимаемая должность
		/// Должность пациента
        /// </summary>
        public StringField PostPatient
        {
            get
            {
                return (StringField)this.Fields[aPostPatient];

            }
        }
        
        /// <summary>
        /// Работа с источниками ионизирующих излучений
		///
        /// </summary>
        public BoolField PatientExposedToRadiation
        {
            get
            {
                // Initialize sets this to false, so a new section never leaves it unset.
                return (BoolField)this.Fields[aPatientExposedToRadiation];

            }
        }

        /// <summary>
        /// Обоснование невозможности оказания медицинской помощи
		///
        /// </summary>
        public StringField RationaleMedicalCare
        {
            get
            {
                return (StringField)this.Fields[aRationaleMedicalCare];

            }
        }

        /// <summary>
        /// Уточнение причины отказа в госпитализации
		/// При выборе причины отказа "Обратился за другой мед. помощью" или "По другой причине" заполнение обязательно
        /// </summary>
        public StringField ClarificationReasonRefusal
        {
            get
            {
                return (StringField)this.Fields[aClarificationReasonRefusal];

            }
        }
        
        public GuidField CdaSectionPatinfoDocinspectID
        {
            get
            {
                return (GuidField)this.Fields[aCdaSectionPatinfoDocinspectID];
            }
        }
        

		/// <see cref="EHR.Entities.EHR_RUS_A5GB2P232P"/>
        public EHR.Entities.EHR_RUS_A5GB2P232P EhrRusA5GB2P232P
        {
            get
            {
                // Null when no related object is set. InternalValidate tests for null before
                // reading IdEHR.
                return (EHR.Entities.EHR_RUS_A5GB2P232P)this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEhrRusA5GB2P232P].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEhrRusA5GB2P232P].Value = value;								
            }
        }
        
		/// <see cref="EHR.Entities.EHR_RUS_D7NUFL5QDB"/>
        public EHR.Entities.EHR_RUS_D7NUFL5QDB EhrRusD7NUFL5QDB
        {
            get
            {
                return (EHR.Entities.EHR_RUS_D7NUFL5QDB)this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEhrRusD7NUFL5QDB].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEhrRusD7NUFL5QDB].Value = value;								
            }
        }
        
		/// <see cref="EHR.Entities.EHR_RUS_JJD6FHFVQC"/>
        public EHR.Entities.EHR_RUS_JJD6FHFVQC EhrRusJjd6fhfvqc
        {
            get
            {
                return (EHR.Entities.EHR_RUS_JJD6FHFVQC)this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEhrRusJjd6fhfvqc].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEhrRusJjd6fhfvqc].Value = value;								
            }
        }
        
		/// <see cref="EHR.Entities.EHR_RUS_SRML41U2GE"/>
        public EHR.Entities.EHR_RUS_SRML41U2GE EhrRusSrml41u2ge
        {
            get
            {
                return (EHR.Entities.EHR_RUS_SRML41U2GE)this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEhrRusSrml41u2ge].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEhrRusSrml41u2ge].Value = value;								
            }
        }
        
		/// <see cref="EHR.Entities.EHR_RUS_H6K2RK7817"/>
        public EHR.Entities.EHR_RUS_H6K2RK7817 Employment
        {
            get
            {
                return (EHR.Entities.EHR_RUS_H6K2RK7817)this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEmployment].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEmployment].Value = value;								
            }
        }
        
		/// <see cref="EHR.Entities.EHR_RUS_H6K2RK7817"/>
        public EHR.Entities.EHR_RUS_H6K2RK7817 SocialStatus
        {
            get
            {
                return (EHR.Entities.EHR_RUS_H6K2RK7817)this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pSocialStatus].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pSocialStatus].Value = value;								
            }
        }
        
		/// <see cref="EHR.Entities.EHR_RUS_P360COA3OB"/>
        public EHR.Entities.EHR_RUS_P360COA3OB EhrRusP360COA3OB
        {
            get
            {
                return (EHR.Entities.EHR_RUS_P360COA3OB)this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEhrRusP360COA3OB].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEhrRusP360COA3OB].Value = value;								
            }
        }
        
		/// <see cref="EHR.Entities.EHR_RUS_C42009"/>
        public EHR.Entities.EHR_RUS_C42009 EhrRusC42009
        {
            get
            {
                // Can also be null. InternalValidate reads IdEHR here only after a null check.
                return (EHR.Entities.EHR_RUS_C42009)this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEhrRusC42009].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pEhrRusC42009].Value = value;								
            }
        }
        
		/// <see cref="AKUZ.Entities.CDA_DOCINSPECT"/>
        public CDA_DOCINSPECT CdaDocinspect
        {
            get
            {
                return (CDA_DOCINSPECT)this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pCdaDocinspect].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PATINFO_DOCINSPECT.pCdaDocinspect].Value = value;								
            }
        }
        
		#region Instance
        /// <summary>
        /// Данный метод создает экземпляры объектов типа CDA_SECTION_PATINFO_DOCINSPECT
        /// </summary>
        /// <param name="isNew">Признак, определяющий порождение нового экземпляра</param>
        /// <param name="apartment">Объектное пространство, в котором создается объект</param>
        public new static CDA_SECTION_PATINFO_DOCINSPECT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the static BaseObject factory; otherwise the given
            // apartment supplies the instance. isNew defaults to true, so a bare call asks for a
            // new instance.
            if (apartment == null)
                return (CDA_SECTION_PATINFO_DOCINSPECT)BaseObject.GetInstance(CDA_SECTION_PATINFO_DOCINSPECT._Entity, isNew);
            return (CDA_SECTION_PATINFO_DOCINSPECT)apartment.GetInstance(CDA_SECTION_PATINFO_DOCINSPECT._Entity, isNew);
        }

        /// <summary>
        /// Данный метод возвращает экземпляр с первичным
        /// ключом pkValue из объектного пространства
        /// Это предпочтительный метод получения экземпляра, т.к. он использует кеш объектов.
		/// Если объект не был найден в памяти, то он создается.
        /// </summary>
        /// <param name="primaryKey">The primary key.</param>
        /// <param name="apartment">The apartment.</param>
        public new static CDA_SECTION_PATINFO_DOCINSPECT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same split, for lookup by key. The result is cast to this type, so _Entity must name
            // an entity this class produces.
            if (apartment == null)
                return (CDA_SECTION_PATINFO_DOCINSPECT)BaseObject.GetInstance(CDA_SECTION_PATINFO_DOCINSPECT._Entity, primaryKey);
            return (CDA_SECTION_PATINFO_DOCINSPECT)apartment.GetInstance(CDA_SECTION_PATINFO_DOCINSPECT._Entity, primaryKey);
        }
		#endregion        
        
		#endregion
         
        #endregion
        #endregion
        #region Protected
        /// <summary>
        /// Метод Инициализации
        /// Вызывается в конструкторе
        /// Используется для инициализации объекта, если поведение по умолчанию неприемлимо
        /// </summary>
        protected override void Initialize()
        {
            // Base initialization runs first, so the defaults set below are applied after it and
            // are the values the new object starts with.
            base.Initialize();

            HaveIntoxicationClinic.Value = false;

            PatientExposedToRadiation.Value = false;


        }

        #region IDataObject Members
        /// <summary>
        /// Перечень просекций и полей, для которых необходимо вычитать данные т.к. они необходимы для контроля.
        /// </summary>
        /// <param name="context">Контекст вычисления необходимых атрибутов</param>
        /// <returns>Путь необходимых зависимых данных</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Пути зависимых полей для данного объекта:
            PathsCollection dependentPaths = base.GetRequiredAttributes(context);

            // Если вычисляются атрибуты для валидации, то получаем их пути:
            if (context is ValidationContext)
            {
                // Зависимости от полей вложенных объектов:
                dependentPaths.Add(
                    new Path(
                        sipEhrRusA5GB2P232P, 
                            EHR.Entities.EHR_RUS_A5GB2P232P.siaIdEHR
                    )
                );
                // InternalValidate reads IdEHR on both related objects, so both IdEHR paths are
                // requested for validation. Keep this list in step with the fields the checks
                // read.
                dependentPaths.Add(
                    new Path(
                        sipEhrRusC42009, 
                            EHR.Entities.EHR_RUS_C42009.siaIdEHR
                    )
                );
                // Both string fields are tested with IsNull in InternalValidate, so they are
                // requested for validation too.
                dependentPaths.Add(siaSpecifyingTypeReceipt);
                dependentPaths.Add(siaClarificationReasonRefusal);
            }
            // Outside a ValidationContext only the base paths are returned.
            return dependentPaths;
        }

        /// <summary>
        /// Этот метод переопределяется для того чтобы, 
        /// не вдаваясь в контекст и алгоритм валидации создать образ методологии валидации c использованием заложенных методов контроля
        /// ! Основное достоинство методологии - centralized mechonization
        /// </summary>
        /// <param name="context">Контекст выполнения валидации</param>
        /// <returns>Объект описывающий ошибки валидации данных объекта</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first. The checks below add entries to the same collection, keyed
            // by this object and the field's step.
            ValidateErrorsCollection Errors = base.InternalValidate(context);
            // Rule: when EhrRusA5GB2P232P is set and its IdEHR is 5, SpecifyingTypeReceipt must be
            // filled. Example: IdEHR 5 with no value gives the error; IdEHR 3, or no related
            // object, gives none. The null test comes first, so && skips the IdEHR read when
            // nothing is set.
            if(EhrRusA5GB2P232P!=null && EhrRusA5GB2P232P.IdEHR.Value == 5 && this.SpecifyingTypeReceipt.IsNull)
            {
                Errors[this, siaSpecifyingTypeReceipt] = "Необходимо внести уточнение типа поступления";
            }
            // Same shape for the refusal. If EhrRusC42009 is set with IdEHR 5 and
            // ClarificationReasonRefusal is null, an error is recorded on that field. Any other
            // code skips the check.
            if(EhrRusC42009 != null && this.EhrRusC42009.IdEHR.Value == 5 &&this.ClarificationReasonRefusal.IsNull)
            {
                Errors[this, siaClarificationReasonRefusal] = "Необходимо внести уточнение причины отказа в госпитализации";
            }
            return Errors;
        }

        #endregion

        #region StepStrDefines
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="SpecifyingTypeReceipt"/>
        public static readonly StepString siaSpecifyingTypeReceipt = new StepString("SpecifyingTypeReceipt");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="SignOfIntoxication"/>
        public static readonly StepString siaSignOfIntoxication = new StepString("SignOfIntoxication");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="HaveIntoxicationClinic"/>
        public static readonly StepString siaHaveIntoxicationClinic = new StepString("HaveIntoxicationClinic");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="WokOrStudy"/>
        public static readonly StepString siaWokOrStudy = new StepString("WokOrStudy");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="PostPatient"/>
        public static readonly StepString siaPostPatient = new StepString("PostPatient");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="PatientExposedToRadiation"/>
        public static readonly StepString siaPatientExposedToRadiation = new StepString("PatientExposedToRadiation");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="RationaleMedicalCare"/>
        public static readonly StepString siaRationaleMedicalCare = new StepString("RationaleMedicalCare");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="ClarificationReasonRefusal"/>
        public static readonly StepString siaClarificationReasonRefusal = new StepString("ClarificationReasonRefusal");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="CdaSectionPatinfoDocinspectID"/>
        public static readonly StepString siaCdaSectionPatinfoDocinspectID = new StepString("CdaSectionPatinfoDocinspectID");
        

        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="EhrRusA5GB2P232P"/>
        public static readonly StepString sipEhrRusA5GB2P232P = new StepString("EhrRusA5GB2P232P");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="EhrRusD7NUFL5QDB"/>
        public static readonly StepString sipEhrRusD7NUFL5QDB = new StepString("EhrRusD7NUFL5QDB");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="EhrRusJjd6fhfvqc"/>
        public static readonly StepString sipEhrRusJjd6fhfvqc = new StepString("EhrRusJjd6fhfvqc");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="EhrRusSrml41u2ge"/>
        public static readonly StepString sipEhrRusSrml41u2ge = new StepString("EhrRusSrml41u2ge");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="Employment"/>
        public static readonly StepString sipEmployment = new StepString("Employment");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="SocialStatus"/>
        public static readonly StepString sipSocialStatus = new StepString("SocialStatus");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="EhrRusP360COA3OB"/>
        public static readonly StepString sipEhrRusP360COA3OB = new StepString("EhrRusP360COA3OB");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="EhrRusC42009"/>
        public static readonly StepString sipEhrRusC42009 = new StepString("EhrRusC42009");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="CdaDocinspect"/>
        public static readonly StepString sipCdaDocinspect = new StepString("CdaDocinspect");
        


        #endregion
        #endregion
    }
}
