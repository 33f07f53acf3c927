/*
 * Defines a serializable data object for a single item with a code, description, quantity, date
 * period, executor, comment and agreement flag. It also holds references to a unit record and to
 * an IPRA_TSR_ITEMS. Every value is reached by name in the inherited Fields collection through
 * typed accessors. GetInstance routes creation and lookup to BaseObject or a given Apartment, and
 * the KernelGetObject overrides make creation through the base class yield this type.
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
	public class IPRA_TSR_TYPE : AKUZDataObject
	{
		#region Static

		/// <summary>
		/// isNew defaults to true; with no apartment the call goes to BaseObject.GetInstance,
		/// otherwise to apartment.GetInstance.
		/// </summary>
		public static IPRA_TSR_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ?
				(IPRA_TSR_TYPE)BaseObject.GetInstance(_Entity, isNew) :
				(IPRA_TSR_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key lookup with the same routing; the cast throws if an object of another type
		/// comes back.
		/// </summary>
		public static IPRA_TSR_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
				(IPRA_TSR_TYPE)BaseObject.GetInstance(_Entity, primaryKey) :
				(IPRA_TSR_TYPE)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Keys into Fields; the sia and sip StepStrings below carry the same names.
		/// </summary>
		public const string aIpraTSRTypeID = "IpraTSRTypeID";
		public const string aCode = "Code";
		public const string aDescription = "Description";
		public const string aQuantity = "Quantity";
		public const string aPeriodFrom = "PeriodFrom";
		public const string aPeriodTo = "PeriodTo";
		public const string aExecutor = "Executor";
		public const string aComment = "Comment";
		public const string aPersonAgreement = "PersonAgreement";
		public const string pUnit = "Unit";
		public const string pTSRItems = "TSRItems";

		public static readonly StepString siaIpraTSRTypeID = new StepString("IpraTSRTypeID");
		public static readonly StepString siaCode = new StepString("Code");
		public static readonly StepString siaDescription = new StepString("Description");
		public static readonly StepString siaQuantity = new StepString("Quantity");
		public static readonly StepString siaPeriodFrom = new StepString("PeriodFrom");
		public static readonly StepString siaPeriodTo = new StepString("PeriodTo");
		public static readonly StepString siaExecutor = new StepString("Executor");
		public static readonly StepString siaComment = new StepString("Comment");
		public static readonly StepString siaPersonAgreement = new StepString("PersonAgreement");
		public static readonly StepString sipUnit = new StepString("Unit");
		public static readonly StepString sipTSRItems = new StepString("TSRItems");
		#endregion

		#region Constructors and Kernel methods

		public IPRA_TSR_TYPE() : base(_Entity) { }

		protected IPRA_TSR_TYPE(string DataName) : base(DataName) { }

		protected IPRA_TSR_TYPE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor for the [Serializable] runtime path; it forwards to the
		/// base.
		/// </summary>
		protected IPRA_TSR_TYPE(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Factory overrides so that objects created through the base class are IPRA_TSR_TYPE.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_TSR_TYPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_TSR_TYPE(DataName);
		}
		#endregion

		#region Fields

		public GuidField IpraTSRTypeID
		{
			get
			{
				return (GuidField)Fields[aIpraTSRTypeID];
			}
		}
		public StringField Code
		{
			get
			{
				return (StringField)Fields[aCode];
			}
		}
		public StringField Description
		{
			get
			{
				return (StringField)Fields[aDescription];
			}
		}
		/// <summary>
		/// Quantity is an integer field, unlike the text fields Code and Description.
		/// </summary>
		public IntField Quantity
		{
			get
			{
				return (IntField)Fields[aQuantity];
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
		public StringField Comment
		{
			get
			{
				return (StringField)Fields[aComment];
			}
		}
		/// <summary>
		/// PersonAgreement is a BoolField wrapper; the flag itself is its Value.
		/// </summary>
		public BoolField PersonAgreement
		{
			get
			{
				return (BoolField)Fields[aPersonAgreement];
			}
		}
		/// <summary>
		/// Unit points to an IPRA_DIC_RECORD, the same record type IPRA_SOC_SECTIONS uses for its
		/// dictionary references.
		/// </summary>
		public IPRA_DIC_RECORD Unit
		{
			get
			{
				return (IPRA_DIC_RECORD)Fields[pUnit].Value;
			}
			set
			{
				Fields[pUnit].Value = value;
			}
		}
		/// <summary>
		/// TSRItems reads and writes Fields[pTSRItems].Value, linking this item to an
		/// IPRA_TSR_ITEMS, which in turn exposes the child list IpraTsrTypes.
		/// </summary>
		public IPRA_TSR_ITEMS TSRItems
		{
			get
			{
				return (IPRA_TSR_ITEMS)Fields[pTSRItems].Value;
			}
			set
			{
				Fields[pTSRItems].Value = value;
			}
		}
		#endregion

		/// <summary>
		/// _Entity is the name the GetInstance overloads and the public constructor hand to the
		/// framework.
		/// </summary>
		public const string ObjectDescription = "ИПРА. Техническое средство реабилитации или услуга по реабилитации";
		public const string _Entity = "AKUZ.IPRA_TSR_TYPE";
	}
}
