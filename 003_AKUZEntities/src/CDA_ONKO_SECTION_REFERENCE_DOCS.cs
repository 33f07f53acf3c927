/*
 * Models a section of related documents as a data object with an ID, eight optional links to
 * documents and one child list, all stored in the inherited Fields under the string keys declared
 * first. GetInstance creates or loads instances, either through the inherited static call or a
 * given apartment, and the KernelGetObject overrides make objects of this class. For validation
 * contexts, GetRequiredAttributes adds the child list's required paths and all eight link steps.
 * InternalValidate validates every child and then requires at least one of the eight links to be
 * set, reporting a single error otherwise.
 */
using System;

namespace AKUZ.Entities
{
	/// <summary>
	/// <p>Название: Связанные документы (осмотр (консультация), на котором сформировано направление, а также ранее выполненные исследования)</p>
	/// <p>Описание таблицы: Связанные документы (осмотр (консультация), на котором сформировано направление, а также ранее выполненные исследования)</p>
	/// <p>Тип сущности: Не заданно</p>
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_REFERENCE_DOCS : AKUZDataObject
	{

		#region Атрибуты и коллекции

		/// <summary>
		/// Every property indexes Fields with one of these keys, so each must match a field name
		/// the object holds. The prefixes mark attribute, relation and collection keys.
		/// </summary>
		public const string aCdaOnkoSectionReferenceDocsID = "CdaOnkoSectionReferenceDocsID";
		public const string pCdaDocumentOnkoVmpTalon = "CdaDocumentOnkoVmpTalon";
		public const string pCdaOnkoConsultationProtocol = "CdaOnkoConsultationProtocol";
		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
		public const string pCdaOnkoNeglectedProtocol = "CdaOnkoNeglectedProtocol";
		public const string pCdaOnkoPrescribingDrug = "CdaOnkoPrescribingDrug";
		public const string pCdaOnkoRouteToMedicalService = "CdaOnkoRouteToMedicalService";
		public const string pCdaOnkoSurgicalOperationProtocol = "CdaOnkoSurgicalOperationProtocol";
		public const string pCdaOnkoVmpTalon = "CdaOnkoVmpTalon";
		public const string cCdaOnkoReferenceDocs = "CdaOnkoReferenceDocs";

		#endregion

		#region Атрибуты

		/// <summary>
		/// Returns the GuidField object itself; the cast throws if the stored field is of another
		/// type.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaOnkoSectionReferenceDocsID {
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaOnkoSectionReferenceDocsID]; }
		}

		#endregion

		#region Связи

		/// <summary>
		/// Each link getter casts the field's Value and yields null when the link is unset.
		/// InternalValidate treats the eight links as alternatives and needs only one to be
		/// non-null.
		/// </summary>
		public CDA_DOCUMENT_ONKO_VMP_TALON CdaDocumentOnkoVmpTalon {
			get { return (CDA_DOCUMENT_ONKO_VMP_TALON) Fields[pCdaDocumentOnkoVmpTalon].Value; }
			set { Fields[pCdaDocumentOnkoVmpTalon].Value = value; }
		}

		public CDA_ONKO_CONSULTATION_PROTOCOL CdaOnkoConsultationProtocol {
			get { return (CDA_ONKO_CONSULTATION_PROTOCOL) Fields[pCdaOnkoConsultationProtocol].Value; }
			set { Fields[pCdaOnkoConsultationProtocol].Value = value; }
		}

		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment {
			get { return (CDA_ONKO_INPATIENT_TREATMENT) Fields[pCdaOnkoInpatientTreatment].Value; }
			set { Fields[pCdaOnkoInpatientTreatment].Value = value; }
		}

		public CDA_ONKO_NEGLECTED_PROTOCOL CdaOnkoNeglectedProtocol {
			get { return (CDA_ONKO_NEGLECTED_PROTOCOL) Fields[pCdaOnkoNeglectedProtocol].Value; }
			set { Fields[pCdaOnkoNeglectedProtocol].Value = value; }
		}

		public CDA_ONKO_PRESCRIBING_DRUG CdaOnkoPrescribingDrug {
			get { return (CDA_ONKO_PRESCRIBING_DRUG) Fields[pCdaOnkoPrescribingDrug].Value; }
			set { Fields[pCdaOnkoPrescribingDrug].Value = value; }
		}

		public CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE CdaOnkoRouteToMedicalService {
			get { return (CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE) Fields[pCdaOnkoRouteToMedicalService].Value; }
			set { Fields[pCdaOnkoRouteToMedicalService].Value = value; }
		}

		public CDA_ONKO_SURGICAL_OPERATION_PROTOCOL CdaOnkoSurgicalOperationProtocol {
			get { return (CDA_ONKO_SURGICAL_OPERATION_PROTOCOL) Fields[pCdaOnkoSurgicalOperationProtocol].Value; }
			set { Fields[pCdaOnkoSurgicalOperationProtocol].Value = value; }
		}

		public CDA_ONKO_VMP_TALON CdaOnkoVmpTalon {
			get { return (CDA_ONKO_VMP_TALON) Fields[pCdaOnkoVmpTalon].Value; }
			set { Fields[pCdaOnkoVmpTalon].Value = value; }
		}

		#endregion

		#region Коллекции

		/// <summary>
		/// The child list may be empty; validation checks only the items present and never its
		/// count.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaOnkoReferenceDocs {
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaOnkoReferenceDocs]; }
		}

		#endregion
		/// <summary>
		/// ObjectDescription repeats the class summary text as a constant.
		/// </summary>
		public const string ObjectDescription = "Связанные документы (осмотр (консультация), на котором сформировано направление, а также ранее выполненные исследования)";
		/// <summary>
		/// The parameterless constructor and both GetInstance overloads pass _Entity on.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_REFERENCE_DOCS";

		#region Конструкторы и методы

		/// <summary>
		/// Конструктор для создания нового экземпляра класса CDA_ONKO_SECTION_REFERENCE_DOCS.CDA_ONKO_SECTION_REFERENCE_DOCS
		/// </summary>
		/// <returns>Новый экземпляр класса CDA_ONKO_SECTION_REFERENCE_DOCS.CDA_ONKO_SECTION_REFERENCE_DOCS</returns>
		public CDA_ONKO_SECTION_REFERENCE_DOCS() : base(_Entity)
		{
		}

		/// <summary>
		/// Keeps a given data name; KernelGetObject() uses it so a new object shares the DataName
		/// of the one it came from.
		/// </summary>
		protected CDA_ONKO_SECTION_REFERENCE_DOCS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для создания объекта из существующей записи
		/// </summary>
		/// <param name="od">IObjectDescription</param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		protected CDA_ONKO_SECTION_REFERENCE_DOCS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Passes serialization data to the base; this class adds no instance fields.
		/// </summary>
		protected CDA_ONKO_SECTION_REFERENCE_DOCS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Создает и возвращает объект
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Building this concrete type keeps objects from this hook valid for the casts in
			// GetInstance.
			return new CDA_ONKO_SECTION_REFERENCE_DOCS(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_REFERENCE_DOCS(this.DataName);
		}

		/// <summary>
		/// Получает экземпляр объекта CDA_ONKO_SECTION_REFERENCE_DOCS
		/// </summary>
		/// <returns></returns>
		public static CDA_ONKO_SECTION_REFERENCE_DOCS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment routes to the inherited static GetInstance, otherwise to the
			// apartment. The cast throws on any other type. isNew defaults to true.
			return apartment == null ? (CDA_ONKO_SECTION_REFERENCE_DOCS) GetInstance(CDA_ONKO_SECTION_REFERENCE_DOCS._Entity, isNew) : (CDA_ONKO_SECTION_REFERENCE_DOCS) apartment.GetInstance(CDA_ONKO_SECTION_REFERENCE_DOCS._Entity, isNew);
		}

		/// <summary>
		/// Получает экземпляр объекта CDA_ONKO_SECTION_REFERENCE_DOCS
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <returns></returns>
		public static CDA_ONKO_SECTION_REFERENCE_DOCS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Lookup by primary key with the same routing. A bool argument binds to the isNew
			// overload instead of this one.
			return apartment == null ? (CDA_ONKO_SECTION_REFERENCE_DOCS) GetInstance(CDA_ONKO_SECTION_REFERENCE_DOCS._Entity, primaryKey) : (CDA_ONKO_SECTION_REFERENCE_DOCS) apartment.GetInstance(CDA_ONKO_SECTION_REFERENCE_DOCS._Entity, primaryKey);
		}
		#endregion

		#region Дополнительные методы

		/// <summary>
		/// Возвращает группы полей, участвующие в валидации
		/// </summary>
		/// <param name="context">Контекст выполнения</param>
		/// <returns></returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Paths are added only for a ValidationContext. Any other RequiredAttributeContext
			// returns the base paths unchanged.
			var result = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				// Валидация
				result.GetCollection(sicCdaOnkoReferenceDocs).Add(AKUZ.Entities.CDA_ONKO_REFERENCE_DOC.GetRequiredAttributes("AKUZ.CDA_ONKO_REFERENCE_DOC", context));
				// The link steps are added directly, one for each of the eight links, so every
				// link appears among the required paths for validation.
				result.Add(sipCdaDocumentOnkoVmpTalon);
				result.Add(sipCdaOnkoConsultationProtocol);
				result.Add(sipCdaOnkoInpatientTreatment);
				result.Add(sipCdaOnkoNeglectedProtocol);
				result.Add(sipCdaOnkoPrescribingDrug);
				result.Add(sipCdaOnkoRouteToMedicalService);
				result.Add(sipCdaOnkoSurgicalOperationProtocol);
				result.Add(sipCdaOnkoVmpTalon);
			}

			return result;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			var result = base.InternalValidate(context);
			// Every child's errors are joined into the result. An empty list adds nothing, and an
			// item of another type makes the foreach cast throw.
			foreach (CDA_ONKO_REFERENCE_DOC subEntity in this.CdaOnkoReferenceDocs)
			{
				result.Join(subEntity.Validate(context));
			}
			// The check fails only when all eight links are null. Example: with only
			// CdaOnkoVmpTalon set it passes; with none set it adds one error, not eight.
			if (CdaDocumentOnkoVmpTalon == null &&
				CdaOnkoConsultationProtocol == null &&
				CdaOnkoInpatientTreatment == null &&
				CdaOnkoNeglectedProtocol == null &&
				CdaOnkoPrescribingDrug == null &&
				CdaOnkoRouteToMedicalService == null &&
				CdaOnkoSurgicalOperationProtocol == null &&
				CdaOnkoVmpTalon == null)
			{
				// The single error is keyed to the first link's step although any link would
				// satisfy the check. It reports that no document is linked.
				result[this, sipCdaDocumentOnkoVmpTalon] = "Отсутствует привязка к документу";
			}

			return result;
		}

		#endregion

		/// <summary>
		/// Path steps mirroring the key constants. The sip and sic steps serve as validation error
		/// keys and required paths.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaOnkoSectionReferenceDocsID = new PriteTra.Expression.StepString("CdaOnkoSectionReferenceDocsID");
		public static readonly PriteTra.Expression.StepString sipCdaDocumentOnkoVmpTalon = new PriteTra.Expression.StepString("CdaDocumentOnkoVmpTalon");
		public static readonly PriteTra.Expression.StepString sipCdaOnkoConsultationProtocol = new PriteTra.Expression.StepString("CdaOnkoConsultationProtocol");
		public static readonly PriteTra.Expression.StepString sipCdaOnkoInpatientTreatment = new PriteTra.Expression.StepString("CdaOnkoInpatientTreatment");
		public static readonly PriteTra.Expression.StepString sipCdaOnkoNeglectedProtocol = new PriteTra.Expression.StepString("CdaOnkoNeglectedProtocol");
		public static readonly PriteTra.Expression.StepString sipCdaOnkoPrescribingDrug = new PriteTra.Expression.StepString("CdaOnkoPrescribingDrug");
		public static readonly PriteTra.Expression.StepString sipCdaOnkoRouteToMedicalService = new PriteTra.Expression.StepString("CdaOnkoRouteToMedicalService");
		public static readonly PriteTra.Expression.StepString sipCdaOnkoSurgicalOperationProtocol = new PriteTra.Expression.StepString("CdaOnkoSurgicalOperationProtocol");
		public static readonly PriteTra.Expression.StepString sipCdaOnkoVmpTalon = new PriteTra.Expression.StepString("CdaOnkoVmpTalon");
		public static readonly PriteTra.Expression.StepString sicCdaOnkoReferenceDocs = new PriteTra.Expression.StepString("CdaOnkoReferenceDocs");
	} // CDA_ONKO_SECTION_REFERENCE_DOCS
} // AKUZ.Entities
