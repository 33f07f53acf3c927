/*
 * Defines the lab research result entity, the outer level of the research → group → indicator
 * chain in this model. It holds a conclusion text and date, references its section and a POST as
 * the conclusion's author, and owns a child list of indicator groups. Values sit in the inherited
 * Fields collection under the string keys below. GetInstance goes through BaseObject or an
 * Apartment, and the KernelGetObject overrides return this subclass. For a validation context, it
 * adds the group entity's required attributes and validates the group list when that list is
 * non-empty.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;

/// <summary>
/// Результат лабораторного исследования в эпикризе стационара
/// </summary>
	[Serializable]
	public class CDA_HOSP_EPICRIS_LAB_RESEARCH : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Attribute keys; their properties return the typed field objects, not the values.
		/// </summary>
		public const string aCdaHospEpicrisLabResearchID = "CdaHospEpicrisLabResearchID";
		public const string aConclusion = "Conclusion";
		public const string aConclusionDate = "ConclusionDate";
		/// <summary>
		/// Reference keys for the section this result belongs to and the POST recorded as the
		/// conclusion's author.
		/// </summary>
		public const string pCdaSectionProcHospEpicris = "CdaSectionProcHospEpicris";
		public const string pConclusionAuthor = "ConclusionAuthor";
		/// <summary>
		/// Key of the group child list. Each group refers back through its
		/// CdaHospEpicrisLabResearch property.
		/// </summary>
		public const string cCdaHospEpicrisLabResIndGroups = "CdaHospEpicrisLabResIndGroups";
		public const string ObjectDescription = "Результат лабораторного исследования в эпикризе стационара";
		/// <summary>
		/// The public constructor passes this name to the base, and both GetInstance overloads use
		/// it.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_HOSP_EPICRIS_LAB_RESEARCH";
		#endregion
		#region Constructors
		public CDA_HOSP_EPICRIS_LAB_RESEARCH() : base(_Entity)
		{
		}

		protected CDA_HOSP_EPICRIS_LAB_RESEARCH(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// KernelGetObject(od, apartment, pkValue) builds instances through this constructor.
		/// </summary>
		protected CDA_HOSP_EPICRIS_LAB_RESEARCH(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_HOSP_EPICRIS_LAB_RESEARCH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		: base (info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_HOSP_EPICRIS_LAB_RESEARCH(od, apartment, pkValue);
		}

		/// <summary>
		/// Only DataName is handed to the new object.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_HOSP_EPICRIS_LAB_RESEARCH(DataName);
		}

		#endregion
		#region Public properties
		/// <summary>Идентификатор</summary>
		public GuidField CdaHospEpicrisLabResearchID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaHospEpicrisLabResearchID];}
		}
		/// <summary>Комментарий</summary>
		public StringField Conclusion
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aConclusion];}
		}
		/// <summary>Дата и время комментария (YYYY[MM[DD[HH[MM[SS]]]]])</summary>
		public DateTimeField ConclusionDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aConclusionDate];}
		}
		/// <summary>Секция</summary>
		public CDA_SECTION_PROC_HOSP_EPICRIS CdaSectionProcHospEpicris
		{
			// The getter casts Value, so a stored object of another type throws
			// InvalidCastException.
			get { return (CDA_SECTION_PROC_HOSP_EPICRIS)Fields[pCdaSectionProcHospEpicris].Value; }
			set { Fields[pCdaSectionProcHospEpicris].Value = value; }
		}
		/// <summary>Должность лица, подготовившего заключение</summary>
		public POST ConclusionAuthor
		{
			// The author is a POST reference; the setter stores the object as given.
			get { return (POST)Fields[pConclusionAuthor].Value; }
			set { Fields[pConclusionAuthor].Value = value; }
		}

		/// <summary>Группа лабораторных показателей</summary>
		public ChildList CdaHospEpicrisLabResIndGroups
		{
			get { return (ChildList)Fields[cCdaHospEpicrisLabResIndGroups]; }
		}
		#endregion
		#region Public methods
		/// <summary>
		/// A bool argument binds here rather than to the object-key overload. With no apartment,
		/// the static BaseObject.GetInstance is used.
		/// </summary>
		public static CDA_HOSP_EPICRIS_LAB_RESEARCH GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return ((CDA_HOSP_EPICRIS_LAB_RESEARCH)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));
			else
				return ((CDA_HOSP_EPICRIS_LAB_RESEARCH)apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Fetches by key through either the static path or the given apartment, and casts the
		/// result to this class.
		/// </summary>
		public static CDA_HOSP_EPICRIS_LAB_RESEARCH GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return ((CDA_HOSP_EPICRIS_LAB_RESEARCH)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));
			else
				return ((CDA_HOSP_EPICRIS_LAB_RESEARCH)apartment.GetInstance(_Entity, primaryKey));
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection retValue = base.GetRequiredAttributes(context);
			// Only validation contexts pull in the group entity's required attributes, under the
			// sicCdaHospEpicrisLabResIndGroups step.
			if (context is PriteTra.ValidationContext)
			{
				// This literal equals CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP._Entity.
				retValue.GetCollection(sicCdaHospEpicrisLabResIndGroups).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP", context));
			}
			return retValue;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection retValue = base.InternalValidate(context);
			// An empty group list is skipped, so a result with no groups reports only the base
			// errors.
			if (this.CdaHospEpicrisLabResIndGroups.Count > 0)
			{
				Validate(context, sicCdaHospEpicrisLabResIndGroups, retValue);
			}
			return retValue;
		}
		#endregion
		#region Step
		/// <summary>Идентификатор</summary>
		public static readonly PriteTra.Expression.StepString
			siaCdaHospEpicrisLabResearchID = new PriteTra.Expression.StepString("CdaHospEpicrisLabResearchID");
		/// <summary>Комментарий</summary>
		public static readonly PriteTra.Expression.StepString
			siaConclusion = new PriteTra.Expression.StepString("Conclusion");
		/// <summary>Дата и время комментария (YYYY[MM[DD[HH[MM[SS]]]]])</summary>
		public static readonly PriteTra.Expression.StepString
			siaConclusionDate = new PriteTra.Expression.StepString("ConclusionDate");
		/// <summary>Секция</summary>
		public static readonly PriteTra.Expression.StepString
			sipCdaSectionProcHospEpicris = new PriteTra.Expression.StepString("CdaSectionProcHospEpicris");
		/// <summary>Должность лица, подготовившего заключение</summary>
		public static readonly PriteTra.Expression.StepString
			sipConclusionAuthor = new PriteTra.Expression.StepString("ConclusionAuthor");
		/// <summary>Группа лабораторных показателей</summary>
		public static readonly PriteTra.Expression.StepString
			sicCdaHospEpicrisLabResIndGroups = new PriteTra.Expression.StepString("CdaHospEpicrisLabResIndGroups");
		#endregion
	}
}
