/*
 * Describes the CDA_DATA_PLANNED_TREATMENT2 entity for the PriteTra object layer, giving each
 * attribute three parallel forms: a string constant holding its name, a property that fetches the
 * entry of that name from the inherited Fields collection, and a static StepString wrapping the
 * same name. Callers get objects through the GetInstance overloads. These route the request to the
 * supplied Apartment, or to BaseObject when none is given, and always key it by _Entity. The
 * KernelGetObject overrides and the protected constructors let base code produce objects of this
 * concrete type. Every accessor finds its field only by name, so a constant, its property and its
 * StepString must be changed together.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The class declares no instance fields of its own. All attribute state lives in the inherited
	/// Fields collection, and the properties below only index into it.
	/// </summary>
	[Serializable]
	public class CDA_DATA_PLANNED_TREATMENT2 : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The prefixes tell which kind of accessor reads each name. An a name maps to a typed
		/// field object such as GuidField, a c name maps to a ChildList, and a p name maps to
		/// another entity stored in the field's Value.
		/// </summary>
		public const string aCdaDataPlannedTreatment2ID = "CdaDataPlannedTreatment2ID";
		public const string cCdaSpecialInstructions2s = "CdaSpecialInstructions2s";
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		public const string pEhrRusC42001 = "EhrRusC42001";
		public const string pEhrRusC43013 = "EhrRusC43013";
		public const string pEhrRusJd79mnas45 = "EhrRusJd79mnas45";
		public const string pEhrRusMrd365 = "EhrRusMrd365";
		public const string pEhrRusTrd365 = "EhrRusTrd365";
		public const string pCdaTreatmentPlan = "CdaTreatmentPlan";
		#endregion

		#region Object description
		/// <summary>
		/// Free description text. Only _Entity is passed to the base and to GetInstance, so
		/// changing ObjectDescription does not change which entity is built or looked up.
		/// </summary>
		public const string ObjectDescription = "CDA_DATA_PLANNED_TREATMENT2";
		/// <summary>
		/// The public constructor and both GetInstance overloads pass this key, so changing its
		/// value changes what every one of those calls asks for.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DATA_PLANNED_TREATMENT2";
		#endregion

		#region Constructors
		/// <summary>
		/// Hands _Entity to the base as the data name. The protected string overload below lets
		/// KernelGetObject pass a different DataName instead.
		/// </summary>
		public CDA_DATA_PLANNED_TREATMENT2() : base(_Entity)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT2(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Passes the description, apartment and primary key to the base unchanged. Within this
		/// class it is called only by the matching KernelGetObject override.
		/// </summary>
		protected CDA_DATA_PLANNED_TREATMENT2(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Has the standard deserialization constructor shape and forwards info and context to the
		/// base with no extra state to restore, since the class holds none.
		/// </summary>
		protected CDA_DATA_PLANNED_TREATMENT2(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Hook override that returns a new object of this concrete type from the given
		/// description, apartment and key. Objects made through this hook are therefore
		/// CDA_DATA_PLANNED_TREATMENT2 and not a bare BaseObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DATA_PLANNED_TREATMENT2(od, apartment, pkValue);
		}

		/// <summary>
		/// Copies this instance's DataName into the new object. The new object carries the same
		/// data name as this one, which can differ from _Entity if this one came through the
		/// protected string constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DATA_PLANNED_TREATMENT2(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the GuidField object itself, not its value. Callers read or change the
		/// identifier through the field's own members, so no setter is needed.
		/// </summary>
		public GuidField CdaDataPlannedTreatment2ID
		{
			get { return (GuidField)Fields[aCdaDataPlannedTreatment2ID]; }
		}

		/// <summary>
		/// Read-only. The ChildList is fetched from Fields by name on every call; its contents can
		/// change through its own members, but this property never replaces it.
		/// </summary>
		public ChildList CdaSpecialInstructions2s
		{
			get { return (ChildList)Fields[cCdaSpecialInstructions2s]; }
		}

		/// <summary>
		/// Entity references go through Fields[...].Value. The getter casts whatever is stored to
		/// the EHR entity type, so a stored object of another type throws InvalidCastException, and
		/// the setter stores the given object as the new Value. The EhrRus properties below follow
		/// the same pattern.
		/// </summary>
		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
		}

		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
		{
			get { return (EHR.Entities.EHR_RUS_C42001)Fields[pEhrRusC42001].Value; }
			set { Fields[pEhrRusC42001].Value = value; }
		}

		public EHR.Entities.EHR_RUS_C43013 EhrRusC43013
		{
			get { return (EHR.Entities.EHR_RUS_C43013)Fields[pEhrRusC43013].Value; }
			set { Fields[pEhrRusC43013].Value = value; }
		}

		public EHR.Entities.EHR_RUS_JD79MNAS45 EhrRusJd79mnas45
		{
			get { return (EHR.Entities.EHR_RUS_JD79MNAS45)Fields[pEhrRusJd79mnas45].Value; }
			set { Fields[pEhrRusJd79mnas45].Value = value; }
		}

		public EHR.Entities.EHR_RUS_MRD365 EhrRusMrd365
		{
			get { return (EHR.Entities.EHR_RUS_MRD365)Fields[pEhrRusMrd365].Value; }
			set { Fields[pEhrRusMrd365].Value = value; }
		}

		public EHR.Entities.EHR_RUS_TRD365 EhrRusTrd365
		{
			get { return (EHR.Entities.EHR_RUS_TRD365)Fields[pEhrRusTrd365].Value; }
			set { Fields[pEhrRusTrd365].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_TREATMENT_PLAN.CdaDataPlannedTreatment2s, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_TREATMENT_PLAN CdaTreatmentPlan
		{
			get { return (CDA_TREATMENT_PLAN)Fields[pCdaTreatmentPlan].Value; }
			set { Fields[pCdaTreatmentPlan].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the request goes to the static BaseObject.GetInstance; otherwise it
		/// goes to that apartment's GetInstance. Both are keyed by _Entity and the result is cast,
		/// so an object of another type throws InvalidCastException. A bare GetInstance() binds
		/// here with isNew = true, because the other overload has no default for primaryKey.
		/// </summary>
		public static CDA_DATA_PLANNED_TREATMENT2 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATA_PLANNED_TREATMENT2)BaseObject.GetInstance(_Entity, isNew) : (CDA_DATA_PLANNED_TREATMENT2)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks an object up by primary key through the same apartment-or-BaseObject route. A bool
		/// argument still binds to the isNew overload unless it is typed as object, for example
		/// GetInstance((object)true).
		/// </summary>
		public static CDA_DATA_PLANNED_TREATMENT2 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATA_PLANNED_TREATMENT2)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DATA_PLANNED_TREATMENT2)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString is built once, when the type initialises, from the name constant with
		/// the same suffix. The sia, sic and sip prefixes mirror the a, c and p constants they
		/// wrap.
		/// </summary>
		public static readonly StepString siaCdaDataPlannedTreatment2ID = new StepString(aCdaDataPlannedTreatment2ID);
		public static readonly StepString sicCdaSpecialInstructions2s = new StepString(cCdaSpecialInstructions2s);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
		public static readonly StepString sipEhrRusC43013 = new StepString(pEhrRusC43013);
		public static readonly StepString sipEhrRusJd79mnas45 = new StepString(pEhrRusJd79mnas45);
		public static readonly StepString sipEhrRusMrd365 = new StepString(pEhrRusMrd365);
		public static readonly StepString sipEhrRusTrd365 = new StepString(pEhrRusTrd365);
		public static readonly StepString sipCdaTreatmentPlan = new StepString(pCdaTreatmentPlan);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// From here each attribute keeps its constant, property and StepString side by side
		/// instead of in the regions above, with the same per-attribute pattern.
		/// </summary>
		public const string aSingleFocalDose = "SingleFocalDose";
		/// <summary>
		/// The dose is held in a StringField, as TotalFocalDose is, so any arithmetic on it needs
		/// parsing first.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField SingleFocalDose
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSingleFocalDose]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSingleFocalDose = new global::PriteTra.Expression.StepString(aSingleFocalDose);

		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public global::EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (global::EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new global::PriteTra.Expression.StepString(pEhrRusS0JLHGTLBJ);

		public const string aTotalFocalDose = "TotalFocalDose";
		public global::PriteTra.Common.Fields.StringField TotalFocalDose
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aTotalFocalDose]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTotalFocalDose = new global::PriteTra.Expression.StepString(aTotalFocalDose);
		// Bound to form controls (the control kind gives the type).
		public const string aDescriptionLocalization = "DescriptionLocalization";
		public global::PriteTra.Common.Fields.StringField DescriptionLocalization
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDescriptionLocalization]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDescriptionLocalization = new global::PriteTra.Expression.StepString(aDescriptionLocalization);

		public const string aDescriptionTreatmentMethod = "DescriptionTreatmentMethod";
		public global::PriteTra.Common.Fields.StringField DescriptionTreatmentMethod
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDescriptionTreatmentMethod]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDescriptionTreatmentMethod = new global::PriteTra.Expression.StepString(aDescriptionTreatmentMethod);

		public const string aFrequencyRadiotherapy = "FrequencyRadiotherapy";
		public global::PriteTra.Common.Fields.StringField FrequencyRadiotherapy
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFrequencyRadiotherapy]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFrequencyRadiotherapy = new global::PriteTra.Expression.StepString(aFrequencyRadiotherapy);

		/// <summary>
		/// The planned start and end of radiotherapy are separate DateTimeField entries, and
		/// nothing in this class relates the two to each other.
		/// </summary>
		public const string aPlannedEndRadiationTherapy = "PlannedEndRadiationTherapy";
		public global::PriteTra.Common.Fields.DateTimeField PlannedEndRadiationTherapy
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPlannedEndRadiationTherapy]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPlannedEndRadiationTherapy = new global::PriteTra.Expression.StepString(aPlannedEndRadiationTherapy);

		public const string aPlannedStartRadiotherapy = "PlannedStartRadiotherapy";
		public global::PriteTra.Common.Fields.DateTimeField PlannedStartRadiotherapy
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPlannedStartRadiotherapy]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPlannedStartRadiotherapy = new global::PriteTra.Expression.StepString(aPlannedStartRadiotherapy);

		public const string aPlannedStartTreatment = "PlannedStartTreatment";
		public global::PriteTra.Common.Fields.DateTimeField PlannedStartTreatment
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPlannedStartTreatment]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPlannedStartTreatment = new global::PriteTra.Expression.StepString(aPlannedStartTreatment);
		#endregion

		#region Attributes the client forms use (2)
		public const string aNumberFactions = "NumberFactions";
		/// <summary>
		/// NumberFactions is the only IntField in this class, so unlike the dose strings it carries
		/// a whole number directly.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField NumberFactions
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aNumberFactions]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNumberFactions = new global::PriteTra.Expression.StepString(aNumberFactions);
		#endregion
	}
}
