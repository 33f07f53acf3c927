using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using VCLib;
using PriteTra;

using VCLib.Entities;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс для сущности: 'AKUZ.CDA_MSE_REFERRAL_LINKDOCS_DOC' (Направление на МСЭ (CDA). Связанный документ).
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_LINKDOCS_DOC: AKUZDataObject
	{
		// ============== Attributes
		
		/// <summary>
		/// Константа для атрибута <b>Идентификатор документа связанного контекста</b>.
		/// </summary>
		public const string aCdaMseReferralLinkdocsDocID = "CdaMseReferralLinkdocsDocID";

		/// <summary>
		/// Константа для атрибута <b>Название документа</b>.
		/// </summary>
		public const string aDocumentName = "DocumentName";

		/// <summary>
		/// Константа для атрибута <b>Результат документа</b>.
		/// </summary>
		public const string aDocumentResult = "DocumentResult";

		/// <summary>
		/// Константа для атрибута <b>Дата добавления документа</b>.
		/// </summary>
		public const string aDocumentIssueDate = "DocumentIssueDate";

		/// <summary>
		/// Константа для атрибута <b>Идентификатор документа в хранилище ЕМДР</b>.
		/// </summary>
		public const string aEmdrID = "EmdrID";

		// ============== Pointers
				
		/// <summary>
		/// Константа для указателя <b>Связанный контекст</b>.
		/// </summary>
		public const string pCdaMseReferralSectionLinkdocs = "CdaMseReferralSectionLinkdocs";

		/// <summary>
		/// Константа для указателя <b>Тип документа в соответствии с классификатором НСИ</b>.
		/// </summary>
		public const string pEhrRusSlm365 = "EhrRusSlm365";
						


		/// <summary>
		/// Константа с описанием объектной сущности.
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Связанный документ";
		
		/// <summary>
		/// Константа с именем объектной сущности.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_LINKDOCS_DOC";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CDA_MSE_REFERRAL_LINKDOCS_DOC() : base(_Entity) {}

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		protected CDA_MSE_REFERRAL_LINKDOCS_DOC(string DataName):base(DataName){}
		
		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		protected CDA_MSE_REFERRAL_LINKDOCS_DOC(IObjectDescription od, Apartment apartment, object pkValue) :base(od, apartment, pkValue){}
		
		/// <summary>
		/// Вспомогательный защищенный конструктор для сериализации.
		/// </summary>
		protected CDA_MSE_REFERRAL_LINKDOCS_DOC(SerializationInfo info, StreamingContext context) : base(info, context)	{}

		// ============== Bridging methods

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_MSE_REFERRAL_LINKDOCS_DOC(od, apartment, pkValue); }
		/// <summary>
		/// The bridge passes this instance's DataName rather than _Entity, so objects made this way
		/// carry the same entity name as the one that made them.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CDA_MSE_REFERRAL_LINKDOCS_DOC(DataName); }
		// ============== Field Accessors

		/// <summary>
		/// Идентификатор документа связанного контекста.
		/// </summary>
		public GuidField CdaMseReferralLinkdocsDocID { get { return (GuidField)Fields[aCdaMseReferralLinkdocsDocID]; } }
		
		/// <summary>
		/// Название документа.
		/// </summary>
		public StringField DocumentName { get { return (StringField)Fields[aDocumentName]; } }
		
		/// <summary>
		/// Результат документа.
		/// </summary>
		public StringField DocumentResult { get { return (StringField)Fields[aDocumentResult]; } }
		
		/// <summary>
		/// Дата добавления документа.
		/// </summary>
		public DateTimeField DocumentIssueDate { get { return (DateTimeField)Fields[aDocumentIssueDate]; } }
		
		/// <summary>
		/// Идентификатор документа в хранилище ЕМДР.
		/// </summary>
		public StringField EmdrID { get { return (StringField)Fields[aEmdrID]; } }
		
		// ============== Pointer Accessors
		
		/// <summary>
		/// Связанный контекст.
		/// </summary>
		public CDA_MSE_REFERRAL_SECTION_LINKDOCS CdaMseReferralSectionLinkdocs { get	{ return (CDA_MSE_REFERRAL_SECTION_LINKDOCS)Fields[pCdaMseReferralSectionLinkdocs].Value; } set { Fields[pCdaMseReferralSectionLinkdocs].Value = value;} }
		/// <summary>
		/// Тип документа в соответствии с классификатором НСИ.
		/// </summary>
		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365 { get	{ return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; } set { Fields[pEhrRusSlm365].Value = value;} }

		// ============== Singletons support
		
		public static readonly StepString siaCdaMseReferralLinkdocsDocID = new StepString("CdaMseReferralLinkdocsDocID");
		/// <summary>
		/// Each step name repeats the matching constant's string, so renaming an attribute means
		/// renaming both.
		/// </summary>
		public static readonly StepString siaDocumentName = new StepString("DocumentName");
		public static readonly StepString siaDocumentResult = new StepString("DocumentResult");
		public static readonly StepString siaDocumentIssueDate = new StepString("DocumentIssueDate");
		public static readonly StepString siaEmdrID = new StepString("EmdrID");
		/// <summary>
		/// Pointer steps, marked by the sip prefix, name links: the section this document belongs
		/// to and the document type from the classifier.
		/// </summary>
		public static readonly StepString sipCdaMseReferralSectionLinkdocs = new StepString("CdaMseReferralSectionLinkdocs");
		public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");


/// <summary>
		/// Получить экземпляр сущности 'AKUZ.CDA_MSE_REFERRAL_LINKDOCS_DOC'.
		/// </summary>
		/// <param name="isNew">Признак добавления с новым объектом. По умолчанию true.</param>
		public static CDA_MSE_REFERRAL_LINKDOCS_DOC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the base lookup by entity name. Otherwise the given
			// apartment supplies the object, with isNew passed through unchanged.
			if (apartment == null)
				return (CDA_MSE_REFERRAL_LINKDOCS_DOC)GetInstance(_Entity, isNew);
			// The cast assumes the name _Entity yields this class through the bridging methods
			// above.
			return (CDA_MSE_REFERRAL_LINKDOCS_DOC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр сущности 'AKUZ.CDA_MSE_REFERRAL_LINKDOCS_DOC'.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		public static CDA_MSE_REFERRAL_LINKDOCS_DOC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This loads by primary key under the same apartment rule. The key is passed through
			// untyped, and nothing here checks it.
			if (apartment == null)				
				return (CDA_MSE_REFERRAL_LINKDOCS_DOC)GetInstance(_Entity, primaryKey);
			return (CDA_MSE_REFERRAL_LINKDOCS_DOC) apartment.GetInstance(_Entity, primaryKey);
		}

}
}
