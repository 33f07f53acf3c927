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
	/// Класс-сущность "CDA_SECTION_DOCINFO_RETURN_REF_EXAM"
	/// <para>Сведения о документе</para>
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_DOCINFO_RETURN_REF_EXAM : AKUZDataObject
	{
		#region Описание

		/// <summary>
		/// Attribute names. They must match the entity description. This class adds no defaults and
		/// no checks, so required fields and validation come only from the base.
		/// </summary>
		public const string aDocument                      				= "Document";
		public const string aCdaSectionDocinfoReturnRefExamID 			= "CdaSectionDocinfoReturnRefExamID";

		/// <summary>
		/// Link names. Their target types are in EHR.Entities.
		/// </summary>
		public const string pEhrRus93QMH1VSJ5                				= "EhrRus93QMH1VSJ5";
		public const string pEhrRus876TV2P893                				= "EhrRus876TV2P893";
		/// <summary>
		/// Link to the CDA_DOCUMENT_RETURN_REF_EXAM entity.
		/// </summary>
		public const string pCdaDocumentReturnRefExam              				= "CdaDocumentReturnRefExam";

		public const string ObjectDescription            = "Сведения о документе";
		/// <summary>
		/// Key passed to GetInstance. It must match the entity name registered in the description,
		/// or no object is built.
		/// </summary>
		public const string _Entity                      = "AKUZ.CDA_SECTION_DOCINFO_RETURN_REF_EXAM";

		/// <summary>
		/// StepString copies of the names above, used as path steps. Keep each equal to its string
		/// constant.
		/// </summary>
		public static readonly StepString siaDocument                      				= new StepString("Document");
		public static readonly StepString siaCdaSectionDocinfoReturnRefExamID 			= new StepString("CdaSectionDocinfoReturnRefExamID");

		public static readonly StepString sipEhrRus93QMH1VSJ5                			= new StepString("EhrRus93QMH1VSJ5");
		public static readonly StepString sipEhrRus876TV2P893                			= new StepString("EhrRus876TV2P893");
		public static readonly StepString sipCdaDocumentReturnRefExam              			= new StepString("CdaDocumentReturnRefExam");

		#endregion

		// ------ constructors -------
		#region Конструкторы

		/// <summary>
		/// Инициализация объекта по умолчанию
		/// </summary>
		public CDA_SECTION_DOCINFO_RETURN_REF_EXAM() : base (_Entity) {}
		
		/// <summary>
		/// Инициализация объекта, наследника от AKUZDataObject
		/// </summary>
		/// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_RETURN_REF_EXAM</returns>
		protected CDA_SECTION_DOCINFO_RETURN_REF_EXAM(string DataName) : base(DataName) {}
		
		/// <summary>
		/// Инициализация объекта, наследника от AKUZDataObject по первичному ключу
		/// </summary>
		/// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_RETURN_REF_EXAM</returns>
		protected CDA_SECTION_DOCINFO_RETURN_REF_EXAM(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Deserialization constructor; all state is passed on to the base.
		/// </summary>
		protected CDA_SECTION_DOCINFO_RETURN_REF_EXAM(SerializationInfo info, StreamingContext context) : base (info, context)  {}
		#endregion

		// ---- method description -----
		#region Ядро
		/// <summary>
		/// Ядро объекта для унаследованного от AKUZDataObject объекта
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return this class so that the casts in GetInstance succeed.
			return new CDA_SECTION_DOCINFO_RETURN_REF_EXAM(od, apartment, pkValue);
		}

		/// <summary>
		/// Ядро объекта для унаследованных от BaseObject объектов
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_RETURN_REF_EXAM(DataName);
		}
		#endregion

		#region Свойства
		/// <summary>
		/// Документ
		/// </summary>
		public StringField Document
		{
			get { return (StringField)Fields[aDocument]; }
		}

		/// <summary>
		/// Ид сущности "CDA_SECTION_DOCINFO_RETURN_REF_EXAM"
		/// </summary>
		public GuidField CdaSectionDocinfoReturnRefExamID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoReturnRefExamID]; }
		}

		/// <summary>
		/// Связь с сущностью "EHR_RUS_93QMH1VSJ5".
		/// </summary>
		public EHR.Entities.EHR_RUS_93QMH1VSJ5 EhrRus93QMH1VSJ5
		{
			// Link properties hold the related object, and null means no link. Nothing in this
			// class requires any of them to be set.
			get { return (EHR.Entities.EHR_RUS_93QMH1VSJ5)Fields[pEhrRus93QMH1VSJ5].Value; }
			set { Fields[pEhrRus93QMH1VSJ5].Value = value; }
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
		/// Связь с сущностью "CDA_DOCUMENT_RETURN_REF_EXAM".
		/// </summary>
		public CDA_DOCUMENT_RETURN_REF_EXAM CdaDocumentReturnRefExam
		{
			get { return (CDA_DOCUMENT_RETURN_REF_EXAM)Fields[pCdaDocumentReturnRefExam].Value; }
			set { Fields[pCdaDocumentReturnRefExam].Value = value; }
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
		/// <para>Ecли isNew = false - существующий объект CDA_SECTION_DOCINFO_RETURN_REF_EXAM.</para>
		/// <para>Ecли isNew = true  - новый объект CDA_SECTION_DOCINFO_RETURN_REF_EXAM.</para>
		/// <para>Если объект не был создан - NULL</para>
		/// </returns>
        public static CDA_SECTION_DOCINFO_RETURN_REF_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the object comes from BaseObject.GetInstance; otherwise it is
            // created in the given apartment. A null result passes through the cast.
            if (apartment == null)
            {
                return (CDA_SECTION_DOCINFO_RETURN_REF_EXAM)BaseObject.GetInstance(_Entity, isNew);
            }

            return (CDA_SECTION_DOCINFO_RETURN_REF_EXAM)apartment.GetInstance(_Entity, isNew);
        }

		/// <summary>
		/// Получить существующий объект CDA_SECTION_DOCINFO_RETURN_REF_EXAM c указанным первичным ключом
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Расположение объекта</param>
		/// <returns>
		/// <para>Ecли объект c указанным первичным ключом есть - существующий объект CDA_SECTION_DOCINFO_RETURN_REF_EXAM.</para>
		/// <para>Ecли объекта c указанным первичным ключом нет - NULL.</para>
		/// </returns>
        public static CDA_SECTION_DOCINFO_RETURN_REF_EXAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same apartment rule as above. An unknown key gives null.
            if (apartment == null)
            {
                return (CDA_SECTION_DOCINFO_RETURN_REF_EXAM)BaseObject.GetInstance(_Entity, primaryKey);
            }

            return (CDA_SECTION_DOCINFO_RETURN_REF_EXAM)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion
	}
}
