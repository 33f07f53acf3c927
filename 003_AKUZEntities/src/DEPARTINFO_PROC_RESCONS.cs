/*
 * Defines the consultation entity stored under the name AKUZ.DEPARTINFO_PROC_RESCONS. Every
 * property is a typed view over the inherited Fields collection, looked up by the attribute-name
 * constants, while the StepString copies of those names serve as paths for queries,
 * required-attribute lists and validation errors. Instances come from the static GetInstance
 * overloads, which use a given Apartment or fall back to BaseObject, and the framework builds
 * further instances through the KernelGetObject overrides. Initialize fills the EhrRusRl682
 * reference from a query, and validation requires at least one entry in the
 * DepartinfoProcResconsDgns child list.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// Консультация врача
	/// </summary>
	[Serializable]
	public class DEPARTINFO_PROC_RESCONS : AKUZDataObject
	{
        #region Поля
		/// <summary>
		/// Path objects for the constants below, built once per type; the sia, sip and sic prefixes
		/// follow the a, p and c constants for plain attributes, single references and child lists.
		/// They can use constants declared further down because constants are compile-time values,
		/// so the order of these initializers does not matter.
		/// </summary>
		public static readonly StepString siaDepartinfoProcResconsID = new StepString(aDepartinfoProcResconsID);
		public static readonly StepString siaConsultationDate = new StepString(aConsultationDate);
		public static readonly StepString siaConsDocumentLinkId = new StepString(aConsDocumentLinkId);
		public static readonly StepString siaConsDocumentLinkExtension = new StepString(aConsDocumentLinkExtension);
		public static readonly StepString siaConsultationProtocol = new StepString(aConsultationProtocol);
		public static readonly StepString siaConclusion = new StepString(aConclusion);
		public static readonly StepString siaMedServicesCount = new StepString(aMedServicesCount);
		public static readonly StepString siaRecomendations = new StepString(aRecomendations);
		public static readonly StepString sipCdaDepartinfoProcRescons = new StepString(pCdaDepartinfoProcRescons);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipEhrRusRl682 = new StepString(pEhrRusRl682);
		public static readonly StepString sicDepartinfoProcResconsDgns = new StepString(cDepartinfoProcResconsDgns);
		public static readonly StepString sicProcSectionsMedservices = new StepString(cProcSectionsMedservices);
		/// <summary>
		/// These strings are the keys for Fields lookups, so each must match the attribute name in
		/// the entity description.
		/// </summary>
		public const string aDepartinfoProcResconsID = "DepartinfoProcResconsID";
		public const string aConsultationDate = "ConsultationDate";
		public const string aConsDocumentLinkId = "ConsDocumentLinkId";
		public const string aConsDocumentLinkExtension = "ConsDocumentLinkExtension";
		public const string aConsultationProtocol = "ConsultationProtocol";
		public const string aConclusion = "Conclusion";
		public const string aMedServicesCount = "MedServicesCount";
		public const string aRecomendations = "Recomendations";
		public const string pCdaDepartinfoProcRescons = "CdaDepartinfoProcRescons";
		public const string pPost = "Post";
		public const string pEhrRusRl682 = "EhrRusRl682";
		public const string cDepartinfoProcResconsDgns = "DepartinfoProcResconsDgns";
		public const string cProcSectionsMedservices = "ProcSectionsMedservices";
		public const string ObjectDescription = "Консультация врача";
		/// <summary>
		/// _Entity goes to the public constructor and to both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.DEPARTINFO_PROC_RESCONS";
        #endregion

        #region Инициализация
		public DEPARTINFO_PROC_RESCONS() : base(_Entity) { }

		/// <summary>
		/// KernelGetObject() uses this so a new instance keeps the current object's DataName
		/// instead of reverting to _Entity.
		/// </summary>
		protected DEPARTINFO_PROC_RESCONS(String DataName) : base(DataName) { }

		protected DEPARTINFO_PROC_RESCONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected DEPARTINFO_PROC_RESCONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The framework calls this to build an instance bound to a description, an apartment and a
		/// primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEPARTINFO_PROC_RESCONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DEPARTINFO_PROC_RESCONS(DataName);
		}
        #endregion

        #region Свойства
		public GuidField DepartinfoProcResconsID
		{
			get { return (GuidField)Fields[aDepartinfoProcResconsID]; }
		}
		public DateTimeField ConsultationDate
		{
			get { return (DateTimeField)Fields[aConsultationDate]; }
		}
		public StringField ConsDocumentLinkId
		{
			get { return (StringField)Fields[aConsDocumentLinkId]; }
		}
		public StringField ConsDocumentLinkExtension
		{
			get { return (StringField)Fields[aConsDocumentLinkExtension]; }
		}
		public StringField ConsultationProtocol
		{
			get { return (StringField)Fields[aConsultationProtocol]; }
		}
		public StringField Conclusion
		{
			get { return (StringField)Fields[aConclusion]; }
		}
		public IntField MedServicesCount
		{
			get { return (IntField)Fields[aMedServicesCount]; }
		}
		public StringField Recomendations
		{
			get { return (StringField)Fields[aRecomendations]; }
		}
		/// <summary>
		/// Reference properties keep the related object in the field's Value; the getter casts it,
		/// so an unset reference reads as null and a value of another type throws
		/// InvalidCastException.
		/// </summary>
		public CDA_DEPARTINFO_PROC_RESCONS CdaDepartinfoProcRescons
		{
			get { return (CDA_DEPARTINFO_PROC_RESCONS)Fields[pCdaDepartinfoProcRescons].Value; }
			set { Fields[pCdaDepartinfoProcRescons].Value = value; }
		}
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		public EHR_RUS_RL682 EhrRusRl682
		{
			get { return (EHR_RUS_RL682)Fields[pEhrRusRl682].Value; }
			set { Fields[pEhrRusRl682].Value = value; }
		}
		/// <summary>
		/// The child list is returned as the field object itself, so changes made through it act on
		/// this object's collection.
		/// </summary>
		public ChildList DepartinfoProcResconsDgns
		{
			get { return (ChildList)Fields[cDepartinfoProcResconsDgns]; }
		}
		public ChildList ProcSectionsMedservices
		{
			get { return (ChildList)Fields[cProcSectionsMedservices]; }
		}
        #endregion

        #region Получение экземпляра
		/// <summary>
		/// With no apartment the request goes to BaseObject's static GetInstance, otherwise to that
		/// apartment; isNew is passed through unchanged and the result is cast to this type.
		/// </summary>
		public static DEPARTINFO_PROC_RESCONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_PROC_RESCONS)BaseObject.GetInstance(_Entity, isNew);
			return (DEPARTINFO_PROC_RESCONS)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Same routing, but by primary key; the cast throws InvalidCastException if the call
		/// returns an object of another type.
		/// </summary>
		public static DEPARTINFO_PROC_RESCONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_PROC_RESCONS)BaseObject.GetInstance(_Entity, primaryKey);
			return (DEPARTINFO_PROC_RESCONS)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion

        #region Инициализация связанных полей
		protected override void Initialize()
		{
		
			// The base runs before the lookup, so a match found below overwrites any EhrRusRl682
			// value the base left.
			base.Initialize();
			// Every Initialize call runs this query for at most one EHR.EHR_RUS_RL682 row whose
			// CodeEHR equals AUTHOR; if several rows match, only the first returned is used, and
			// with none Count is 0 and the reference keeps its prior value.
			Query query_EhrRusRl682= new Query("EHR.EHR_RUS_RL682");
            query_EhrRusRl682.Condition = new Criterion(EHR_RUS_RL682.siaCodeEHR, new ConstOperand("AUTHOR"));
			query_EhrRusRl682.Top = 1;
			QueryResult qr_EhrRusRl682 = query_EhrRusRl682.Run();
			if (qr_EhrRusRl682.Count > 0)
			{
			// The as-cast gives null when the row is not an EHR_RUS_RL682, and then the reference
			// is left as it was.
			EHR_RUS_RL682 data_EhrRusRl682 = qr_EhrRusRl682[0] as EHR_RUS_RL682;
			if (data_EhrRusRl682 !=null)
			{
				EhrRusRl682 = data_EhrRusRl682;
			}
			}
		}
        #endregion

        #region Валидация
		/// <summary>
		/// Nests the diagnosis entity's required attributes under the DepartinfoProcResconsDgns
		/// path, but only for a ValidationContext; any other context gets the base paths unchanged.
		/// The literal must match DEPARTINFO_PROC_RESCONS_DGN._Entity.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);

			var validationContext = context as ValidationContext;
			if (validationContext != null)
			{
				paths.GetCollection(sicDepartinfoProcResconsDgns).Add(GetRequiredAttributes("AKUZ.DEPARTINFO_PROC_RESCONS_DGN", context));
			}
			return paths;
		}
		/// <summary>
		///  === Поле: DepartinfoProcResconsID ===
		///  === Поле: ConsultationDate ===
		///  === Поле: ConsDocumentLinkId ===
		///  === Поле: ConsDocumentLinkExtension ===
		///  === Поле: ConsultationProtocol ===
		///  === Поле: Conclusion ===
		///  === Поле: MedServicesCount ===
		///  === Поле: Recomendations ===
		///  === Поле: CdaDepartinfoProcRescons === SmartProperty
		///  === Поле: Post === SmartProperty
		///  === Поле: EhrRusRl682 === SmartProperty
		///  === Поле: DepartinfoProcResconsDgns === NMChild
		///  === Поле: ProcSectionsMedservices === NMChild
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first. An empty diagnosis list then adds one error keyed by this
			// object and the list path, and a non-empty list goes to the inherited Validate, which
			// writes into the same collection. With zero diagnoses, the message says the Диагнозы
			// section is required and no child validation runs. ProcSectionsMedservices is not
			// checked here.
			ValidateErrorsCollection ves = base.InternalValidate(context);
			if(DepartinfoProcResconsDgns.Count == 0)
			    ves[this, sicDepartinfoProcResconsDgns] = "Cекция \"Диагнозы\" обязательна к заполнению";
			else
				Validate(context, sicDepartinfoProcResconsDgns, ves);
				
			return ves;
		}
        #endregion
	}
}
