/*
 * Holds the details of one linked document (note, creation date, series, number and link) as a
 * PriteTra data object, together with five references: two section objects, two EHR dictionary
 * entries and a post. Scalar accessors return the typed field object from Fields by its a-constant
 * key, so callers read and write through that field. Reference accessors unwrap or replace the
 * field's Value. GetInstance picks the global factory or a given Apartment, and the
 * KernelGetObject overrides let base code build this concrete type. The class overrides neither
 * required attributes nor validation, so both come entirely from the base class.
 */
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
    /// Marked [Serializable] to pair with the serialization constructor below; every value lives in
    /// the inherited Fields collection, not in members of this class.
    /// </summary>
    [Serializable]
    public class CDA_LINKDOCS_INFORMATION : AKUZDataObject
	{
		#region Поля

		///<summary>
        /// Первичный ключ
		///</summary>
		public const string aCdaLinkdocsInformationID = "CdaLinkdocsInformationID";
		
		///<summary>
        /// Содержимое связанного документа
		///</summary>
		public const string aDocumentNote = "DocumentNote";
		
		///<summary>
        /// Дата связанного документа
		///</summary>
		public const string aDocumentCreationDate = "DocumentCreationDate";
		
		///<summary>
        /// Серия связанного документа
		///</summary>
		public const string aDocumentSeries = "DocumentSeries";
		
		///<summary>
        /// Номер связанного документа
		///</summary>
		public const string aDocumentNumber = "DocumentNumber";
		
		///<summary>
        /// Ссылка на связанный документ
		///</summary>
		public const string aDocumentLink = "DocumentLink";

		#endregion Поля
		
		#region Свойства
		///<summary>
		/// Первичный ключ
		///</summary>
		public PriteTra.Common.Fields.GuidField CdaLinkdocsInformationID
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaLinkdocsInformationID]; }
        }

		///<summary>
		/// Содержимое связанного документа
		///</summary>
		public PriteTra.Common.Fields.StringField DocumentNote
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocumentNote]; }
        }

		///<summary>
		/// Дата связанного документа
		///</summary>
		public PriteTra.Common.Fields.DateTimeField DocumentCreationDate
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDocumentCreationDate]; }
        }

		///<summary>
		/// Серия связанного документа
		///</summary>
		public PriteTra.Common.Fields.StringField DocumentSeries
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocumentSeries]; }
        }

		///<summary>
		/// Номер связанного документа
		///</summary>
		public PriteTra.Common.Fields.StringField DocumentNumber
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocumentNumber]; }
        }

		///<summary>
		/// Ссылка на связанный документ
		///</summary>
		public PriteTra.Common.Fields.StringField DocumentLink
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocumentLink]; }
        }

		/// <summary>
		/// Секция ссылки на медицинскую карту
		/// </summary>
        public CDA_SECTION_MEDICAL_REPORT_LINKDOCS CdaSectionMedicalReportLinkdocs
        {
			// Casts the stored Value: null returns null, and an object of another type throws
			// InvalidCastException.
			get { return (CDA_SECTION_MEDICAL_REPORT_LINKDOCS)Fields[pCdaSectionMedicalReportLinkdocs].Value;}
			// Replaces the Value of the existing field in place; this class holds no other copy of
			// the reference.
			set { Fields[pCdaSectionMedicalReportLinkdocs].Value = value; }
        }
        /// <summary>
		/// MIME тип связанного документа
		/// </summary>
        public EHR.Entities.EHR_RUS_8CJUUR1FMQ EhrRus8cjuur1fmq
        {
			get { return (EHR.Entities.EHR_RUS_8CJUUR1FMQ)Fields[pEhrRus8cjuur1fmq].Value;}
			set { Fields[pEhrRus8cjuur1fmq].Value = value; }
        }
        /// <summary>
		/// Должность
		/// </summary>
        public POST Post
        {
			get { return (POST)Fields[pPost].Value;}
			set { Fields[pPost].Value = value; }
        }
        /// <summary>
		/// Тип связанного документа
		/// </summary>
        public EHR.Entities.EHR_RUS_VJQD8ITTOJ EhrRusVjqd8ittoj
        {
			get { return (EHR.Entities.EHR_RUS_VJQD8ITTOJ)Fields[pEhrRusVjqd8ittoj].Value;}
			set { Fields[pEhrRusVjqd8ittoj].Value = value; }
        }
        /// <summary>
		/// Секция связанных документов
		/// </summary>
        public CDA_SECTION_LINKDOCS_AUTOPSY CdaSectionLinkdocsAutopsy
        {
			// CdaSectionMedicalReportLinkdocs and CdaSectionLinkdocsAutopsy are separate fields,
			// so one record type can be attached to either section, and nothing here requires
			// exactly one of them to be set.
			get { return (CDA_SECTION_LINKDOCS_AUTOPSY)Fields[pCdaSectionLinkdocsAutopsy].Value;}
			set { Fields[pCdaSectionLinkdocsAutopsy].Value = value; }
        }
        #endregion Свойства
        #region Конструкторы

		/// <summary>
		/// Keys for the reference fields. Each one must match the literal in its sip path below,
		/// since the two are written independently.
		/// </summary>
		public const string pCdaSectionMedicalReportLinkdocs = "CdaSectionMedicalReportLinkdocs";
		public const string pEhrRus8cjuur1fmq = "EhrRus8cjuur1fmq";
		public const string pPost = "Post";
		public const string pEhrRusVjqd8ittoj = "EhrRusVjqd8ittoj";
		public const string pCdaSectionLinkdocsAutopsy = "CdaSectionLinkdocsAutopsy";

		/// <summary>
		/// Display name only; factory lookups use _Entity instead.
		/// </summary>
		public const string ObjectDescription = @"Сведения о связанном документе";
		/// <summary>
		/// Entity key passed to both GetInstance overloads. The default constructor repeats the
		/// same literal, so a rename must touch both places.
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_LINKDOCS_INFORMATION";

        /// <summary>
        /// Creates a detached object for the entity named by _Entity.
        /// </summary>
        public CDA_LINKDOCS_INFORMATION()
            : base("AKUZ.CDA_LINKDOCS_INFORMATION")
        { }

        /// <summary>
        /// KernelGetObject() passes the current DataName here, so the new instance carries the same
        /// data name as the object that made it.
        /// </summary>
        protected CDA_LINKDOCS_INFORMATION(string DataName)
            : base(DataName)
        { }
        protected CDA_LINKDOCS_INFORMATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
		/// <summary>
		/// Lets deserialization rebuild this concrete type by handing the stream data to the base
		/// constructor.
		/// </summary>
		protected CDA_LINKDOCS_INFORMATION(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
		/// <summary>
		/// Factory used by base code: it forwards the description, apartment and primary key
		/// unchanged to the matching constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LINKDOCS_INFORMATION(od, apartment, pkValue);
        }
		/// <summary>
		/// Parameterless factory: a blank instance of this class with the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
        {
            return new CDA_LINKDOCS_INFORMATION(DataName);
        }
        #endregion Конструкторы
        #region Методы

        /// <summary>
        /// Without an apartment the global BaseObject factory serves the request, otherwise the
        /// given apartment does. The cast throws InvalidCastException if another type comes back
        /// for _Entity.
        /// </summary>
        public static CDA_LINKDOCS_INFORMATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (CDA_LINKDOCS_INFORMATION)BaseObject.GetInstance(_Entity, isNew) : (CDA_LINKDOCS_INFORMATION)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key through the same apartment branch, passing the key on unchanged as
        /// an object.
        /// </summary>
        public static CDA_LINKDOCS_INFORMATION GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (CDA_LINKDOCS_INFORMATION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_LINKDOCS_INFORMATION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Методы
		#region Пути к свойствам

        /// <summary>
        /// Attribute paths (sia) repeat the a-constant keys as literals, so a renamed attribute
        /// must be renamed here too.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaLinkdocsInformationID = new StepString("CdaLinkdocsInformationID");
		public static readonly PriteTra.Expression.StepString siaDocumentNote = new StepString("DocumentNote");
		public static readonly PriteTra.Expression.StepString siaDocumentCreationDate = new StepString("DocumentCreationDate");
		public static readonly PriteTra.Expression.StepString siaDocumentSeries = new StepString("DocumentSeries");
		public static readonly PriteTra.Expression.StepString siaDocumentNumber = new StepString("DocumentNumber");
		public static readonly PriteTra.Expression.StepString siaDocumentLink = new StepString("DocumentLink");
		
		/// <summary>
		/// Reference paths (sip), one for each of the five p-constant keys above.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaSectionMedicalReportLinkdocs = new StepString("CdaSectionMedicalReportLinkdocs");
		public static readonly PriteTra.Expression.StepString sipEhrRus8cjuur1fmq = new StepString("EhrRus8cjuur1fmq");
		public static readonly PriteTra.Expression.StepString sipPost = new StepString("Post");
		public static readonly PriteTra.Expression.StepString sipEhrRusVjqd8ittoj = new StepString("EhrRusVjqd8ittoj");
		public static readonly PriteTra.Expression.StepString sipCdaSectionLinkdocsAutopsy = new StepString("CdaSectionLinkdocsAutopsy");
		#endregion Пути к свойствам
    }
}
