/*
 * Defines the CONTRACT_PAYMENT entity as typed accessors over the base Fields collection. It
 * covers its Guid ID, a creation date, two decimal amounts, a payment number and three choice
 * fields. It also has references to a PHYSICAL_CONTRACT and to another CONTRACT_PAYMENT, plus a
 * PaymentBases child list. The nested _State, _ContractType and _PaymentType classes hold the
 * integer codes those choice fields take. Initialize, when the base calls it, stamps CreateDate
 * and sets State and PaymentType to their zero codes. Objects come from the GetInstance methods,
 * or from the KernelGetObject overrides that the base uses to build more of them.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CONTRACT_PAYMENT : AKUZDataObject
	{
		#region Constraсts
		/// <summary>
		/// These are keys for the Fields indexer, and each accessor below depends on its exact
		/// text.
		/// </summary>
		public const string aContractPaymentID = "ContractPaymentID";
		public const string aCreateDate = "CreateDate";
		public const string aCost = "Cost";
		public const string aPaymentNumber = "PaymentNumber";
		public const string aCashCost = "CashCost";
		/// <summary>
		/// Keys with the ch prefix are read as ChoiceField, keys with p are read as an entity
		/// reference through Value, and the key with c is read as a ChildList.
		/// </summary>
		public const string chState = "State";
		public const string chContractType = "ContractType";
		public const string chPaymentType = "PaymentType";
		public const string pPhysicalContract = "PhysicalContract";
		public const string pReturnPaymentContract = "ReturnPaymentContract";
		public const string cPaymentBases = "PaymentBases"; // -- > PAYMENT_BASE
		public const string ObjectDescription = "Квитанция оплаты контракта";
		public const string _Entity = "AKUZ.CONTRACT_PAYMENT";

		#endregion

		#region Field Steps
		/// <summary>
		/// These are StepString counterparts of the constants above, holding identical text.
		/// </summary>
		public static readonly StepString siaContractPaymentID = new StepString("ContractPaymentID");
		public static readonly StepString siaCreateDate = new StepString("CreateDate");
		public static readonly StepString siaCost = new StepString("Cost");
		public static readonly StepString siaPaymentNumber = new StepString("PaymentNumber");
		public static readonly StepString siaCashCost = new StepString("CashCost");
		public static readonly StepString sichState = new StepString("State");
		public static readonly StepString sichContractType = new StepString("ContractType");
		public static readonly StepString sichPaymentType = new StepString("PaymentType");
		public static readonly StepString sipPhysicalContract = new StepString("PhysicalContract");
		public static readonly StepString sipReturnPaymentContract = new StepString("ReturnPaymentContract");
		public static readonly StepString sicPaymentBases = new StepString("PaymentBases");
		#endregion

		#region Choices
		/// <summary>
		/// Integer codes accepted by State. Of these, only _0 is used in this class, as the default
		/// set in Initialize.
		/// </summary>
		public static class _State
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		/// <summary>
		/// Codes for ContractType. Initialize sets no default for it, so a new object keeps
		/// whatever the base assigns.
		/// </summary>
		public static class _ContractType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		/// <summary>
		/// Nine codes, 0 through 8, for PaymentType. Initialize starts it at _0.
		/// </summary>
		public static class _PaymentType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
		}

		#endregion

		/// <summary>
		/// Binds a directly constructed object to AKUZ.CONTRACT_PAYMENT through _Entity.
		/// </summary>
		public CONTRACT_PAYMENT() : base(_Entity)
		{}

		#region kernel members

		protected CONTRACT_PAYMENT(string DataName) : base(DataName) {}

		protected CONTRACT_PAYMENT(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue
			) : base(od, apartment, pkValue){}

		/// <summary>
		/// Deserialization constructor; it hands all stored state to the base, since this class
		/// keeps no fields of its own.
		/// </summary>
		protected CONTRACT_PAYMENT(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue)
		{
			return new CONTRACT_PAYMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Creates a fresh CONTRACT_PAYMENT carrying only this object's data name.
			return new CONTRACT_PAYMENT(this.DataName);
		}

		#endregion

		#region Fields

		#region ContractPaymentID(System.Guid)

		public GuidField ContractPaymentID
		{
			get{ return (GuidField)Fields[aContractPaymentID];
			}
		}
		#endregion

		#region CreateDate(System.DateTime)

		public DateTimeField CreateDate
		{
			get{ return (DateTimeField)Fields[aCreateDate];
			}
		}
		#endregion

		#region Cost(System.Decimal)

		public DecimalField Cost
		{
			get{ return (DecimalField)Fields[aCost];
			}
		}
		#endregion

		#region PaymentNumber(System.Int32)

		public IntField PaymentNumber
		{
			get{ return (IntField)Fields[aPaymentNumber];
			}
		}
		#endregion

		#region CashCost(System.Decimal)

		public DecimalField CashCost
		{
			get{ return (DecimalField)Fields[aCashCost];
			}
		}
		#endregion

		#region State(System.String)

		/// <summary>
		/// Assign it the int codes from _State, as Initialize does.
		/// </summary>
		public ChoiceField State
		{
			get{ return (ChoiceField)Fields[chState];
			}
		}
		#endregion

		#region ContractType(System.String)

		public ChoiceField ContractType
		{
			get{ return (ChoiceField)Fields[chContractType];
			}
		}
		#endregion

		#region PaymentType(System.String)

		public ChoiceField PaymentType
		{
			get{ return (ChoiceField)Fields[chPaymentType];
			}
		}



		#endregion

		#region PhysicalContract(AKUZ.Entities.PHYSICAL_CONTRACT)

		public PHYSICAL_CONTRACT PhysicalContract
		{
			get{ return (PHYSICAL_CONTRACT)(Fields[pPhysicalContract].Value); }
			set{ Fields[pPhysicalContract].Value = (PHYSICAL_CONTRACT)value; }
		}
	

		#endregion

		#region ReturnPaymentContract(AKUZ.Entities.CONTRACT_PAYMENT)

		/// <summary>
		/// Refers to another object of this same class. The getter's cast requires the stored Value
		/// to be a CONTRACT_PAYMENT or null, and anything else throws InvalidCastException.
		/// </summary>
		public CONTRACT_PAYMENT ReturnPaymentContract
		{
			get{ return (CONTRACT_PAYMENT)(Fields[pReturnPaymentContract].Value); }
			set{ Fields[pReturnPaymentContract].Value = (CONTRACT_PAYMENT)value; }
		}
	

		#endregion

		#region Collections

		// -- > PAYMENT_BASE
		public ChildList PaymentBases
		{
			// The property returns a non-generic ChildList, so the PAYMENT_BASE item type named
			// above is not checked by the compiler.
			get{ return (ChildList)Fields[cPaymentBases]; }
		}
		#endregion

		#endregion

		#region GetInstance operators
		/// <summary>
		/// Without an Apartment it uses BaseObject's static factory, otherwise the Apartment's,
		/// then casts the result to CONTRACT_PAYMENT.
		/// </summary>
		public static new CONTRACT_PAYMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CONTRACT_PAYMENT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CONTRACT_PAYMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// An int or Guid key binds here, but a bool argument would select the isNew overload
		/// above.
		/// </summary>
		public static new CONTRACT_PAYMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CONTRACT_PAYMENT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CONTRACT_PAYMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Initialize

		/// <summary>
		/// Calls base.Initialize first so that the defaults below overwrite anything the base set
		/// for these three fields, not the other way round.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// The date comes from LocalConfiguration.GetDateTime, not DateTime.Now, so it follows
			// whatever clock that class supplies.
			CreateDate.Value = LocalConfiguration.GetDateTime();
			State.Value = _State._0;
			PaymentType.Value = _PaymentType._0;
		}

		#endregion
	}
}
