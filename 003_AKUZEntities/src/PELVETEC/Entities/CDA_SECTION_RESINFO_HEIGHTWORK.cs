/*
 * Models an examination-results section that links to a CDA_DOCUMENT_HEIGHTWORKCONCLUSION and owns
 * a ChildList of result entries. Validation works in two parts. GetRequiredAttributes nests the
 * entry type's required paths under the collection path. InternalValidate rejects an empty list,
 * or else validates the entries through that same path. Fields are reached through typed accessors
 * over the inherited Fields collection, while GetInstance and the KernelGetObject overrides handle
 * creation and lookup.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;//BaseObject
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
	/// <summary>
	/// Examination results section of a work-at-height conclusion. It owns a list of
	/// PELVETEC.CDA_RESINFO_HEIGHTWORK entries and links to its parent document.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_RESINFO_HEIGHTWORK : AKUZDataObject {

		#region Внутренние константы

		public const string aCdaSectionResinfoHeightworkID = "CdaSectionResinfoHeightworkID";
		public const string pCdaDocumentHeightworkconclusion = "CdaDocumentHeightworkconclusion";
		public const string cCdaResinfoHeightworks = "CdaResinfoHeightworks";

		#endregion Внутренние константы

		/// <summary>
		/// Имя объекта - "Результаты обследования"
		/// </summary>
		public const string ObjectDescription = "Результаты обследования";

		/// <summary>
		/// Идентификатор объекта - "AKUZ.CDA_SECTION_RESINFO_HEIGHTWORK"
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_HEIGHTWORK";

		#region Конструкторы

		public CDA_SECTION_RESINFO_HEIGHTWORK() : base(_Entity) { }

		protected CDA_SECTION_RESINFO_HEIGHTWORK(string DataName) : base(DataName) { }

		protected CDA_SECTION_RESINFO_HEIGHTWORK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_SECTION_RESINFO_HEIGHTWORK(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion Конструкторы

		#region Перегружаемые методы

		// создает пустую реализацию объекта. Должен быть перегружен в классах-наследниках
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_SECTION_RESINFO_HEIGHTWORK(od, apartment, pkValue);
		}

		// создает пустую реализацию объекта. Должен быть перегружен в классах-наследниках
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_RESINFO_HEIGHTWORK(DataName);
		}

		#endregion Перегружаемые методы

		#region Открытые поля и свойства

		#region primitive properties

		/// <summary>
		/// The identifier is exposed as the GuidField itself; callers read its content through the
		/// field.
		/// </summary>
		public GuidField CdaSectionResinfoHeightworkID {
			get { return (GuidField)Fields[aCdaSectionResinfoHeightworkID]; }
		}

		#endregion primitive properties

		#region navigation properties

		/// <summary>
		/// The getter casts the stored value, so an empty link reads as null.
		/// </summary>
		public CDA_DOCUMENT_HEIGHTWORKCONCLUSION CdaDocumentHeightworkconclusion {
			get { return (CDA_DOCUMENT_HEIGHTWORKCONCLUSION)Fields[pCdaDocumentHeightworkconclusion].Value; }
			set { Fields[pCdaDocumentHeightworkconclusion].Value = value; }
		}

		/// <summary>
		/// The collection is exposed as the field itself and has no setter. Entries are added or
		/// removed through the ChildList, and its Count drives the check in InternalValidate.
		/// </summary>
		public ChildList CdaResinfoHeightworks {
			get { return (ChildList)Fields[cCdaResinfoHeightworks]; }
		}

		#endregion navigation properties

		#endregion Открытые поля и свойства

		#region Открытые статические методы

		/// <summary>
		/// A null apartment uses the inherited static factory for _Entity; otherwise the apartment
		/// handles the request. A bool argument, or no argument, binds here.
		/// </summary>
		public static CDA_SECTION_RESINFO_HEIGHTWORK GetInstance(bool isNew = true, Apartment apartment = null) {
			return apartment == null ?
				(CDA_SECTION_RESINFO_HEIGHTWORK)GetInstance(_Entity, isNew) :
				(CDA_SECTION_RESINFO_HEIGHTWORK)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_RESINFO_HEIGHTWORK GetInstance(object primaryKey, Apartment apartment = null) {
			return apartment == null ?
				(CDA_SECTION_RESINFO_HEIGHTWORK)GetInstance(_Entity, primaryKey) :
				(CDA_SECTION_RESINFO_HEIGHTWORK)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Открытые статические методы

		/// <summary>
		/// For validation, the required paths of PELVETEC.CDA_RESINFO_HEIGHTWORK are nested under
		/// the collection path, so they apply to every entry in the list. Other contexts get only
		/// the base set.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				// The entry type's required paths are fetched by entity name through the static
				// BaseObject lookup, using the same context object that was passed in.
				result.GetCollection(sicCdaResinfoHeightworks).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_RESINFO_HEIGHTWORK", context));
			}
			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection result = base.InternalValidate(context);
			// With no entries, the collection path gets the required-field error and Validate is
			// skipped, so an empty list yields exactly this one error from the section.
			if (CdaResinfoHeightworks.Count == 0) {
				result[this, sicCdaResinfoHeightworks] = "Обязательное поле";
			} else {
				// Only runs when at least one entry exists. It passes the collection path together
				// with the result being built.
				Validate(context, sicCdaResinfoHeightworks, result);
			}
			return result;
		}

		/// <summary>
		/// Path steps wrapping the keys above. The collection step is also the key used for the
		/// empty-list error and the nested required paths.
		/// </summary>
		public static readonly StepString siaCdaSectionResinfoHeightworkID = new StepString(aCdaSectionResinfoHeightworkID);
		public static readonly StepString sipCdaDocumentHeightworkconclusion = new StepString(pCdaDocumentHeightworkconclusion);
		public static readonly StepString sicCdaResinfoHeightworks = new StepString(cCdaResinfoHeightworks);
	}
}
