using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Information about a document linked to an extract from an inpatient's record. Here the
    /// document type is stored under DocumentType, not under EhrRusSlm365 as in the sibling
    /// entities, so queries must use sipDocumentType.
    /// </summary>
    [Serializable]
    public class CDA_LINKDOCS_MEDRECORD_EXTRACT : AKUZDataObject
	{
		#region Поля

		///<summary>
        /// Первичный ключ информации о связанном документе
		///</summary>
		public const string aCdaLinkdocsMedrecordExtractID = "CdaLinkdocsMedrecordExtractID";
		
		///<summary>
        /// Заметка о документе
		///</summary>
		public const string aDocumentRemark = "DocumentRemark";
		
		///<summary>
        /// Дата/время документа
		///</summary>
		public const string aIssueDate = "IssueDate";
		
		///<summary>
        /// Код МО и номер документа-источника связанного документа
		///</summary>
		public const string aRefMisDoc = "RefMisDoc";
		
		///<summary>
        /// Экстеншн идентификатора документа в контексте СЭМД, в котором известен документ.
		///</summary>
		public const string aRefMisDocExt = "RefMisDocExt";
		/// <summary>
		/// The reference keys and the entity name sit in this region. Their placement has no
		/// effect, but their values must still match the properties and path strings below.
		/// </summary>
		public const string pCdaSectionLinkdocsMedrecordExtract = "CdaSectionLinkdocsMedrecordExtract";
		public const string pDocumentType = "DocumentType";

		public const string ObjectDescription = @"Информация о связанном документе";
		/// <summary>
		/// Must equal the name passed to the public constructor, because GetInstance resolves the
		/// type by it.
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_LINKDOCS_MEDRECORD_EXTRACT";

		#endregion Поля
		
		#region Свойства
		///<summary>
		/// Первичный ключ информации о связанном документе
		///</summary>
		public PriteTra.Common.Fields.GuidField CdaLinkdocsMedrecordExtractID
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaLinkdocsMedrecordExtractID]; }
        }

		///<summary>
		/// Заметка о документе
		///</summary>
		public PriteTra.Common.Fields.StringField DocumentRemark
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocumentRemark]; }
        }

		///<summary>
		/// Дата/время документа
		///</summary>
		public PriteTra.Common.Fields.DateTimeField IssueDate
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aIssueDate]; }
        }

		///<summary>
		/// Код МО и номер документа-источника связанного документа
		///</summary>
		public PriteTra.Common.Fields.StringField RefMisDoc
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aRefMisDoc]; }
        }

		///<summary>
		/// Экстеншн идентификатора документа в контексте СЭМД, в котором известен документ.
		///</summary>
		public PriteTra.Common.Fields.StringField RefMisDocExt
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aRefMisDocExt]; }
        }

		/// <summary>
		/// Связанные документы (выписка из медицинской карты стационарного больного)
		/// </summary>
        public CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT CdaSectionLinkdocsMedrecordExtract
        {
			// A null Value passes through the cast as null; a Value of another type throws
			// InvalidCastException.
			get { return (CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT)Fields[pCdaSectionLinkdocsMedrecordExtract].Value;}
			set { Fields[pCdaSectionLinkdocsMedrecordExtract].Value = value; }
        }
        /// <summary>
		/// Тип связанного документа (выписка из медицинской карты стационарного больного)
		/// </summary>
        public EHR.Entities.EHR_RUS_SLM365 DocumentType
        {
			get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pDocumentType].Value;}
			set { Fields[pDocumentType].Value = value; }
        }
        #endregion Свойства
        #region Конструкторы

        public CDA_LINKDOCS_MEDRECORD_EXTRACT()
            : base("AKUZ.CDA_LINKDOCS_MEDRECORD_EXTRACT")
        { }

        protected CDA_LINKDOCS_MEDRECORD_EXTRACT(string DataName)
            : base(DataName)
        { }
        protected CDA_LINKDOCS_MEDRECORD_EXTRACT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
		/// <summary>
		/// Deserialization constructor; the formatter looks for this signature when it rebuilds the
		/// object.
		/// </summary>
		protected CDA_LINKDOCS_MEDRECORD_EXTRACT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
		/// <summary>
		/// Hooks the base class uses to create instances. Returning this type keeps the GetInstance
		/// casts valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LINKDOCS_MEDRECORD_EXTRACT(od, apartment, pkValue);
        }
		protected override BaseObject KernelGetObject()
        {
            return new CDA_LINKDOCS_MEDRECORD_EXTRACT(DataName);
        }
        #endregion Конструкторы
        #region Методы

        /// <summary>
        /// A null apartment uses BaseObject.GetInstance; otherwise the apartment supplies the
        /// object. isNew defaults to true. If another type is registered under _Entity, the cast
        /// throws.
        /// </summary>
        public static CDA_LINKDOCS_MEDRECORD_EXTRACT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (CDA_LINKDOCS_MEDRECORD_EXTRACT)BaseObject.GetInstance(_Entity, isNew) : (CDA_LINKDOCS_MEDRECORD_EXTRACT)apartment.GetInstance(_Entity, isNew);
        }
        public static CDA_LINKDOCS_MEDRECORD_EXTRACT GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (CDA_LINKDOCS_MEDRECORD_EXTRACT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_LINKDOCS_MEDRECORD_EXTRACT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Методы
		#region Пути к свойствам

        /// <summary>
        /// Each path repeats a field name, so renaming a field means changing its constant and its
        /// path together.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaLinkdocsMedrecordExtractID = new StepString("CdaLinkdocsMedrecordExtractID");
		public static readonly PriteTra.Expression.StepString siaDocumentRemark = new StepString("DocumentRemark");
		public static readonly PriteTra.Expression.StepString siaIssueDate = new StepString("IssueDate");
		public static readonly PriteTra.Expression.StepString siaRefMisDoc = new StepString("RefMisDoc");
		public static readonly PriteTra.Expression.StepString siaRefMisDocExt = new StepString("RefMisDocExt");
		
		public static readonly PriteTra.Expression.StepString sipCdaSectionLinkdocsMedrecordExtract = new StepString("CdaSectionLinkdocsMedrecordExtract");
		public static readonly PriteTra.Expression.StepString sipDocumentType = new StepString("DocumentType");
		#endregion Пути к свойствам
    }
}
