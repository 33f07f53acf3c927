/*
 * Declares the typed view of the intensive-care register row. String constants name its
 * attributes, read-only accessors cast each stored field to its typed class, and one property
 * reads and writes the link to the owning HOSPITAL_BREE. The constants starting with ch are the
 * ones read as ChoiceField, and the others are read as Int, Decimal, DateTime, String or Guid
 * fields. The StepString statics wrap the same constants as PriteTra.Expression steps, so a new
 * attribute needs its constant, accessor and StepString added together.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using Fields = PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// Данные о пребывании в реанимации (a register row of HOSPITAL_BREE.bInts: one stay in intensive care, filled by
	/// HospitalReestrHelper.FillHospitalReanim from DAY_IN_REANIMATION; the codes SINDR/SUBSINDR as in HOSPITAL_INTSOP,
	/// TRTRES as in HOSPITAL_BREE).
	/// </summary>
	[Serializable()]
	public class HOSPITAL_BINT : AKUZDataObject
	{
		#region Объявление полей
		public const string aHospitalBintID = "HospitalBintID";
		public const string aNREC = "NREC";
		public const string aINTNUM = "INTNUM";
		public const string aSECTN = "SECTN";
		public const string aDivisionLevel = "DivisionLevel";
		public const string aINDT = "INDT";
		public const string aOUTDT = "OUTDT";
		public const string chSINDR = "SINDR";
		public const string chSUBSINDR = "SUBSINDR";
		public const string chTRTRES = "TRTRES";
		public const string chITRTC = "ITRTC";
		public const string aFACDUR = "FACDUR";
		public const string aSUMPRICE = "SUMPRICE";
		public const string aformula = "formula";
		public const string pbRee = "bRee";
		#endregion

		public const string ObjectDescription = "Данные о пребывании в реанимации";
		/// <summary>
		/// A concatenation of constants, so it equals "AKUZ.HOSPITAL_BINT" and is still a const
		/// like the other entities' names.
		/// </summary>
		public const string _Entity = "AKUZ" + "." + "HOSPITAL_BINT";

		#region Конструкторы
		public HOSPITAL_BINT() : base(_Entity)
		{
		}

		protected HOSPITAL_BINT(string DataName) : base(DataName)
		{
		}

		protected HOSPITAL_BINT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HOSPITAL_BINT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HOSPITAL_BINT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes this object's DataName on, so the new instance keeps the entity name this one
			// was built with, which need not be _Entity.
			return new HOSPITAL_BINT(this.DataName);
		}
		#endregion

		#region Быстрый доступ к полям
		/// <summary>
		/// Fields.GuidField and the other field types resolve through the using alias, while
		/// Fields[...] reaches the object's field collection: in an expression the simple name
		/// finds the member first, and in a type name the alias is used.
		/// </summary>
		public Fields.GuidField HospitalBintID { get { return (Fields.GuidField)Fields[aHospitalBintID]; } }

		public Fields.IntField NREC { get { return (Fields.IntField)Fields[aNREC]; } }

		public Fields.IntField INTNUM { get { return (Fields.IntField)Fields[aINTNUM]; } }

		public Fields.IntField SECTN { get { return (Fields.IntField)Fields[aSECTN]; } }

		public Fields.IntField DivisionLevel { get { return (Fields.IntField)Fields[aDivisionLevel]; } }

		public Fields.DateTimeField INDT { get { return (Fields.DateTimeField)Fields[aINDT]; } }

		public Fields.DateTimeField OUTDT { get { return (Fields.DateTimeField)Fields[aOUTDT]; } }

		public Fields.ChoiceField SINDR { get { return (Fields.ChoiceField)Fields[chSINDR]; } }

		public Fields.ChoiceField SUBSINDR { get { return (Fields.ChoiceField)Fields[chSUBSINDR]; } }

		public Fields.ChoiceField TRTRES { get { return (Fields.ChoiceField)Fields[chTRTRES]; } }

		public Fields.ChoiceField ITRTC { get { return (Fields.ChoiceField)Fields[chITRTC]; } }

		public Fields.IntField FACDUR { get { return (Fields.IntField)Fields[aFACDUR]; } }

		public Fields.DecimalField SUMPRICE { get { return (Fields.DecimalField)Fields[aSUMPRICE]; } }

		public Fields.StringField formula { get { return (Fields.StringField)Fields[aformula]; } }

		/// <summary>
		/// Link to the owning register row: the getter casts the stored Value, so null stays null
		/// and an object of another type throws; the setter stores the object as given.
		/// </summary>
		public HOSPITAL_BREE bRee
		{
			get { return (HOSPITAL_BREE)Fields[pbRee].Value; }
			set { Fields[pbRee].Value = value; }
		}
		#endregion

		/// <summary>
		/// One StepString per name constant above, in the same order, each built once when the
		/// class is initialised.
		/// </summary>
		public static readonly StepString siaHospitalBintID = new StepString(aHospitalBintID);
		public static readonly StepString siaNREC = new StepString(aNREC);
		public static readonly StepString siaINTNUM = new StepString(aINTNUM);
		public static readonly StepString siaSECTN = new StepString(aSECTN);
		public static readonly StepString siaDivisionLevel = new StepString(aDivisionLevel);
		public static readonly StepString siaINDT = new StepString(aINDT);
		public static readonly StepString siaOUTDT = new StepString(aOUTDT);
		public static readonly StepString sichSINDR = new StepString(chSINDR);
		public static readonly StepString sichSUBSINDR = new StepString(chSUBSINDR);
		public static readonly StepString sichTRTRES = new StepString(chTRTRES);
		public static readonly StepString sichITRTC = new StepString(chITRTC);
		public static readonly StepString siaFACDUR = new StepString(aFACDUR);
		public static readonly StepString siaSUMPRICE = new StepString(aSUMPRICE);
		public static readonly StepString siaformula = new StepString(aformula);
		public static readonly StepString sipbRee = new StepString(pbRee);
	}
}
