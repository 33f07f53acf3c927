/*
Код, генерированный данным шаблоном, не может быть изменен и перезаписан!
При необходимости, используйте частичные классы для того чтобы добавить 
некоторую функциональность к сущности, созданной этим шаблоном.
Для этого можно использовать методы-обработчики, накладывающиеся поверх 
методов, или события.
*/
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities {
	/// <summary>
	/// Maps one immunization record onto a typed object: string constants name its fields, and the
	/// properties read those fields through the base Fields indexer by the same names. Reference
	/// properties cast the field's Value to the linked entity type, while the child-list property
	/// casts the field itself. StepString statics wrap the same names into path steps used by the
	/// required-attribute and validation overrides. Objects come from the GetInstance overloads,
	/// which use a given Apartment or fall back to the base lookup, and the framework rebuilds them
	/// through the KernelGetObject overrides. Initialize sets the service count to zero after the
	/// base setup, and validation reaches into the child list only when it has entries.
	/// </summary>
	[Serializable]
	public class CDA_IMM_MEDMANIPULATION : AKUZDataObject {
		#region Поля
		/// <summary>
		/// The a-prefixed values are the keys the attribute getters pass to Fields, and the
		/// matching sia path steps are built from the same constants, so a getter and its path
		/// always name the same field.
		/// </summary>
		public const string aCdaImmMedmanipulationID = "CdaImmMedmanipulationID";
		public const string aComment = "Comment";
		public const string aVaccinationDate = "VaccinationDate";
		public const string aDose = "Dose";
		public const string aDrugSeriaNumber = "DrugSeriaNumber";
		public const string aMedServicesCount = "MedServicesCount";

		/// <summary>
		/// The p-prefixed values name reference fields; their properties get and set the field's
		/// Value rather than returning the field object.
		/// </summary>
		public const string pCdaSectionImmMedmanipulation = "CdaSectionImmMedmanipulation";
		public const string pEhrRusUijcgbk4md = "EhrRusUijcgbk4md";
		public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string pEhrRusEjqdjjqaqj = "EhrRusEjqdjjqaqj";
		public const string pEhrRusHernvl27b8 = "EhrRusHernvl27b8";
		public const string pEhrRus3nf34s40ji = "EhrRus3nf34s40ji";

		/// <summary>
		/// The c-prefixed value names a child-list field whose field object is itself the ChildList
		/// returned by the property.
		/// </summary>
		public const string cNondrugMedmanipulationMedservices = "NondrugMedmanipulationMedservices";
		#endregion

		/// <summary>
		/// _Entity is the entity name handed to the public constructor and to every GetInstance
		/// lookup in this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_IMM_MEDMANIPULATION";
		public CDA_IMM_MEDMANIPULATION() : base(_Entity) {}
		/// <summary>
		/// Keeps a caller-given data name; KernelGetObject() uses it to pass on the DataName of the
		/// current object.
		/// </summary>
		protected CDA_IMM_MEDMANIPULATION(string DataName) : base(DataName) {}
		/// <summary>
		/// Constructor for an object bound to a description, an apartment and a primary key value,
		/// reached through the KernelGetObject override below.
		/// </summary>
		protected CDA_IMM_MEDMANIPULATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Deserialization constructor that pairs with the [Serializable] attribute and hands the
		/// stored data to the base class.
		/// </summary>
		protected CDA_IMM_MEDMANIPULATION(SerializationInfo info, StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Returns a new object of this exact type for the given description, apartment and key, so
		/// objects built through this hook can be cast back to CDA_IMM_MEDMANIPULATION.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) {
			return new CDA_IMM_MEDMANIPULATION(od, apartment, pkValue);
		}
		/// <summary>
		/// Builds a new object of this type with the same DataName as the current one, not the
		/// default _Entity name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			return new CDA_IMM_MEDMANIPULATION(DataName);
		}

		#region Свойства
		/// <summary>Идентификатор иммунизации Идентификатор иммунизации</summary>
		public PriteTra.Common.Fields.GuidField CdaImmMedmanipulationID { get  { return (PriteTra.Common.Fields.GuidField)Fields[aCdaImmMedmanipulationID]; } }
		/// <summary>Комментарий Комментарий к проведенной вакцинации</summary>
		public PriteTra.Common.Fields.StringField Comment { get  { return (PriteTra.Common.Fields.StringField)Fields[aComment]; } }
		/// <summary>Дата вакцинации Дата вакцинации</summary>
		public PriteTra.Common.Fields.DateTimeField VaccinationDate { get  { return (PriteTra.Common.Fields.DateTimeField)Fields[aVaccinationDate]; } }
		/// <summary>Доза Доза вакцинного препарата</summary>
		public PriteTra.Common.Fields.StringField Dose { get  { return (PriteTra.Common.Fields.StringField)Fields[aDose]; } }
		/// <summary>Номер серии препарата Номер серии препарата</summary>
		public PriteTra.Common.Fields.StringField DrugSeriaNumber { get  { return (PriteTra.Common.Fields.StringField)Fields[aDrugSeriaNumber]; } }
		/// <summary>Количество медицинских услуг Количество медицинских услуг</summary>
		public PriteTra.Common.Fields.IntField MedServicesCount { get  { return (PriteTra.Common.Fields.IntField)Fields[aMedServicesCount]; } }
		/// <summary>Медико-функциональная запись раздела лечения. </summary>
		public CDA_SECTION_IMM_MEDMANIPULATION CdaSectionImmMedmanipulation { 
			// A null Value casts to null, so a missing link reads as null; a Value of another type
			// throws InvalidCastException here.
			get  { return (CDA_SECTION_IMM_MEDMANIPULATION)(Fields[pCdaSectionImmMedmanipulation].Value); } 
			set { Fields[pCdaSectionImmMedmanipulation].Value = value;}
		}
		/// <summary>Актуальный статус иммунизации</summary>
		public EHR.Entities.EHR_RUS_UIJCGBK4MD EhrRusUijcgbk4md { 
			get  { return (EHR.Entities.EHR_RUS_UIJCGBK4MD)(Fields[pEhrRusUijcgbk4md].Value); } 
			set { Fields[pEhrRusUijcgbk4md].Value = value;}
		}
		/// <summary>Информация о том, в какой группе должностных обязанностей работает врач, составивший запись о вакцинации.</summary>
		public EHR.Entities.EHR_RUS_D4U765T5TH EhrRusD4U765T5TH { 
			get  { return (EHR.Entities.EHR_RUS_D4U765T5TH)(Fields[pEhrRusD4U765T5TH].Value); } 
			set { Fields[pEhrRusD4U765T5TH].Value = value;}
		}
		/// <summary>Информация о подразделении. Отсутствие этой записи свидетельствует об отсутствии в структуре учреждения сведений о подразделении.</summary>
		public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1 { 
			get  { return (EHR.Entities.EHR_RUS_DGU0H3GBK1)(Fields[pEhrRusDgu0h3gbk1].Value); } 
			set { Fields[pEhrRusDgu0h3gbk1].Value = value;}
		}
		/// <summary>Информация о структурном подразделении, в котором была проведена вакцинация.</summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ { 
			get  { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)(Fields[pEhrRusS0JLHGTLBJ].Value); } 
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value;}
		}
		/// <summary>Информация о медицинском работнике, проводившем вакцинацию. Об ответственном также можно сделать записи в Разделе «Медицинский персонал».</summary>
		public EHR.Entities.EHR_RUS_EJQDJJQAQJ EhrRusEjqdjjqaqj { 
			get  { return (EHR.Entities.EHR_RUS_EJQDJJQAQJ)(Fields[pEhrRusEjqdjjqaqj].Value); } 
			set { Fields[pEhrRusEjqdjjqaqj].Value = value;}
		}
		/// <summary>Статус учетной записи</summary>
		public EHR.Entities.EHR_RUS_HERNVL27B8 EhrRusHernvl27b8 { 
			get  { return (EHR.Entities.EHR_RUS_HERNVL27B8)(Fields[pEhrRusHernvl27b8].Value); } 
			set { Fields[pEhrRusHernvl27b8].Value = value;}
		}
		/// <summary>Информация о том, что запись порождена определенным действием в определенном медицинском учреждении</summary>
		public EHR.Entities.EHR_RUS_3NF34S40JI EhrRus3nf34s40ji { 
			get  { return (EHR.Entities.EHR_RUS_3NF34S40JI)(Fields[pEhrRus3nf34s40ji].Value); } 
			set { Fields[pEhrRus3nf34s40ji].Value = value;}
		}
		/// <summary>Общая информация немедикаментозной манипуляции Общая информация немедикаментозной манипуляции</summary>
		public PriteTra.Common.Collections.ChildList NondrugMedmanipulationMedservices { get { return (PriteTra.Common.Collections.ChildList)Fields[cNondrugMedmanipulationMedservices]; } }
		#endregion
		public const string ObjectDescription = "Описание иммунизации";

		/// <summary>
		/// With no apartment the static base lookup GetInstance(_Entity, isNew) is used, otherwise
		/// the apartment's own GetInstance; isNew defaults to true. If the lookup returns an object
		/// of another type, the cast throws InvalidCastException.
		/// </summary>
		public static CDA_IMM_MEDMANIPULATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			return apartment == null ? (CDA_IMM_MEDMANIPULATION)GetInstance(_Entity, isNew) : (CDA_IMM_MEDMANIPULATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as the overload above but by key. Because the key is typed Object, a call
		/// such as GetInstance(true) binds to the bool overload rather than to this one.
		/// </summary>
		public static CDA_IMM_MEDMANIPULATION GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null) {
			return apartment == null ? (CDA_IMM_MEDMANIPULATION)GetInstance(_Entity, primaryKey) : (CDA_IMM_MEDMANIPULATION)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// The base setup runs first, and only then is MedServicesCount set to 0, so a freshly
		/// initialized record reports zero services.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			MedServicesCount.Value = 0;
		}

		#region Атрибуты
		/// <summary>
		/// Attribute path steps, one per a-prefixed constant, usable as keys in required-attribute
		/// lists and in validation errors.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaImmMedmanipulationID = new PriteTra.Expression.StepString(aCdaImmMedmanipulationID);
		public static readonly PriteTra.Expression.StepString siaComment = new PriteTra.Expression.StepString(aComment);
		public static readonly PriteTra.Expression.StepString siaVaccinationDate = new PriteTra.Expression.StepString(aVaccinationDate);
		public static readonly PriteTra.Expression.StepString siaDose = new PriteTra.Expression.StepString(aDose);
		public static readonly PriteTra.Expression.StepString siaDrugSeriaNumber = new PriteTra.Expression.StepString(aDrugSeriaNumber);
		public static readonly PriteTra.Expression.StepString siaMedServicesCount = new PriteTra.Expression.StepString(aMedServicesCount);
		#endregion
		#region Указатели
		/// <summary>
		/// Path steps for the reference fields, built from the p-prefixed constants.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaSectionImmMedmanipulation = new PriteTra.Expression.StepString(pCdaSectionImmMedmanipulation);
		public static readonly PriteTra.Expression.StepString sipEhrRusUijcgbk4md = new PriteTra.Expression.StepString(pEhrRusUijcgbk4md);
		public static readonly PriteTra.Expression.StepString sipEhrRusD4U765T5TH = new PriteTra.Expression.StepString(pEhrRusD4U765T5TH);
		public static readonly PriteTra.Expression.StepString sipEhrRusDgu0h3gbk1 = new PriteTra.Expression.StepString(pEhrRusDgu0h3gbk1);
		public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString(pEhrRusS0JLHGTLBJ);
		public static readonly PriteTra.Expression.StepString sipEhrRusEjqdjjqaqj = new PriteTra.Expression.StepString(pEhrRusEjqdjjqaqj);
		public static readonly PriteTra.Expression.StepString sipEhrRusHernvl27b8 = new PriteTra.Expression.StepString(pEhrRusHernvl27b8);
		public static readonly PriteTra.Expression.StepString sipEhrRus3nf34s40ji = new PriteTra.Expression.StepString(pEhrRus3nf34s40ji);
		#endregion
		#region Списки
		/// <summary>
		/// Path step for the child list; both overrides below use it as the key of the nested
		/// collection.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicNondrugMedmanipulationMedservices = new PriteTra.Expression.StepString(cNondrugMedmanipulationMedservices);
		#endregion
		#region Проверка
		/// <summary>
		/// Starts from the base list and, only when the context is a ValidationContext, nests the
		/// required attributes of the "AKUZ.NONDRUG_MEDMANIPULATION_MEDSERVICE" entity under the
		/// child-list step. Any other RequiredAttributeContext gets the base list unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext) {
				requiredAttributes.GetCollection(sicNondrugMedmanipulationMedservices).Add(GetRequiredAttributes("AKUZ.NONDRUG_MEDMANIPULATION_MEDSERVICE", context));
			}

			return requiredAttributes;
		}
		/// <summary>
		/// Collects the base errors first, then adds errors from the child list only when it holds
		/// at least one entry. Example: a record with zero services returns just the base errors,
		/// with no child validation run.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			if (NondrugMedmanipulationMedservices.Count > 0) {
				Validate(context, sicNondrugMedmanipulationMedservices, errors);
			}

			return errors;
		}
		#endregion
	}
}
