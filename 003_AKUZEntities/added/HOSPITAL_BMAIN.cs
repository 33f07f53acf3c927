/*
 * Declares the register head entity HOSPITAL_BMAIN, with its key, the child list bRees, a
 * PaymentType choice, the IsReported flag, AccNo, DateBegin and DateEnd, MakeDate and MakeTime,
 * the IsCalcIel flag, and links to an LPU_MAIN and a USERS object. Typed accessors cast the stored
 * fields by name, and link properties read and write the field Value. The static GetInstance
 * overloads create or find instances through BaseObject or a given Apartment. Each name constant
 * also has a StepString, so expression paths can name the same attribute.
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
	public class HOSPITAL_BMAIN : AKUZDataObject
	{
		#region Attributes names
		public const string aHospitalBmainID = "HospitalBmainID";
		public const string cbRees = "bRees";
		public const string chPaymentType = "PaymentType";
		public const string pLpuMain = "LpuMain";
		public const string aIsReported = "IsReported";
		// The register's head fields, as the sibling AMBMAIN holds them (CreateHospitalBMainProcessHandler,
		// HospitalReestrHelper); IsCalcIel: intensive-care days are counted by the IEL rule.
		public const string aAccNo = "AccNo";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aMakeDate = "MakeDate";
		public const string aMakeTime = "MakeTime";
		public const string aIsCalcIel = "IsCalcIel";
		public const string pUsers = "Users";
		#endregion

		#region Object description
		public const string ObjectDescription = "HOSPITAL_BMAIN";
		public const string _Entity = "AKUZ.HOSPITAL_BMAIN";
		#endregion

		#region Constructors
		public HOSPITAL_BMAIN() : base(_Entity)
		{
		}

		protected HOSPITAL_BMAIN(string DataName) : base(DataName)
		{
		}

		protected HOSPITAL_BMAIN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HOSPITAL_BMAIN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HOSPITAL_BMAIN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HOSPITAL_BMAIN(DataName);
		}
		#endregion

		#region Fields
		public GuidField HospitalBmainID
		{
			get { return (GuidField)Fields[aHospitalBmainID]; }
		}

		public ChildList bRees
		{
			// The field object itself is the list: it is cast and returned, and nothing is copied,
			// so changes made through it act on this object's field.
			get { return (ChildList)Fields[cbRees]; }
		}

		public ChoiceField PaymentType
		{
			get { return (ChoiceField)Fields[chPaymentType]; }
		}

		public LPU_MAIN LpuMain
		{
			// Setting null stores null; reading casts the stored Value, so an object that is not
			// an LPU_MAIN throws InvalidCastException.
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		public BoolField IsReported
		{
			get { return (BoolField)Fields[aIsReported]; }
		}

		public IntField AccNo { get { return (IntField)Fields[aAccNo]; } }

		public DateTimeField DateBegin { get { return (DateTimeField)Fields[aDateBegin]; } }

		public DateTimeField DateEnd { get { return (DateTimeField)Fields[aDateEnd]; } }

		/// <summary>
		/// MakeDate and MakeTime are both DateTimeField, so each holds a whole DateTime; the split
		/// into date and time exists only in their names.
		/// </summary>
		public DateTimeField MakeDate { get { return (DateTimeField)Fields[aMakeDate]; } }

		public DateTimeField MakeTime { get { return (DateTimeField)Fields[aMakeTime]; } }

		public BoolField IsCalcIel { get { return (BoolField)Fields[aIsCalcIel]; } }

		public USERS Users
		{
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static HOSPITAL_BMAIN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the base's static GetInstance serves the call; otherwise the
			// given apartment does. Either result is cast, so an object of another type throws and
			// null passes through.
			return apartment == null ? (HOSPITAL_BMAIN)BaseObject.GetInstance(_Entity, isNew) : (HOSPITAL_BMAIN)apartment.GetInstance(_Entity, isNew);
		}

		public static HOSPITAL_BMAIN GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Binds for a key argument such as a Guid; GetInstance() or GetInstance(false) binds
			// to the isNew overload above instead.
			return apartment == null ? (HOSPITAL_BMAIN)BaseObject.GetInstance(_Entity, primaryKey) : (HOSPITAL_BMAIN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaHospitalBmainID = new StepString(aHospitalBmainID);
		public static readonly StepString sicbRees = new StepString(cbRees);
		public static readonly StepString sichPaymentType = new StepString(chPaymentType);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString siaIsReported = new StepString(aIsReported);
		public static readonly StepString siaAccNo = new StepString(aAccNo);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);
		public static readonly StepString siaMakeDate = new StepString(aMakeDate);
		public static readonly StepString siaMakeTime = new StepString(aMakeTime);
		public static readonly StepString siaIsCalcIel = new StepString(aIsCalcIel);
		public static readonly StepString sipUsers = new StepString(pUsers);
		#endregion
	}
}
