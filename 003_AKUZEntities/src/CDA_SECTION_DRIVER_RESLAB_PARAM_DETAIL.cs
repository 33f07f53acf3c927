using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Лабораторный параметр
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL : AKUZDataObject
    {
        /// <summary>
        /// Лабораторный параметр
        /// </summary>
        public const string aCdaSectionDriverReslabParamDetailID = "CdaSectionDriverReslabParamDetailID";
        /// <summary>
        /// Лабораторный параметр
        /// </summary>
        public static readonly StepString siaCdaSectionDriverReslabParamDetailID = new StepString(aCdaSectionDriverReslabParamDetailID);

        /// <summary>
        /// Дата лабораторного исследования
        /// </summary>
        public const string aLabResearchDate = "LabResearchDate";
        /// <summary>
        /// Дата лабораторного исследования
        /// </summary>
        public static readonly StepString siaLabResearchDate = new StepString(aLabResearchDate);

        /// <summary>
        /// Нижняя граница нормы
        /// </summary>
        public const string aLowRefValue = "LowRefValue";
        /// <summary>
        /// Нижняя граница нормы
        /// </summary>
        public static readonly StepString siaLowRefValue = new StepString(aLowRefValue);

        /// <summary>
        /// Верхняя граница нормы
        /// </summary>
        public const string aHighRefValue = "HighRefValue";
        /// <summary>
        /// Верхняя граница нормы
        /// </summary>
        public static readonly StepString siaHighRefValue = new StepString(aHighRefValue);

        /// <summary>
        /// Результат лабораторного исследования
        /// </summary>
        public const string aResultValue = "ResultValue";
        /// <summary>
        /// Результат лабораторного исследования
        /// </summary>
        public static readonly StepString siaResultValue = new StepString(aResultValue);

        /// <summary>
        /// Лабораторное исследование
        /// </summary>
        public const string pCdaSectionDriverResearchReslabDetail = "CdaSectionDriverResearchReslabDetail";
        /// <summary>
        /// Лабораторное исследование
        /// </summary>
        public static readonly StepString sipCdaSectionDriverResearchReslabDetail = new StepString(pCdaSectionDriverResearchReslabDetail);

        /// <summary>
        /// DRIVER_LICENSE'. Справочник V33 кодов лабораторных исследований для проведения медицинских осмотров для получения и продления срока действия удостоверения на право управления транспортными средствами (TTN3RJ4BCG)
        /// </summary>
        public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
        /// <summary>
        /// DRIVER_LICENSE'. Справочник V33 кодов лабораторных исследований для проведения медицинских осмотров для получения и продления срока действия удостоверения на право управления транспортными средствами (TTN3RJ4BCG)
        /// </summary>
        public static readonly StepString sipEhrRusTtn3rj4bcg = new StepString(pEhrRusTtn3rj4bcg);

        /// <summary>
        /// DRIVER_LICENSE'. Справочник V33.1 Справочник единиц измерения (отличных от используемых в международной системе единиц измерения) (S0JLHGTLBJ)
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        /// <summary>
        /// DRIVER_LICENSE'. Справочник V33.1 Справочник единиц измерения (отличных от используемых в международной системе единиц измерения) (S0JLHGTLBJ)
        /// </summary>
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);

        /// <summary>
        /// DRIVER_LICENSE'. Справочник V33.2  Справочник типов референсных  интервалов (2GLKFS0NQJ)
        /// </summary>
        public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";
        /// <summary>
        /// DRIVER_LICENSE'. Справочник V33.2  Справочник типов референсных  интервалов (2GLKFS0NQJ)
        /// </summary>
        public static readonly StepString sipEhrRus2glkfs0nqj = new StepString(pEhrRus2glkfs0nqj);

        /// <summary>
        /// DRIVER_LICENSE'. Справочник V33.2  Справочник типов референсных  интервалов (2GLKFS0NQJ)
        /// </summary>
        public const string pRefIntervalType = "RefIntervalType";
        /// <summary>
        /// DRIVER_LICENSE'. Справочник V33.2  Справочник типов референсных  интервалов (2GLKFS0NQJ)
        /// </summary>
        public static readonly StepString sipRefIntervalType = new StepString(pRefIntervalType);

        /// <summary>
        /// Имя объекта
        /// </summary>
        public const string ObjectDescription = "Лабораторный параметр";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL";

        /// <summary>
        /// The CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL constructor function
        /// </summary>
        public CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL() : base("AKUZ.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL")        
        {
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL constructor function
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL(string DataName) : base(DataName)
        {               
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL constructor function
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Агрегатор</param>
        /// <param name="pkValue">Значение первичного ключа сущности</param>
        protected CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL constructor function
        /// </summary>
        /// <param name="info">Данные для десериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Возвращает сущность CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Агрегатор</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Возвращает сущность CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory override the base class uses for records bound to a description, apartment
            // and key. The concrete type returned is what the GetInstance casts require.
            return new CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает сущность CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL
        /// </summary>
        /// <returns>Возвращает сущность CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL</returns>
        protected override BaseObject KernelGetObject()
        {
            // Keeps this.DataName, so a subclass instance produces objects under its own entity
            // name rather than _Entity.
            return new CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL(this.DataName);
        }

        /// <summary>
        /// Guid identifier of one parameter record. It is exposed only as the field object.
        /// </summary>
        public GuidField CdaSectionDriverReslabParamDetailID        
        {
            get
            {
                return (GuidField)this.Fields[aCdaSectionDriverReslabParamDetailID];
            }
        }
        
        /// <summary>
        /// Date of the laboratory study for this parameter. It is stored separately from
        /// ResearchDateTime on CDA_SECTION_DRIVER_LICENSE_RESINSTR and is not derived from it.
        /// </summary>
        public DateTimeField LabResearchDate        
        {
            get
            {
                return (DateTimeField)this.Fields[aLabResearchDate];
            }
        }
        
        /// <summary>
        /// Lower reference bound. This class enforces no order between LowRefValue and
        /// HighRefValue, and does not relate either one to ResultValue.
        /// </summary>
        public DecimalField LowRefValue        
        {
            get
            {
                return (DecimalField)this.Fields[aLowRefValue];
            }
        }
        
        /// <summary>
        /// Upper reference bound. It is a separate DecimalField that the class never checks against
        /// LowRefValue.
        /// </summary>
        public DecimalField HighRefValue        
        {
            get
            {
                return (DecimalField)this.Fields[aHighRefValue];
            }
        }
        
        /// <summary>
        /// Measured result as a decimal. Nothing here compares it with the bounds or converts it
        /// between units; the unit is held in a separate reference field.
        /// </summary>
        public DecimalField ResultValue        
        {
            get
            {
                return (DecimalField)this.Fields[aResultValue];
            }
        }

        /// <summary>
        /// Back-reference to the owning study. The parent's collection,
        /// CdaSectionDriverReslabParamDetails, mirrors this class.
        /// </summary>
        public CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL CdaSectionDriverResearchReslabDetail
        {
            get
            {
                return (CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL)this.Fields[pCdaSectionDriverResearchReslabDetail].Value;
            }
            set
            {
                this.Fields[pCdaSectionDriverResearchReslabDetail].Value = value;
            }
        }

        /// <summary>
        /// The cast is applied to the field's Value. Null reads back as null, and a value of
        /// another type throws InvalidCastException.
        /// </summary>
        public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
        {
            get
            {
                return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)this.Fields[pEhrRusTtn3rj4bcg].Value;
            }
            set
            {
                this.Fields[pEhrRusTtn3rj4bcg].Value = value;
            }
        }

        /// <summary>
        /// Classifier reference held in its own field. Setting it does not touch LowRefValue,
        /// HighRefValue or ResultValue.
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get
            {
                return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ].Value;
            }
            set
            {
                this.Fields[pEhrRusS0JLHGTLBJ].Value = value;
            }
        }

        /// <summary>
        /// Has the same type as RefIntervalType but a different key. The two are stored
        /// independently, so setting one leaves the other unchanged.
        /// </summary>
        public EHR.Entities.EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
        {
            get
            {
                return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)this.Fields[pEhrRus2glkfs0nqj].Value;
            }
            set
            {
                this.Fields[pEhrRus2glkfs0nqj].Value = value;
            }
        }

        /// <summary>
        /// Distinct from EhrRus2glkfs0nqj despite the identical type and description. Reads and
        /// writes go only to the field stored under RefIntervalType.
        /// </summary>
        public EHR.Entities.EHR_RUS_2GLKFS0NQJ RefIntervalType
        {
            get
            {
                return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)this.Fields[pRefIntervalType].Value;
            }
            set
            {
                this.Fields[pRefIntervalType].Value = value;
            }
        }
        
        #region GetInstance overloads
        /// <summary>
        /// Возвращает объект CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL
        /// </summary>
        /// <param name="isNew">Признак новой записи (если false, то получаем первую существующую запись)</param>
        /// <param name="apartment">Агрегатор, если нужно поместить в агрегатор</param>
        /// <returns>Объект CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL</returns>
        public static CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
        {
             // The apartment chooses the source. Null uses the static base lookup, and anything
             // else delegates to apartment.GetInstance. A call with no arguments resolves here and
             // asks for a new record.
             if (apartment == null)
                   return (CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL)GetInstance(_Entity, isNew);
             else
                   return (CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Агрегатор, если нужно поместить в агрегатор</param>
        /// <returns>Объект CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL</returns>
        public static CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Only non-bool keys arrive here. GetInstance(true) or GetInstance(false) binds to the
            // isNew overload instead.
            if (apartment == null)
                return (CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
