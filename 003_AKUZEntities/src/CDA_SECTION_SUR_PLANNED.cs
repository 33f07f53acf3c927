/*
 * Entity class for a planned surgical operation record, built on AKUZDataObject, with every value
 * held in the inherited Fields collection and looked up by string key. The string constants are
 * those keys. The typed properties wrap them in three ways: they return field objects for scalar
 * values, cast and assign Value for references to other entities, and return ChildList objects for
 * the three child collections. Instances come from the static GetInstance overloads, which ask
 * either BaseObject or a given apartment for the entity named by _Entity. The KernelGetObject
 * overrides build new objects of this exact type. The StepString fields repeat the keys as
 * expression path steps.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// Планируемая хирургическая операция
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SUR_PLANNED : AKUZDataObject
	{
		#region Const fields
		/// <summary>
		/// Keys for scalar fields; each has a StepString below with the same text, so change both
		/// together when a field name changes.
		/// </summary>
		public const string aPreoperativeEpicrisis = "PreoperativeEpicrisis";
		public const string aOperationJustification = "OperationJustification";
		public const string aOperationalPlan = "OperationalPlan";
		public const string aPremedication = "Premedication";
		public const string aBloodGroupDefinitionDate = "BloodGroupDefinitionDate";
		public const string aSurgeryIndicationDate = "SurgeryIndicationDate";
		public const string aCdaSectionSurPlannedID = "CdaSectionSurPlannedID";
		/// <summary>
		/// Keys for single references to other entities, read and written through the field's
		/// Value.
		/// </summary>
		public const string pEhrIndication = "EhrIndication";
		public const string pEhrRus1kqrr908p1 = "EhrRus1kqrr908p1";
		public const string pEhrRus4hr8gh5s7j = "EhrRus4hr8gh5s7j";
		public const string pEhrRusGrp472 = "EhrRusGrp472";
		public const string pCdaSurOperationDocument = "CdaSurOperationDocument";
		/// <summary>
		/// Keys for child collections, exposed as ChildList fields rather than as values.
		/// </summary>
		public const string cCdaSurPlannedServiceLinks = "CdaSurPlannedServiceLinks";
		public const string cCdaSurPlannedOpergroupLinks = "CdaSurPlannedOpergroupLinks";
		public const string cCdaSurPlannedRisks = "CdaSurPlannedRisks";

		/// <summary>
		/// Название описания планируемая хирургическая операция
		/// </summary>
		public const string ObjectDescription = "Планируемая хирургическая операция";

		/// <summary>
		/// Entity name passed to the base constructor and to every GetInstance lookup; what such a
		/// lookup returns is cast back to this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SUR_PLANNED";

		#endregion //Const fields

		#region Constructors
		public CDA_SECTION_SUR_PLANNED() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets the object be built under another data name, as the parameterless KernelGetObject
		/// does with the current DataName.
		/// </summary>
		protected CDA_SECTION_SUR_PLANNED(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_SUR_PLANNED(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; it restores nothing itself and leaves all state to the
		/// base.
		/// </summary>
		protected CDA_SECTION_SUR_PLANNED(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		#endregion //Constructors

		#region Methods

		/// <summary>
		/// Builds a new object of this class from a description, apartment and primary key, so the
		/// result has this type rather than the base type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SUR_PLANNED(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds an empty object of this class under this object's DataName, which keeps a name
		/// other than _Entity if this object was created with one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SUR_PLANNED(DataName);
		}

		#endregion //Methods

		#region Properties

		/// <summary>
		/// Returns the field object, not the text, so the value is read or changed through it; the
		/// cast throws InvalidCastException if the field under this key has another type.
		/// </summary>
		public StringField PreoperativeEpicrisis
		{
			get
			{
				return (StringField)Fields[aPreoperativeEpicrisis];
			}
		}

		public StringField OperationJustification
		{
			get
			{
				return (StringField)Fields[aOperationJustification];
			}
		}

		public StringField OperationalPlan
		{
			get
			{
				return (StringField)Fields[aOperationalPlan];
			}
		}

		public StringField Premedication
		{
			get
			{
				return (StringField)Fields[aPremedication];
			}
		}

		/// <summary>
		/// Date values are exposed the same way, as DateTimeField objects.
		/// </summary>
		public DateTimeField BloodGroupDefinitionDate
		{
			get
			{
				return (DateTimeField)Fields[aBloodGroupDefinitionDate];
			}
		}

		public DateTimeField SurgeryIndicationDate
		{
			get
			{
				return (DateTimeField)Fields[aSurgeryIndicationDate];
			}
		}

		public GuidField CdaSectionSurPlannedID
		{
			get
			{
				return (GuidField)Fields[aCdaSectionSurPlannedID];
			}
		}

		/// <summary>
		/// The getter casts the stored Value, giving null when nothing is set and
		/// InvalidCastException for an object of another type; the setter stores the object as
		/// given.
		/// </summary>
		public EHR.Entities.EHR_RUS_MKB308 EhrIndication
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MKB308)Fields[pEhrIndication].Value;
			}
			set
			{
				Fields[pEhrIndication].Value = value;
			}
		}

		/// <summary>
		/// Same get and set pattern as EhrIndication, applied to the remaining entity references.
		/// </summary>
		public EHR.Entities.EHR_RUS_1KQRR908P1 EhrRus1kqrr908p1
		{
			get
			{
				return (EHR.Entities.EHR_RUS_1KQRR908P1)Fields[pEhrRus1kqrr908p1].Value;
			}
			set
			{
				Fields[pEhrRus1kqrr908p1].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j
		{
			get
			{
				return (EHR.Entities.EHR_RUS_4HR8GH5S7J)Fields[pEhrRus4hr8gh5s7j].Value;
			}
			set
			{
				Fields[pEhrRus4hr8gh5s7j].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_GRP472 EhrRusGrp472
		{
			get
			{
				return (EHR.Entities.EHR_RUS_GRP472)Fields[pEhrRusGrp472].Value;
			}
			set
			{
				Fields[pEhrRusGrp472].Value = value;
			}
		}

		public CDA_SUR_OPERATION_DOCUMENT CdaSurOperationDocument
		{
			get
			{
				return (CDA_SUR_OPERATION_DOCUMENT)Fields[pCdaSurOperationDocument].Value;
			}
			set
			{
				Fields[pCdaSurOperationDocument].Value = value;
			}
		}

		/// <summary>
		/// Child collections return the ChildList itself, so items are added or removed through it
		/// and the list is never replaced by assignment.
		/// </summary>
		public ChildList CdaSurPlannedServiceLinks
		{
			get
			{
				return (ChildList)Fields[cCdaSurPlannedServiceLinks];
			}
		}

		public ChildList CdaSurPlannedOpergroupLinks
		{
			get
			{
				return (ChildList)Fields[cCdaSurPlannedOpergroupLinks];
			}
		}

		public ChildList CdaSurPlannedRisks
		{
			get
			{
				return (ChildList)Fields[cCdaSurPlannedRisks];
			}
		}

		#endregion //Properties

		/// <summary>
		/// Gets an instance by the isNew flag, for _Entity in both cases. Without an apartment it
		/// asks BaseObject.GetInstance, otherwise the given apartment; for example, GetInstance()
		/// passes isNew true with no apartment, so the BaseObject path is taken.
		/// </summary>
		public static CDA_SECTION_SUR_PLANNED GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return (apartment == null)
				? (CDA_SECTION_SUR_PLANNED)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_SECTION_SUR_PLANNED)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key with the same apartment rule; a null result passes through the
		/// cast as null, while an object of another type makes it throw.
		/// </summary>
		public static CDA_SECTION_SUR_PLANNED GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return (apartment == null)
				? (CDA_SECTION_SUR_PLANNED)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_SUR_PLANNED)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Path steps matching the key constants, used to build expressions and, in the sibling
		/// entities, to key required-attribute paths and validation errors.
		/// </summary>
		public static readonly StepString siaPreoperativeEpicrisis = new PriteTra.Expression.StepString("PreoperativeEpicrisis");
		public static readonly StepString siaOperationJustification = new PriteTra.Expression.StepString("OperationJustification");
		public static readonly StepString siaOperationalPlan = new PriteTra.Expression.StepString("OperationalPlan");
		public static readonly StepString siaPremedication = new PriteTra.Expression.StepString("Premedication");
		public static readonly StepString siaBloodGroupDefinitionDate = new PriteTra.Expression.StepString("BloodGroupDefinitionDate");
		public static readonly StepString siaSurgeryIndicationDate = new PriteTra.Expression.StepString("SurgeryIndicationDate");
		public static readonly StepString siaCdaSectionSurPlannedID = new PriteTra.Expression.StepString("CdaSectionSurPlannedID");
		public static readonly StepString sipEhrIndication = new PriteTra.Expression.StepString("EhrIndication");
		public static readonly StepString sipEhrRus1kqrr908p1 = new PriteTra.Expression.StepString("EhrRus1kqrr908p1");
		public static readonly StepString sipEhrRus4hr8gh5s7j = new PriteTra.Expression.StepString("EhrRus4hr8gh5s7j");
		public static readonly StepString sipEhrRusGrp472 = new PriteTra.Expression.StepString("EhrRusGrp472");
		public static readonly StepString sipCdaSurOperationDocument = new PriteTra.Expression.StepString("CdaSurOperationDocument");
		public static readonly StepString sicCdaSurPlannedServiceLinks = new PriteTra.Expression.StepString("CdaSurPlannedServiceLinks");
		public static readonly StepString sicCdaSurPlannedOpergroupLinks = new PriteTra.Expression.StepString("CdaSurPlannedOpergroupLinks");
		public static readonly StepString sicCdaSurPlannedRisks = new PriteTra.Expression.StepString("CdaSurPlannedRisks");
	}
}
