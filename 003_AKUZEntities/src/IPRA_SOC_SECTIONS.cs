/*
 * Defines a serializable data object whose values all live in the inherited Fields collection and
 * are exposed through typed accessors keyed by the string constants. GetInstance sends creation or
 * lookup either to BaseObject or to a supplied Apartment. The KernelGetObject overrides make
 * creation through the base class yield this type. The object holds a Guid identifier, two period
 * dates, several flags and text recommendations, and references to dictionary records, a
 * rehabilitation event type and an IPRA_MAIN.
 */
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[Serializable]
	public class IPRA_SOC_SECTIONS : AKUZDataObject
	{
		#region Static

		/// <summary>
		/// With apartment null the request goes to BaseObject.GetInstance, otherwise to
		/// apartment.GetInstance. A call with no arguments passes isNew = true.
		/// </summary>
		public static IPRA_SOC_SECTIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ?
				(IPRA_SOC_SECTIONS)BaseObject.GetInstance(_Entity, isNew) :
				(IPRA_SOC_SECTIONS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key-based lookup with the same routing; the cast to IPRA_SOC_SECTIONS throws if the
		/// returned object is of another type.
		/// </summary>
		public static IPRA_SOC_SECTIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
				(IPRA_SOC_SECTIONS)BaseObject.GetInstance(_Entity, primaryKey) :
				(IPRA_SOC_SECTIONS)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Keys into Fields: a-prefixed names back the scalar field accessors, and p-prefixed names
		/// back the object-valued properties.
		/// </summary>
		public const string aIpraSocSectionsID = "IpraSocSectionsID";
		public const string aNeed = "Need";
		public const string aPeriodFrom = "PeriodFrom";
		public const string aPeriodTo = "PeriodTo";
		public const string aExecutor = "Executor";
		public const string aHouseFacilitiesRecommendations = "HouseFacilitiesRecommendations";
		public const string aIsSelfServicePossible = "IsSelfServicePossible";
		public const string aSocHouseRecommendations = "SocHouseRecommendations";
		public const string aNeedHouseToolsForWheelChair = "NeedHouseToolsForWheelChair";
		public const string aNeedHouseToolsForBadHearing = "NeedHouseToolsForBadHearing";
		public const string aNeedHouseToolsForBadVision = "NeedHouseToolsForBadVision";
		public const string aNeedHouseToolsForOtherDeseases = "NeedHouseToolsForOtherDeseases";
		public const string aIdFromFile = "IdFromFile";
		/// <summary>
		/// PeriodToClass is stored as a string, separate from the DateTimeField PeriodTo.
		/// </summary>
		public const string aPeriodToClass = "PeriodToClass";
		public const string pGroupType = "GroupType";
		public const string pSelfService = "SelfService";
		public const string pCommonActivitiesRecovery = "CommonActivitiesRecovery";
		public const string pCommonActivitiesCreation = "CommonActivitiesCreation";
		public const string pSocStatus = "SocStatus";
		public const string pIpraMain = "IpraMain";

		/// <summary>
		/// StepString copies of the same names, one for each constant, in the form IPRA_PRG adds to
		/// a PathsCollection in GetRequiredAttributes.
		/// </summary>
		public static readonly StepString siaIpraSocSectionsID = new StepString("IpraSocSectionsID");
		public static readonly StepString siaNeed = new StepString("Need");
		public static readonly StepString siaPeriodFrom = new StepString("PeriodFrom");
		public static readonly StepString siaPeriodTo = new StepString("PeriodTo");
		public static readonly StepString siaExecutor = new StepString("Executor");
		public static readonly StepString siaHouseFacilitiesRecommendations = new StepString("HouseFacilitiesRecommendations");
		public static readonly StepString siaIsSelfServicePossible = new StepString("IsSelfServicePossible");
		public static readonly StepString siaSocHouseRecommendations = new StepString("SocHouseRecommendations");
		public static readonly StepString siaNeedHouseToolsForWheelChair = new StepString("NeedHouseToolsForWheelChair");
		public static readonly StepString siaNeedHouseToolsForBadHearing = new StepString("NeedHouseToolsForBadHearing");
		public static readonly StepString siaNeedHouseToolsForBadVision = new StepString("NeedHouseToolsForBadVision");
		public static readonly StepString siaNeedHouseToolsForOtherDeseases = new StepString("NeedHouseToolsForOtherDeseases");
		public static readonly StepString siaIdFromFile = new StepString("IdFromFile");
		public static readonly StepString siaPeriodToClass = new StepString("PeriodToClass");
		public static readonly StepString sipGroupType = new StepString("GroupType");
		public static readonly StepString sipSelfService = new StepString("SelfService");
		public static readonly StepString sipCommonActivitiesRecovery = new StepString("CommonActivitiesRecovery");
		public static readonly StepString sipCommonActivitiesCreation = new StepString("CommonActivitiesCreation");
		public static readonly StepString sipSocStatus = new StepString("SocStatus");
		public static readonly StepString sipIpraMain = new StepString("IpraMain");
		#endregion

		#region Constructors and Kernel methods

		/// <summary>
		/// The public constructor binds the object to _Entity; the DataName overload lets
		/// KernelGetObject reuse the current object's data name.
		/// </summary>
		public IPRA_SOC_SECTIONS() : base(_Entity) { }

		protected IPRA_SOC_SECTIONS(string DataName) : base(DataName) { }

		protected IPRA_SOC_SECTIONS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor for the [Serializable] runtime path; it only forwards to the
		/// base.
		/// </summary>
		protected IPRA_SOC_SECTIONS(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Factory overrides returning IPRA_SOC_SECTIONS: one takes a description, apartment and
		/// key, the other a bare data name.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_SOC_SECTIONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_SOC_SECTIONS(DataName);
		}
		#endregion

		#region Fields

		/// <summary>
		/// The identifier field is typed as a Guid, unlike the integer ID of IPRA_PRG.
		/// </summary>
		public GuidField IpraSocSectionsID
		{
			get
			{
				return (GuidField)Fields[aIpraSocSectionsID];
			}
		}
		/// <summary>
		/// Scalar accessors return the field wrapper from Fields, so an entry registered with
		/// another type surfaces as an InvalidCastException at the cast.
		/// </summary>
		public BoolField Need
		{
			get
			{
				return (BoolField)Fields[aNeed];
			}
		}
		public DateTimeField PeriodFrom
		{
			get
			{
				return (DateTimeField)Fields[aPeriodFrom];
			}
		}
		public DateTimeField PeriodTo
		{
			get
			{
				return (DateTimeField)Fields[aPeriodTo];
			}
		}
		public StringField Executor
		{
			get
			{
				return (StringField)Fields[aExecutor];
			}
		}
		public StringField HouseFacilitiesRecommendations
		{
			get
			{
				return (StringField)Fields[aHouseFacilitiesRecommendations];
			}
		}
		/// <summary>
		/// IsSelfServicePossible is a plain flag, while the SelfService property below refers to a
		/// dictionary record.
		/// </summary>
		public BoolField IsSelfServicePossible
		{
			get
			{
				return (BoolField)Fields[aIsSelfServicePossible];
			}
		}
		public StringField SocHouseRecommendations
		{
			get
			{
				return (StringField)Fields[aSocHouseRecommendations];
			}
		}
		/// <summary>
		/// The four NeedHouseTools flags are independent BoolFields, each with its own Fields
		/// entry.
		/// </summary>
		public BoolField NeedHouseToolsForWheelChair
		{
			get
			{
				return (BoolField)Fields[aNeedHouseToolsForWheelChair];
			}
		}
		public BoolField NeedHouseToolsForBadHearing
		{
			get
			{
				return (BoolField)Fields[aNeedHouseToolsForBadHearing];
			}
		}
		public BoolField NeedHouseToolsForBadVision
		{
			get
			{
				return (BoolField)Fields[aNeedHouseToolsForBadVision];
			}
		}
		public BoolField NeedHouseToolsForOtherDeseases
		{
			get
			{
				return (BoolField)Fields[aNeedHouseToolsForOtherDeseases];
			}
		}
		/// <summary>
		/// IdFromFile is text, kept apart from the Guid key IpraSocSectionsID.
		/// </summary>
		public StringField IdFromFile
		{
			get
			{
				return (StringField)Fields[aIdFromFile];
			}
		}
		public StringField PeriodToClass
		{
			get
			{
				return (StringField)Fields[aPeriodToClass];
			}
		}
		/// <summary>
		/// GroupType is typed to IPRA_DIC_REHAB_EVENT_TYPE; the four references after it all share
		/// IPRA_DIC_RECORD.
		/// </summary>
		public IPRA_DIC_REHAB_EVENT_TYPE GroupType
		{
			get
			{
				return (IPRA_DIC_REHAB_EVENT_TYPE)Fields[pGroupType].Value;
			}
			set
			{
				Fields[pGroupType].Value = value;
			}
		}
		/// <summary>
		/// Reference getters cast Fields[...].Value to the entity type and setters assign Value; a
		/// null value gives null from the getter.
		/// </summary>
		public IPRA_DIC_RECORD SelfService
		{
			get
			{
				return (IPRA_DIC_RECORD)Fields[pSelfService].Value;
			}
			set
			{
				Fields[pSelfService].Value = value;
			}
		}
		public IPRA_DIC_RECORD CommonActivitiesRecovery
		{
			get
			{
				return (IPRA_DIC_RECORD)Fields[pCommonActivitiesRecovery].Value;
			}
			set
			{
				Fields[pCommonActivitiesRecovery].Value = value;
			}
		}
		public IPRA_DIC_RECORD CommonActivitiesCreation
		{
			get
			{
				return (IPRA_DIC_RECORD)Fields[pCommonActivitiesCreation].Value;
			}
			set
			{
				Fields[pCommonActivitiesCreation].Value = value;
			}
		}
		public IPRA_DIC_RECORD SocStatus
		{
			get
			{
				return (IPRA_DIC_RECORD)Fields[pSocStatus].Value;
			}
			set
			{
				Fields[pSocStatus].Value = value;
			}
		}
		/// <summary>
		/// IpraMain refers to an IPRA_MAIN, the same type IPRA_PRG.GetStyle fetches by MSEID and
		/// IPRA_TSR_ITEMS also references.
		/// </summary>
		public IPRA_MAIN IpraMain
		{
			get
			{
				return (IPRA_MAIN)Fields[pIpraMain].Value;
			}
			set
			{
				Fields[pIpraMain].Value = value;
			}
		}
		#endregion

		/// <summary>
		/// _Entity is the name the GetInstance overloads and the public constructor pass to the
		/// framework.
		/// </summary>
		public const string ObjectDescription = "ИПРА. Мероприятия социальной реабилитации или абилитации";
		public const string _Entity = "AKUZ.IPRA_SOC_SECTIONS";
	}
}
