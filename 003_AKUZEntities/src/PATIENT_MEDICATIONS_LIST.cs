/*
 * Defines the patient medication list record as a typed wrapper over the generic field store
 * inherited from AKUZDataObject. Each property looks up a field in Fields by one of the name
 * constants below. Scalar properties hand back the field object itself. Reference properties read
 * or write the field's Value as an entity of another type. The static GetInstance methods create
 * or load records, through an Apartment when one is given. Initialize then fills in the creating
 * user and a false PatientAccording on each initialized record.
 */
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using VCLib;
using VCLib.Entities;
using VCLib.Processes;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable, so instances can be carried through binary serialization; the protected
	/// SerializationInfo constructor is what restores them.
	/// </summary>
	[System.Serializable]
	public class PATIENT_MEDICATIONS_LIST: AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Prefixes follow the property types below: "a" names plain attribute fields read as typed
		/// field objects, "ch" names a ChoiceField, and "p" names a reference field whose Value is
		/// another entity. Each constant must match the field name the object description
		/// registers, because every property indexes Fields with it.
		/// </summary>
		public const string aPatientMedicationsListID = "PatientMedicationsListID";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aPatientAccording = "PatientAccording";
		public const string aSigna = "Signa";
		public const string aObjId = "ObjId";
		public const string aRGDoseView = "RGDoseView";
		public const string aTakingDuration = "TakingDuration";
		public const string aTakingCountPerDay = "TakingCountPerDay";
		public const string aUnitsCountPerTaking = "UnitsCountPerTaking";
		public const string aLastEditDateTime = "LastEditDateTime";
		public const string aInterval = "Interval";
		/// <summary>
		/// The only choice field here; the integers it accepts are listed in _IntervalType further
		/// down.
		/// </summary>
		public const string chIntervalType = "IntervalType";
		/// <summary>
		/// Reference-field names; the matching properties cast Fields[name].Value to the entity
		/// type, so the stored object must be of that type or the getter throws
		/// InvalidCastException.
		/// </summary>
		public const string pCMnn = "CMnn";
		public const string pCTrn = "CTrn";
		public const string pMedicationForms = "MedicationForms";
		public const string pPatient = "Patient";
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
		public const string pEhrRus2m69i03gtd = "EhrRus2m69i03gtd";
		public const string pEntities = "Entities";
		public const string pEhrRus6kiqts8t99 = "EhrRus6kiqts8t99";
		public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
		public const string pLastEditUsers = "LastEditUsers";
		public const string pCreateUsers = "CreateUsers";
		public const string pEhrRusVls373 = "EhrRusVls373";

		public const string ObjectDescription = "Список лекарственных средств, принимаемых пациентом";
		/// <summary>
		/// Used as the entity key by both GetInstance overloads; the public constructor repeats the
		/// same literal, so renaming one means renaming the other.
		/// </summary>
		public const string _Entity = "AKUZ.PATIENT_MEDICATIONS_LIST";
		#endregion

		#region Implementation of ConcreteSource
		/// <summary>
		/// Public parameterless constructor that binds the instance to the
		/// "AKUZ.PATIENT_MEDICATIONS_LIST" data name.
		/// </summary>
		public PATIENT_MEDICATIONS_LIST(): base("AKUZ.PATIENT_MEDICATIONS_LIST")
		{
		}
		protected PATIENT_MEDICATIONS_LIST(string DataName): base(DataName)
		{
		}
		/// <summary>
		/// Used by KernelGetObject to build an instance tied to a description, an apartment and a
		/// primary key value.
		/// </summary>
		protected PATIENT_MEDICATIONS_LIST(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Standard deserialization constructor signature; it simply forwards to the base so the
		/// base restores the stored state.
		/// </summary>
		protected PATIENT_MEDICATIONS_LIST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		#region Kernel
		/// <summary>
		/// Factory override that lets base-class code produce this concrete type when it only knows
		/// the description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENT_MEDICATIONS_LIST(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless factory variant; it reuses the current DataName, so the copy is created
		/// under the same data name as this instance.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_MEDICATIONS_LIST(DataName);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Scalar properties return the field object, not its value; callers read and write through
		/// .Value, as Initialize does with PatientAccording.Value = false.
		/// </summary>
		public PriteTra.Common.Fields.IntField PatientMedicationsListID
	    {
			get
			{
				return ((PriteTra.Common.Fields.IntField)(this.Fields[aPatientMedicationsListID]));
			}
	    }
		public PriteTra.Common.Fields.DateTimeField DateBegin
	    {
			get
			{
				return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aDateBegin]));
			}
	    }
		public PriteTra.Common.Fields.DateTimeField DateEnd
	    {
			get
			{
				return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aDateEnd]));
			}
	    }
		public PriteTra.Common.Fields.BoolField PatientAccording
	    {
			get
			{
				return ((PriteTra.Common.Fields.BoolField)(this.Fields[aPatientAccording]));
			}
	    }
		public PriteTra.Common.Fields.StringField Signa
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aSigna]));
			}
	    }
		public PriteTra.Common.Fields.GuidField ObjId
	    {
			get
			{
				return ((PriteTra.Common.Fields.GuidField)(this.Fields[aObjId]));
			}
	    }
		public PriteTra.Common.Fields.StringField RGDoseView
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aRGDoseView]));
			}
	    }
		public PriteTra.Common.Fields.IntField TakingDuration
	    {
			get
			{
				return ((PriteTra.Common.Fields.IntField)(this.Fields[aTakingDuration]));
			}
	    }
		public PriteTra.Common.Fields.IntField TakingCountPerDay
	    {
			get
			{
				return ((PriteTra.Common.Fields.IntField)(this.Fields[aTakingCountPerDay]));
			}
	    }
		/// <summary>
		/// Decimal rather than int, so fractional amounts such as 0.5 units per taking can be
		/// stored.
		/// </summary>
		public PriteTra.Common.Fields.DecimalField UnitsCountPerTaking
	    {
			get
			{
				return ((PriteTra.Common.Fields.DecimalField)(this.Fields[aUnitsCountPerTaking]));
			}
	    }
		public PriteTra.Common.Fields.DateTimeField LastEditDateTime
	    {
			get
			{
				return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aLastEditDateTime]));
			}
	    }
		public PriteTra.Common.Fields.IntField Interval
	    {
			get
			{
				return ((PriteTra.Common.Fields.IntField)(this.Fields[aInterval]));
			}
	    }
		/// <summary>
		/// Holds one of the _IntervalType integers; Initialize sets no default for it.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField IntervalType
	    {
			get
			{
				return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chIntervalType]));
			}
	    }
		/// <summary>
		/// Reference property: the getter unwraps Fields[pCMnn].Value and the setter assigns it, so
		/// the field object itself stays hidden. A null Value comes back as null, because a
		/// reference cast passes null through.
		/// </summary>
		public PHARM.Entities.C_MNN CMnn
	    {
			get
			{
				return ((PHARM.Entities.C_MNN)(this.Fields[pCMnn].Value));
			}
			set
			{
				this.Fields[pCMnn].Value = value;
			}
	    }
		public PHARM.Entities.C_TRN CTrn
	    {
			get
			{
				return ((PHARM.Entities.C_TRN)(this.Fields[pCTrn].Value));
			}
			set
			{
				this.Fields[pCTrn].Value = value;
			}
	    }
		public PHARM.Entities.MEDICATION_FORMS MedicationForms
	    {
			get
			{
				return ((PHARM.Entities.MEDICATION_FORMS)(this.Fields[pMedicationForms].Value));
			}
			set
			{
				this.Fields[pMedicationForms].Value = value;
			}
	    }
		public PATIENT Patient
	    {
			get
			{
				return ((PATIENT)(this.Fields[pPatient].Value));
			}
			set
			{
				this.Fields[pPatient].Value = value;
			}
	    }
		public EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
	    {
			get
			{
				return ((EHR.Entities.EHR_RUS_9A9G09E8KL)(this.Fields[pEhrRus9a9g09e8kl].Value));
			}
			set
			{
				this.Fields[pEhrRus9a9g09e8kl].Value = value;
			}
	    }
		public EHR.Entities.EHR_RUS_2M69I03GTD EhrRus2m69i03gtd
	    {
			get
			{
				return ((EHR.Entities.EHR_RUS_2M69I03GTD)(this.Fields[pEhrRus2m69i03gtd].Value));
			}
			set
			{
				this.Fields[pEhrRus2m69i03gtd].Value = value;
			}
	    }
		public VCLib.Entities.ENTITIES Entities
	    {
			get
			{
				return ((VCLib.Entities.ENTITIES)(this.Fields[pEntities].Value));
			}
			set
			{
				this.Fields[pEntities].Value = value;
			}
	    }
		public EHR.Entities.EHR_RUS_6KIQTS8T99 EhrRus6kiqts8t99
	    {
			get
			{
				return ((EHR.Entities.EHR_RUS_6KIQTS8T99)(this.Fields[pEhrRus6kiqts8t99].Value));
			}
			set
			{
				this.Fields[pEhrRus6kiqts8t99].Value = value;
			}
	    }
		public EHR.Entities.EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
	    {
			get
			{
				return ((EHR.Entities.EHR_RUS_D4U765T5TH)(this.Fields[pEhrRusD4U765T5TH].Value));
			}
			set
			{
				this.Fields[pEhrRusD4U765T5TH].Value = value;
			}
	    }
		/// <summary>
		/// Same USERS type as CreateUsers, but nothing in this class assigns it, unlike
		/// CreateUsers, which Initialize sets.
		/// </summary>
		public AKUZ.Entities.USERS LastEditUsers
	    {
			get
			{
				return ((AKUZ.Entities.USERS)(this.Fields[pLastEditUsers].Value));
			}
			set
			{
				this.Fields[pLastEditUsers].Value = value;
			}
	    }
		public AKUZ.Entities.USERS CreateUsers
	    {
			get
			{
				return ((AKUZ.Entities.USERS)(this.Fields[pCreateUsers].Value));
			}
			set
			{
				this.Fields[pCreateUsers].Value = value;
			}
	    }
		public EHR.Entities.EHR_RUS_VLS373 EhrRusVls373
	    {
			get
			{
				return ((EHR.Entities.EHR_RUS_VLS373)(this.Fields[pEhrRusVls373].Value));
			}
			set
			{
				this.Fields[pEhrRusVls373].Value = value;
			}
	    }
		#endregion

		#region GetInstance
		/// <summary>
		/// Creates a record by entity key: with no apartment the static BaseObject.GetInstance is
		/// used, otherwise the apartment's own GetInstance. The result is cast to this class.
		/// </summary>
		public static PATIENT_MEDICATIONS_LIST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (PATIENT_MEDICATIONS_LIST)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew): apartment.GetInstance(_Entity, isNew));
		}
		/// <summary>
		/// Loads by primary key. Because the bool overload also exists, a call with a literal true
		/// or false binds to the first overload, while any other argument, such as an int key,
		/// binds here.
		/// </summary>
		public static PATIENT_MEDICATIONS_LIST GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (PATIENT_MEDICATIONS_LIST)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey): apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
		
		#region T-strings
		/// <summary>
		/// Each name constant is wrapped once in a static readonly StepString, so expression code
		/// can reuse one instance per field instead of building new ones.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaPatientMedicationsListID = new PriteTra.Expression.StepString(aPatientMedicationsListID);
		public static readonly PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString(aDateBegin);
		public static readonly PriteTra.Expression.StepString siaDateEnd = new PriteTra.Expression.StepString(aDateEnd);
		public static readonly PriteTra.Expression.StepString siaPatientAccording = new PriteTra.Expression.StepString(aPatientAccording);
		public static readonly PriteTra.Expression.StepString siaSigna = new PriteTra.Expression.StepString(aSigna);
		public static readonly PriteTra.Expression.StepString siaObjId = new PriteTra.Expression.StepString(aObjId);
		public static readonly PriteTra.Expression.StepString siaRGDoseView = new PriteTra.Expression.StepString(aRGDoseView);
		public static readonly PriteTra.Expression.StepString siaTakingDuration = new PriteTra.Expression.StepString(aTakingDuration);
		public static readonly PriteTra.Expression.StepString siaTakingCountPerDay = new PriteTra.Expression.StepString(aTakingCountPerDay);
		public static readonly PriteTra.Expression.StepString siaUnitsCountPerTaking = new PriteTra.Expression.StepString(aUnitsCountPerTaking);
		public static readonly PriteTra.Expression.StepString siaLastEditDateTime = new PriteTra.Expression.StepString(aLastEditDateTime);
		public static readonly PriteTra.Expression.StepString siaInterval = new PriteTra.Expression.StepString(aInterval);
		public static readonly PriteTra.Expression.StepString sichIntervalType = new PriteTra.Expression.StepString(chIntervalType);
		public static readonly PriteTra.Expression.StepString sipCMnn = new PriteTra.Expression.StepString(pCMnn);
		public static readonly PriteTra.Expression.StepString sipCTrn = new PriteTra.Expression.StepString(pCTrn);
		public static readonly PriteTra.Expression.StepString sipMedicationForms = new PriteTra.Expression.StepString(pMedicationForms);
		public static readonly PriteTra.Expression.StepString sipPatient = new PriteTra.Expression.StepString(pPatient);
		public static readonly PriteTra.Expression.StepString sipEhrRus9a9g09e8kl = new PriteTra.Expression.StepString(pEhrRus9a9g09e8kl);
		public static readonly PriteTra.Expression.StepString sipEhrRus2m69i03gtd = new PriteTra.Expression.StepString(pEhrRus2m69i03gtd);
		public static readonly PriteTra.Expression.StepString sipEntities = new PriteTra.Expression.StepString(pEntities);
		public static readonly PriteTra.Expression.StepString sipEhrRus6kiqts8t99 = new PriteTra.Expression.StepString(pEhrRus6kiqts8t99);
		public static readonly PriteTra.Expression.StepString sipEhrRusD4U765T5TH = new PriteTra.Expression.StepString(pEhrRusD4U765T5TH);
		public static readonly PriteTra.Expression.StepString sipLastEditUsers = new PriteTra.Expression.StepString(pLastEditUsers);
		public static readonly PriteTra.Expression.StepString sipCreateUsers = new PriteTra.Expression.StepString(pCreateUsers);
		public static readonly PriteTra.Expression.StepString sipEhrRusVls373 = new PriteTra.Expression.StepString(pEhrRusVls373);

		#endregion
		
		#region ValueLists
		/// <summary>
		/// Allowed IntervalType values; each constant's value equals the number in its name, 0
		/// through 4.
		/// </summary>
		public static class _IntervalType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		#endregion
		
		#region Initialize
		/// <summary>
		/// Runs base.Initialize first, so the two assignments below are applied after anything the
		/// base sets up.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			
			// The creating user is taken from LocalConfiguration.CurrentUser at the moment the
			// record is initialized, not when it is saved.
			this.CreateUsers = LocalConfiguration.CurrentUser;
			// PatientAccording starts as an explicit false rather than an unset value.
			this.PatientAccording.Value = false;
		}
		#endregion
		
	}
}
