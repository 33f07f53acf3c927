/*
 * Maps the entity "AKUZ.ONK_TREATMENT_CASE" onto the AKUZDataObject field store. Every attribute,
 * reference, child list and choice lives in Fields under a name constant, and each property only
 * casts what it finds there. Plain attributes return the field object, so callers test IsNull and
 * read Value themselves; references return the linked object and write through a setter. Callers
 * get objects through GetInstance, and the KernelGetObject overrides make new objects of this
 * type. The StepString statics turn the same names into query path steps, and the Dictionaries
 * code uses MKB and MedicalEpisode to build its dictionary conditions.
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
	[Serializable]
	public partial class ONK_TREATMENT_CASE : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The prefix of a name gives the kind of field: a is an attribute, p a reference, c a
		/// child list and ch a choice.
		/// </summary>
		public const string aOnkTreatmentCaseID = "OnkTreatmentCaseID";
		public const string pN002OnkStad = "N002OnkStad";
		public const string pN003OnkT = "N003OnkT";
		public const string pN004OnkN = "N004OnkN";
		public const string pN005OnkM = "N005OnkM";
		public const string cBDiags = "BDiags";
		public const string cBProts = "BProts";
		public const string cOnkoServices = "OnkoServices";
		public const string chONK_GROUP = "ONK_GROUP";
		public const string pDiagnosticsResults = "DiagnosticsResults";
		public const string pMedicalEpisode = "MedicalEpisode";
		public const string pN000Ds1T = "N000Ds1T";
		public const string pOutcomeOfInspection = "OutcomeOfInspection";
		public const string aWeight = "Weight";
		public const string aHeight = "Height";
		public const string aBSA = "BSA";
		public const string aK_FR = "K_FR";
		public const string aSOD = "SOD";
		public const string aMTSTZ = "MTSTZ";
		/// <summary>
		/// The diagnosis code. DiagnosisOfDictionary falls back from it to the part before the
		/// first dot, so "C50.1" tries rows for C50.1, then C50, then rows bound to none.
		/// </summary>
		public const string aMKB = "MKB";
		public const string pN018OnkReas = "N018OnkReas";
		#endregion

		#region Object description
		public const string ObjectDescription = "Значение поля \"OnkTreatmentCase\"";
		public const string _Entity = "AKUZ.ONK_TREATMENT_CASE";
		#endregion

		#region Constructors
		public ONK_TREATMENT_CASE() : base(_Entity)
		{
		}

		protected ONK_TREATMENT_CASE(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// These protected constructors serve the KernelGetObject overrides, which pass on either a
		/// description, apartment and key or a data name.
		/// </summary>
		protected ONK_TREATMENT_CASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The deserialization constructor for this [Serializable] type; it hands the stored state
		/// to the base.
		/// </summary>
		protected ONK_TREATMENT_CASE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ONK_TREATMENT_CASE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ONK_TREATMENT_CASE(DataName);
		}
		#endregion

		#region Fields
		public GuidField OnkTreatmentCaseID
		{
			get { return (GuidField)Fields[aOnkTreatmentCaseID]; }
		}

		/// <summary>
		/// Like every reference here, the getter only casts the stored Value. The Dictionaries code
		/// checks Fields[name].IsNull before it reads a reference.
		/// </summary>
		public N002_OnkStad N002OnkStad
		{
			get { return (N002_OnkStad)Fields[pN002OnkStad].Value; }
			set { Fields[pN002OnkStad].Value = value; }
		}

		public N003_OnkT N003OnkT
		{
			get { return (N003_OnkT)Fields[pN003OnkT].Value; }
			set { Fields[pN003OnkT].Value = value; }
		}

		public N004_OnkN N004OnkN
		{
			get { return (N004_OnkN)Fields[pN004OnkN].Value; }
			set { Fields[pN004OnkN].Value = value; }
		}

		public N005_OnkM N005OnkM
		{
			get { return (N005_OnkM)Fields[pN005OnkM].Value; }
			set { Fields[pN005OnkM].Value = value; }
		}

		public ChildList BDiags
		{
			get { return (ChildList)Fields[cBDiags]; }
		}

		public ChildList BProts
		{
			get { return (ChildList)Fields[cBProts]; }
		}

		public ChildList OnkoServices
		{
			get { return (ChildList)Fields[cOnkoServices]; }
		}

		/// <summary>
		/// Inside this class the name ONK_GROUP resolves to this property. The group codes 11, 12,
		/// 20, 30 and 40 must therefore be reached as AKUZ.Entities.ONK_GROUP.ENUM.Values.
		/// </summary>
		public ChoiceField ONK_GROUP
		{
			get { return (ChoiceField)Fields[chONK_GROUP]; }
		}

		public DIAGNOSTICS_RESULTS DiagnosticsResults
		{
			get { return (DIAGNOSTICS_RESULTS)Fields[pDiagnosticsResults].Value; }
			set { Fields[pDiagnosticsResults].Value = value; }
		}

		/// <summary>
		/// Source of the case date. DictCriteria compares dictionary validity dates against this
		/// episode's DateIn, or against today when the episode or its DateIn is null.
		/// </summary>
		public MEDICAL_EPISODE MedicalEpisode
		{
			get { return (MEDICAL_EPISODE)Fields[pMedicalEpisode].Value; }
			set { Fields[pMedicalEpisode].Value = value; }
		}

		public N000_DS1_T N000Ds1T
		{
			get { return (N000_DS1_T)Fields[pN000Ds1T].Value; }
			set { Fields[pN000Ds1T].Value = value; }
		}

		public OUTCOME_OF_INSPECTION OutcomeOfInspection
		{
			get { return (OUTCOME_OF_INSPECTION)Fields[pOutcomeOfInspection].Value; }
			set { Fields[pOutcomeOfInspection].Value = value; }
		}
		public DecimalField Weight
		{
			get { return (DecimalField)Fields[aWeight]; }
		}

		public IntField Height
		{
			get { return (IntField)Fields[aHeight]; }
		}

		public DecimalField BSA
		{
			get { return (DecimalField)Fields[aBSA]; }
		}

		public IntField K_FR
		{
			get { return (IntField)Fields[aK_FR]; }
		}

		public DecimalField SOD
		{
			get { return (DecimalField)Fields[aSOD]; }
		}

		public BoolField MTSTZ
		{
			get { return (BoolField)Fields[aMTSTZ]; }
		}

		/// <summary>
		/// The getter returns the field itself. DiagnosisOfDictionary reads MKB.Value only after
		/// testing Fields[aMKB].IsNull. A null or empty code makes the conditions ask for rows
		/// bound to no diagnosis.
		/// </summary>
		public StringField MKB
		{
			get { return (StringField)Fields[aMKB]; }
		}

		public N018_OnkReas N018OnkReas
		{
			get { return (N018_OnkReas)Fields[pN018OnkReas].Value; }
			set { Fields[pN018OnkReas].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment this uses the static BaseObject factory, otherwise the apartment's.
		/// GetInstance() with no arguments binds to this overload and asks for a new object.
		/// </summary>
		public static ONK_TREATMENT_CASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ONK_TREATMENT_CASE)BaseObject.GetInstance(_Entity, isNew) : (ONK_TREATMENT_CASE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up the object by primary key, again through the apartment when one is given.
		/// </summary>
		public static ONK_TREATMENT_CASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ONK_TREATMENT_CASE)BaseObject.GetInstance(_Entity, primaryKey) : (ONK_TREATMENT_CASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Steps wrapping the name constants, for building Path expressions in criteria on this
		/// entity.
		/// </summary>
		public static readonly StepString siaOnkTreatmentCaseID = new StepString(aOnkTreatmentCaseID);
		public static readonly StepString sipN002OnkStad = new StepString(pN002OnkStad);
		public static readonly StepString sipN003OnkT = new StepString(pN003OnkT);
		public static readonly StepString sipN004OnkN = new StepString(pN004OnkN);
		public static readonly StepString sipN005OnkM = new StepString(pN005OnkM);
		public static readonly StepString sicBDiags = new StepString(cBDiags);
		public static readonly StepString sicBProts = new StepString(cBProts);
		public static readonly StepString sicOnkoServices = new StepString(cOnkoServices);
		public static readonly StepString sichONK_GROUP = new StepString(chONK_GROUP);
		public static readonly StepString sipDiagnosticsResults = new StepString(pDiagnosticsResults);
		public static readonly StepString sipMedicalEpisode = new StepString(pMedicalEpisode);
		public static readonly StepString sipN000Ds1T = new StepString(pN000Ds1T);
		public static readonly StepString sipOutcomeOfInspection = new StepString(pOutcomeOfInspection);
		public static readonly StepString siaWeight = new StepString(aWeight);
		public static readonly StepString siaHeight = new StepString(aHeight);
		public static readonly StepString siaBSA = new StepString(aBSA);
		public static readonly StepString siaK_FR = new StepString(aK_FR);
		public static readonly StepString siaSOD = new StepString(aSOD);
		public static readonly StepString siaMTSTZ = new StepString(aMTSTZ);
		public static readonly StepString siaMKB = new StepString(aMKB);
		public static readonly StepString sipN018OnkReas = new StepString(pN018OnkReas);
		#endregion
	}
}
