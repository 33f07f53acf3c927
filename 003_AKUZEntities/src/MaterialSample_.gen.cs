using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using PriteTra.DataAccess;
using System.Drawing.Printing;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using VCLib.Expressions;
using VCLib.Common;
using EHR.Entities;
using STOR.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Образец, полученный в ходе обработки материала
	/// </summary>
	[Serializable]
	public class CDA_MATERIAL_SAMPLE : AKUZDataObject 
	{
		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aCdaMaterialSampleID = @"CdaMaterialSampleID";
		/// <summary>
		/// Медицинская услуга в свободной форме
		/// </summary>
		public const string aMedServiceName = @"MedServiceName";
		/// <summary>
		/// Начало обработки материала
		/// </summary>
		public const string aStartMaterialProcessingDateTime = @"StartMaterialProcessingDateTime";
		/// <summary>
		/// Окончание обработки материала
		/// </summary>
		public const string aEndMaterialProcessingDateTime = @"EndMaterialProcessingDateTime";
		/// <summary>
		/// Количество образцов
		/// </summary>
		public const string aSampleCount = @"SampleCount";
		/// <summary>
		/// Описание образца
		/// </summary>
		public const string aSamplelDesc = @"SamplelDesc";
		/// <summary>
		/// Медицинская услуга
		/// </summary>
		public const string pEhrRus5p7qt9v2nb = @"EhrRus5p7qt9v2nb";
		/// <summary>
		/// Состояние образца-препарата
		/// </summary>
		public const string pEhrRusNbpeonsbp4 = @"EhrRusNbpeonsbp4";
		/// <summary>
		/// Микроскопическое состояние образца
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ = @"EhrRusS0JLHGTLBJ";
		/// <summary>
		/// Состояние образца-препарата
		/// </summary>
		public const string pEhrRusGtf3g0oj27 = @"EhrRusGtf3g0oj27";
		/// <summary>
		/// Проводимые исследования (цито-, гистологические, иммуноцитохимические, молекулярно-генетические, бактериологиеские и др.)
		/// </summary>
		public const string pCdaSectionSpecimensCytExam = @"CdaSectionSpecimensCytExam";
		/// <summary>
		/// Данные о лечебно-профилактическом учреждении
		/// </summary>
		public const string pLpuMain = @"LpuMain";
		/// <summary>
		/// Наложение образца в микроскоп
		/// </summary>
		public const string cCdaPostLinkSamples = @"CdaPostLinkSamples";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Образец, полученный в ходе обработки материала";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_MATERIAL_SAMPLE";
		/// <summary>
		/// Имя поля атрибута CdaMaterialSampleID
		/// </summary>
		public static readonly StepString siaCdaMaterialSampleID = new StepString("CdaMaterialSampleID");
		/// <summary>
		/// Имя поля атрибута MedServiceName
		/// </summary>
		public static readonly StepString siaMedServiceName = new StepString("MedServiceName");
		/// <summary>
		/// Имя поля атрибута StartMaterialProcessingDateTime
		/// </summary>
		public static readonly StepString siaStartMaterialProcessingDateTime = new StepString("StartMaterialProcessingDateTime");
		/// <summary>
		/// Имя поля атрибута EndMaterialProcessingDateTime
		/// </summary>
		public static readonly StepString siaEndMaterialProcessingDateTime = new StepString("EndMaterialProcessingDateTime");
		/// <summary>
		/// Имя поля атрибута SampleCount
		/// </summary>
		public static readonly StepString siaSampleCount = new StepString("SampleCount");
		/// <summary>
		/// Имя поля атрибута SamplelDesc
		/// </summary>
		public static readonly StepString siaSamplelDesc = new StepString("SamplelDesc");
		/// <summary>
		/// Имя поля связи с EHR_RUS_5P7QT9V2NB
		/// </summary>
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		/// <summary>
		/// Имя поля связи с EHR_RUS_NBPEONSBP4
		/// </summary>
		public static readonly StepString sipEhrRusNbpeonsbp4 = new StepString(pEhrRusNbpeonsbp4);
		/// <summary>
		/// Имя поля связи с EHR_RUS_S0JLHGTLBJ
		/// </summary>
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
		/// <summary>
		/// Имя поля связи с EHR_RUS_GTF3G0OJ27
		/// </summary>
		public static readonly StepString sipEhrRusGtf3g0oj27 = new StepString(pEhrRusGtf3g0oj27);
		/// <summary>
		/// Имя поля связи с CDA_SECTION_SPECIMENS_CYT_EXAM
		/// </summary>
		public static readonly StepString sipCdaSectionSpecimensCytExam = new StepString(pCdaSectionSpecimensCytExam);
		/// <summary>
		/// Имя поля связи с LPU_MAIN
		/// </summary>
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		/// <summary>
		/// Имя коллекции с CDA_POST_LINK_SAMPLE
		/// </summary>
		public static readonly StepString sicCdaPostLinkSamples = new StepString(cCdaPostLinkSamples);
	
        /// <summary>
        /// Конструктор по умолчанию для неперсистентного класса
        /// </summary>
		public CDA_MATERIAL_SAMPLE():
            base("AKUZ.CDA_MATERIAL_SAMPLE")
		{
    
		}

        /// <summary>
        /// Конструктор для классов производных от персистентных
        /// </summary>
        /// <param name="DataName">Имя</param>
        protected CDA_MATERIAL_SAMPLE(string DataName):
			base(DataName)
		{

		}

        /// <summary>
        /// Конструктор по умолчанию для персистентного класса
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected  CDA_MATERIAL_SAMPLE(IObjectDescription od,PriteTra.Common.Apartment apartment,object pkValue):
			base(od,apartment,pkValue)
		{
          
		}

        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected  CDA_MATERIAL_SAMPLE(SerializationInfo info,StreamingContext context):
			base(info,context)
		{
          
		}
		
		/// <summary>
        /// Создает новый экземпляр обьекта
        /// </summary>
        /// <param name="od">Метод</param>
        /// <param name="apartment">Среда хранения</param>
        /// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Новый обьект</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od,PriteTra.Common.Apartment apartment,object pkValue)
		{
			// The storage layer calls this factory for loaded samples. It must return
			// CDA_MATERIAL_SAMPLE so that the casts in GetInstance and the overrides below apply.
			return  new CDA_MATERIAL_SAMPLE(od,apartment,pkValue);
		}

        /// <summary>
        /// Создает новый экземпляр обьекта
        /// </summary>
        /// <returns>Новый обьект</returns>
		protected override BaseObject KernelGetObject()
		{
			// Passing this.DataName keeps the entity name of a derived class instead of
			// "AKUZ.CDA_MATERIAL_SAMPLE".
			return  new CDA_MATERIAL_SAMPLE(this.DataName);
		}

        /// <summary>
        /// Атрибут Идентификатор
        /// </summary>
        public GuidField CdaMaterialSampleID
        {
            // siaCdaMaterialSampleID repeats this name as a literal instead of using
            // aCdaMaterialSampleID, so both strings must change together.
            get { return (GuidField)Fields[aCdaMaterialSampleID];}
        }
        /// <summary>
        /// Атрибут Медицинская услуга в свободной форме
        /// </summary>
        public StringField MedServiceName
        {
            // This free-text name is the alternative to the EhrRus5p7qt9v2nb reference.
            // InternalValidate accepts a sample when either one is filled.
            get { return (StringField)Fields[aMedServiceName];}
        }
        /// <summary>
        /// Атрибут Начало обработки материала
        /// </summary>
        public DateTimeField StartMaterialProcessingDateTime
        {
            get { return (DateTimeField)Fields[aStartMaterialProcessingDateTime];}
        }
        /// <summary>
        /// Атрибут Окончание обработки материала
        /// </summary>
        public DateTimeField EndMaterialProcessingDateTime
        {
            get { return (DateTimeField)Fields[aEndMaterialProcessingDateTime];}
        }
        /// <summary>
        /// Атрибут Количество образцов
        /// </summary>
        public DecimalField SampleCount
        {
            // The count is held as a decimal field, so the shown code does not restrict it to
            // whole numbers.
            get { return (DecimalField)Fields[aSampleCount];}
        }
        /// <summary>
        /// Атрибут Описание образца
        /// </summary>
        public StringField SamplelDesc
        {
            get { return (StringField)Fields[aSamplelDesc];}
        }

        /// <summary>
        /// Обьект доступа к полю t02trt2u4jb6rd1292152g класса
		/// Медицинские услуги по данной номенклатуре
        /// </summary>
        public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get
            {
                // A null result means no service was chosen from the reference. InternalValidate
                // tests exactly this null together with MedServiceName.IsEmpty.
                return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
            }
            set
            {
                Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }
        /// <summary>
        /// Обьект доступа к полю t02trt2u4jb6rd3343007g класса
		/// Вид состояния препарата
        /// </summary>
        public EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
        {
            get
            {
                // A null link casts to null; an object of another type throws
                // InvalidCastException.
                return (EHR_RUS_NBPEONSBP4)Fields[pEhrRusNbpeonsbp4].Value;
            }
            set
            {
                Fields[pEhrRusNbpeonsbp4].Value = value;
            }
        }
        /// <summary>
        /// Обьект доступа к полю t02trt2u4jb6rd1478182n класса
		/// Микроскопическое состояние образца-препарата
        /// </summary>
        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get
            {
                return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value;
            }
            set
            {
                Fields[pEhrRusS0JLHGTLBJ].Value = value;
            }
        }
        /// <summary>
        /// Обьект доступа к полю t02trt2u4jb6rd3474934w класса
		/// Вид состояния препарата
        /// </summary>
        public EHR_RUS_GTF3G0OJ27 EhrRusGtf3g0oj27
        {
            get
            {
                return (EHR_RUS_GTF3G0OJ27)Fields[pEhrRusGtf3g0oj27].Value;
            }
            set
            {
                Fields[pEhrRusGtf3g0oj27].Value = value;
            }
        }
        /// <summary>
        /// Обьект доступа к полю t178orgl5qacpvcmie5151cl50 класса
		/// Данные о проводимых цитологических, гистологических, иммуноцитохимических, молекулярно-генетических, бактериологиеских и др исследованиях
        /// </summary>
        public CDA_SECTION_SPECIMENS_CYT_EXAM CdaSectionSpecimensCytExam
        {
            get
            {
                // This link and LpuMain below follow the same rule: an unset value reads as null,
                // and a wrong type throws on the cast.
                return (CDA_SECTION_SPECIMENS_CYT_EXAM)Fields[pCdaSectionSpecimensCytExam].Value;
            }
            set
            {
                Fields[pCdaSectionSpecimensCytExam].Value = value;
            }
        }
        /// <summary>
        /// Обьект доступа к полю t178orgl5qacpvcmie5151cl82 класса
		/// Медицинская организация, в которой предоставлена цитологическая диагностика.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get
            {
                return (LPU_MAIN)Fields[pLpuMain].Value;
            }
            set
            {
                Fields[pLpuMain].Value = value;
            }
        }

        /// <summary>
        /// Коллекция с дочерними обьектами типа CDA_POST_LINK_SAMPLE
        /// Наложение образца в микроскоп
        /// </summary>
        public ChildList CdaPostLinkSamples
        {
            // The getter returns the child list field itself, not a copy. Items added to it belong
            // to this sample.
            get { return (ChildList)Fields[cCdaPostLinkSamples];}
        }

	    /// <summary>
	    /// Получить новую или загрузить из БД, если используется в формах главное меню
	    /// </summary>
	    /// <param name="isNew"></param>
	    /// <param name="apartment"></param>
	    /// <returns></returns>
        public static new CDA_MATERIAL_SAMPLE GetInstance(bool isNew = true,Apartment apartment = null)
		{
			// With no apartment, the lookup goes through AKUZDataObject; otherwise the object is
			// created or fetched inside the given apartment.
			if( null==apartment )
			{
				return (CDA_MATERIAL_SAMPLE)AKUZDataObject.GetInstance(_Entity,isNew);
			}
			else
			{
				return (CDA_MATERIAL_SAMPLE)apartment.GetInstance(_Entity,isNew);
			}
		}
		/// <summary>
		/// Получить из БД, если используется в формах главное меню
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
        public static new CDA_MATERIAL_SAMPLE GetInstance(object primaryKey,PriteTra.Common.Apartment apartment = null)
		{
			// The cast throws InvalidCastException if the primary key belongs to an object of
			// another entity type.
			if( null==apartment )
			{
				return (CDA_MATERIAL_SAMPLE)AKUZDataObject.GetInstance(_Entity,primaryKey);
			}
			else
			{
				return (CDA_MATERIAL_SAMPLE)apartment.GetInstance(_Entity,primaryKey);
			}
		}

	    /// <summary>
	    /// Получение значений полей обязательных к заполнению с учетом метода
	    /// </summary>
	    /// <param name="context"> Контекст бизнес правил обязательности полей </param>
	    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	    {
	        // The base rules are collected first and this method only appends to them. Every
	        // context therefore keeps the base list, and only validation contexts get more.
	        PathsCollection rc = base.GetRequiredAttributes(context);

	        // The two service paths are added only when the context is a ValidationContext. Any
	        // other kind of RequiredAttributeContext receives the base list as it is.
	        if (context is ValidationContext)
	        {			    
	            // Both the reference path and the free-text path are listed. The rule actually
	            // checked in InternalValidate is that at least one of the two is filled.
	            rc.Add(sipEhrRus5p7qt9v2nb);
	            rc.Add(siaMedServiceName);
	        }
	        return rc;
	    }

	    /// <summary>
	    /// Внутренняя Валидация; данный метод является виртуальным и может быть перегружен
	    /// </summary>
	    /// <returns></returns>
	    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	    {
	        // Errors found by the base validation are kept, and this class adds to the same
	        // collection it returns.
	        ValidateErrorsCollection errors = base.InternalValidate(context);

	        // An error is raised only when both are missing. A reference with an empty name
	        // passes, and so does a name with no reference. MedServiceName is tested with the
	        // field's IsEmpty rather than by comparing a string.
	        if (EhrRus5p7qt9v2nb == null && MedServiceName.IsEmpty)
	        {
	            // The message is attached to the reference path, not to MedServiceName. It
	            // therefore shows against the service reference even though either field would
	            // satisfy the rule.
	            errors[this, sipEhrRus5p7qt9v2nb] = @"Медицинская услуга должна быть заполнена по справочнику или в свободной форме!";
	        }

	        // When a service is given in either form, the collection is returned holding only the
	        // base errors.
	        return errors;
	    }

	}

}
