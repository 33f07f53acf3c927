using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс-сущность "CDA_SECTION_DOCINFO_SANATORIUM"
	/// <para>Сведения о документе</para>
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_DOCINFO_SANATORIUM : AKUZDataObject
	{
		#region Описание

		/// <summary>
		/// Attribute names. They must match the entity description, because the properties look
		/// fields up by these strings.
		/// </summary>
		public const string aDocNumber                         			= "DocNumber";
		public const string aIsNeedExcort                      			= "IsNeedExcort";
		public const string aDoctorComment                     			= "DoctorComment";
		public const string aCdaSectionDocinfoSanatoriumID        		= "CdaSectionDocinfoSanatoriumID";

		/// <summary>
		/// Link names. The three EHR targets are named only by their codes, and each gets its own
		/// link field.
		/// </summary>
		public const string pEhrRusJ5PHS5F9RA                				= "EhrRusJ5PHS5F9RA";
		public const string pEhrRusTk8nse8kn9                				= "EhrRusTk8nse8kn9";
		public const string pEhrRus876TV2P893                				= "EhrRus876TV2P893";
		public const string pEhrRusOgua9dd8pm                				= "EhrRusOgua9dd8pm";
		public const string pCdaSanatoriumTreatmentCertificate                  = "CdaSanatoriumTreatmentCertificate";

		public const string ObjectDescription            = "Сведения о документе";
		/// <summary>
		/// Key passed to GetInstance. It must match the entity name registered in the description.
		/// </summary>
		public const string _Entity                      = "AKUZ.CDA_SECTION_DOCINFO_SANATORIUM";

		/// <summary>
		/// StepString copies of the names above, used as path steps. Keep each equal to its string
		/// constant.
		/// </summary>
		public static readonly StepString siaDocNumber                         			= new StepString("DocNumber");
		public static readonly StepString siaIsNeedExcort                      			= new StepString("IsNeedExcort");
		public static readonly StepString siaDoctorComment                     			= new StepString("DoctorComment");
		public static readonly StepString siaCdaSectionDocinfoSanatoriumID        		= new StepString("CdaSectionDocinfoSanatoriumID");

		public static readonly StepString sipEhrRusJ5PHS5F9RA                			= new StepString("EhrRusJ5PHS5F9RA");
		public static readonly StepString sipEhrRusTk8nse8kn9                			= new StepString("EhrRusTk8nse8kn9");
		public static readonly StepString sipEhrRus876TV2P893                			= new StepString("EhrRus876TV2P893");
		public static readonly StepString sipEhrRusOgua9dd8pm                			= new StepString("EhrRusOgua9dd8pm");
		public static readonly StepString sipCdaSanatoriumTreatmentCertificate                  = new StepString("CdaSanatoriumTreatmentCertificate");

		#endregion

		// ------ constructors -------
		#region Конструкторы

		/// <summary>
		/// Инициализация объекта по умолчанию
		/// </summary>
		public CDA_SECTION_DOCINFO_SANATORIUM() : base (_Entity) {}
		
		/// <summary>
		/// Инициализация объекта, наследника от AKUZDataObject
		/// </summary>
		/// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_SANATORIUM</returns>
		protected CDA_SECTION_DOCINFO_SANATORIUM(string DataName) : base(DataName) {}
		
		/// <summary>
		/// Инициализация объекта, наследника от AKUZDataObject по первичному ключу
		/// </summary>
		/// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_SANATORIUM</returns>
		protected CDA_SECTION_DOCINFO_SANATORIUM(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Deserialization constructor; all state is passed on to the base.
		/// </summary>
		protected CDA_SECTION_DOCINFO_SANATORIUM(SerializationInfo info, StreamingContext context) : base (info, context)  {}
		#endregion

		// ---- method description -----
		#region Ядро
		/// <summary>
		/// Ядро объекта для унаследованного от AKUZDataObject объекта
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return this class so that the casts in GetInstance succeed.
			return new CDA_SECTION_DOCINFO_SANATORIUM(od, apartment, pkValue);
		}

		/// <summary>
		/// Ядро объекта для унаследованных от BaseObject объектов
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_SANATORIUM(DataName);
		}
		#endregion

		#region Свойства
		/// <summary>
		/// № документа
		/// </summary>
		public IntField DocNumber
		{
			get { return (IntField)Fields[aDocNumber]; }
		}

		/// <summary>
		/// Необходимо сопровождение
		/// </summary>
		public BoolField IsNeedExcort
		{
			// Initialize sets this to false for new objects.
			get { return (BoolField)Fields[aIsNeedExcort]; }
		}

		/// <summary>
		/// Комментарий врача
		/// </summary>
		public StringField DoctorComment
		{
			get { return (StringField)Fields[aDoctorComment]; }
		}

		/// <summary>
		/// Ид сущности "CDA_SECTION_DOCINFO_SANATORIUM"
		/// </summary>
		public GuidField CdaSectionDocinfoSanatoriumID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoSanatoriumID]; }
		}

		/// <summary>
		/// Связь с сущностью "EHR_RUS_J5PHS5F9RA".
		/// </summary>
		public EHR.Entities.EHR_RUS_J5PHS5F9RA EhrRusJ5PHS5F9RA
		{
			// Link properties hold the related object, and null means no link. Nothing in this
			// class requires any of them to be set.
			get { return (EHR.Entities.EHR_RUS_J5PHS5F9RA)Fields[pEhrRusJ5PHS5F9RA].Value; }
			set { Fields[pEhrRusJ5PHS5F9RA].Value = value; }
		}

		/// <summary>
		/// Связь с сущностью "EHR_RUS_TK8NSE8KN9".
		/// </summary>
		public EHR.Entities.EHR_RUS_TK8NSE8KN9 EhrRusTk8nse8kn9
		{
			get { return (EHR.Entities.EHR_RUS_TK8NSE8KN9)Fields[pEhrRusTk8nse8kn9].Value; }
			set { Fields[pEhrRusTk8nse8kn9].Value = value; }
		}

		/// <summary>
		/// Связь с сущностью "EHR_RUS_876TV2P893".
		/// </summary>
		public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			get { return (EHR.Entities.EHR_RUS_876TV2P893)Fields[pEhrRus876TV2P893].Value; }
			set { Fields[pEhrRus876TV2P893].Value = value; }
		}

		/// <summary>
		/// Связь с сущностью "EHR_RUS_OGUA9DD8PM".
		/// </summary>
		public EHR.Entities.EHR_RUS_OGUA9DD8PM EhrRusOgua9dd8pm
		{
			get { return (EHR.Entities.EHR_RUS_OGUA9DD8PM)Fields[pEhrRusOgua9dd8pm].Value; }
			set { Fields[pEhrRusOgua9dd8pm].Value = value; }
		}

		/// <summary>
		/// Связь с сущностью "CDA_SANATORIUM_TREATMENT_CERTIFICATE".
		/// </summary>
		public CDA_SANATORIUM_TREATMENT_CERTIFICATE CdaSanatoriumTreatmentCertificate
		{
			get { return (CDA_SANATORIUM_TREATMENT_CERTIFICATE)Fields[pCdaSanatoriumTreatmentCertificate].Value; }
			set { Fields[pCdaSanatoriumTreatmentCertificate].Value = value; }
		}
		#endregion


		// ----- methods -----
		#region Инициализация сущности

		/// <summary>
		/// Создание объекта
		/// </summary>
        /// <param name="isNew">Возвращаемый объект - новый (IsNew = true)</param>
        /// <param name="apartment">Расположение объекта</param>
		/// <returns>
		/// <para>Ecли isNew = false - существующий объект CDA_SECTION_DOCINFO_SANATORIUM.</para>
		/// <para>Ecли isNew = true  - новый объект CDA_SECTION_DOCINFO_SANATORIUM.</para>
		/// <para>Если объект не был создан - NULL</para>
		/// </returns>
        public static CDA_SECTION_DOCINFO_SANATORIUM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the object comes from BaseObject.GetInstance; otherwise it is
            // created in the given apartment. A null result passes through the cast.
            if (apartment == null)
            {
                return (CDA_SECTION_DOCINFO_SANATORIUM)BaseObject.GetInstance(_Entity, isNew);
            }

            return (CDA_SECTION_DOCINFO_SANATORIUM)apartment.GetInstance(_Entity, isNew);
        }

		/// <summary>
		/// Получить существующий объект CDA_SECTION_DOCINFO_SANATORIUM c указанным первичным ключом
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Расположение объекта</param>
		/// <returns>
		/// <para>Ecли объект c указанным первичным ключом есть - существующий объект CDA_SECTION_DOCINFO_SANATORIUM.</para>
		/// <para>Ecли объекта c указанным первичным ключом нет - NULL.</para>
		/// </returns>
        public static CDA_SECTION_DOCINFO_SANATORIUM GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same apartment rule as above. An unknown key gives null.
            if (apartment == null)
            {
                return (CDA_SECTION_DOCINFO_SANATORIUM)BaseObject.GetInstance(_Entity, primaryKey);
            }

            return (CDA_SECTION_DOCINFO_SANATORIUM)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Переопределяемый метод инициализации сущности.
        /// </summary>
        protected override void Initialize()
        {
			// New certificates start with no escort needed. This value is assigned before
			// base.Initialize() runs, so if the base also writes this field, its value is the one
			// kept.
			IsNeedExcort.Value = false;
            base.Initialize();
        }
		#endregion
	}
}
