/*
 * Declares a SCHET_SLUCH subtype stored under the entity name AKUZ.SCHET_SLUCH_44 that adds
 * fifteen fields: thirteen with a T_ prefix, plus DN_NEXT_DT and REAB_SCORE. Each field's name
 * constant serves as the key when its typed property reads from the inherited Fields collection,
 * and as the text of a static StepString. Instances come from the static GetInstance factories,
 * either globally or through a given Apartment. The KernelGetObject overrides make objects created
 * by inherited code of this subtype.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
		[Serializable()]
		public class SCHET_SLUCH_44: SCHET_SLUCH
		{
			/// <summary>
			/// These are the keys into the inherited Fields collection. Each one also feeds the
			/// StepString with the same suffix below, so renaming a constant changes both.
			/// </summary>
			public const string aT_IDMO = "T_IDMO";
			public const string aT_PRVD = "T_PRVD";
			public const string aT_USL_OK = "T_USL_OK";
			public const string aT_KTG_KOL = "T_KTG_KOL";
			public const string aT_STATUS = "T_STATUS";
			public const string aT_KLOW = "T_KLOW";
			public const string aT_KSG = "T_KSG";
			public const string aT_STOM_K = "T_STOM_K";
			public const string aT_KUR_K = "T_KUR_K";
			public const string aT_UPR_K = "T_UPR_K";
			public const string aT_KD = "T_KD";
			public const string aT_VOZR = "T_VOZR";
			public const string aT_TIME = "T_TIME";
			public const string aDN_NEXT_DT = "DN_NEXT_DT";
			public const string aREAB_SCORE = "REAB_SCORE";

			public const string ObjectDescription = "Реестр сведения о случае 44";
			public const string _Entity = "AKUZ.SCHET_SLUCH_44";

			/// <summary>
			/// The public constructor binds a new object to _Entity. The protected constructors are
			/// reached through the KernelGetObject overrides, deserialization or derived classes.
			/// </summary>
			public SCHET_SLUCH_44() : base(_Entity)
			{}

			protected SCHET_SLUCH_44(string DataName) : base(DataName)
			{}

			protected SCHET_SLUCH_44(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
			{}

			protected SCHET_SLUCH_44(SerializationInfo info, StreamingContext context): base(info, context)
			{}

			protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
			{
				return new SCHET_SLUCH_44(od, apartment, pkValue);
			}

		    /// <summary>
		    /// The new object takes this instance's DataName rather than _Entity, so a copy stays
		    /// bound to the same name as its source.
		    /// </summary>
		    protected override BaseObject KernelGetObject()
		    {
		        return new SCHET_SLUCH_44(DataName);
		    }

		    /// <summary>
		    /// Each property casts its entry to a fixed field class, and an entry of any other
		    /// class throws InvalidCastException. The decimal fields here are T_KTG_KOL, T_STOM_K,
		    /// T_KUR_K and T_UPR_K.
		    /// </summary>
		    public StringField T_IDMO { get { return (StringField)Fields[aT_IDMO]; } }
		    public IntField T_PRVD { get { return (IntField)Fields[aT_PRVD]; } }
		    public IntField T_USL_OK { get { return (IntField)Fields[aT_USL_OK]; } }
		    public DecimalField T_KTG_KOL { get { return (DecimalField)Fields[aT_KTG_KOL]; } }
		    public IntField T_STATUS { get { return (IntField)Fields[aT_STATUS]; } }
		    public StringField T_KLOW { get { return (StringField)Fields[aT_KLOW]; } }
		    public StringField T_KSG { get { return (StringField)Fields[aT_KSG]; } }
		    public DecimalField T_STOM_K { get { return (DecimalField)Fields[aT_STOM_K]; } }
		    public DecimalField T_KUR_K { get { return (DecimalField)Fields[aT_KUR_K]; } }
		    public DecimalField T_UPR_K { get { return (DecimalField)Fields[aT_UPR_K]; } }
		    public IntField T_KD { get { return (IntField)Fields[aT_KD]; } }
		    public IntField T_VOZR { get { return (IntField)Fields[aT_VOZR]; } }
		    /// <summary>
		    /// T_TIME is held as a StringField, not a DateTimeField, while DN_NEXT_DT below is a
		    /// DateTimeField.
		    /// </summary>
		    public StringField T_TIME { get { return (StringField)Fields[aT_TIME]; } }
		    public DateTimeField DN_NEXT_DT { get { return (DateTimeField)Fields[aDN_NEXT_DT]; } }
		    public IntField REAB_SCORE { get { return (IntField)Fields[aREAB_SCORE]; } }

            public static readonly StepString siaT_IDMO = new StepString(aT_IDMO);
		    public static readonly StepString siaT_PRVD = new StepString(aT_PRVD);
		    public static readonly StepString siaT_USL_OK = new StepString(aT_USL_OK);
		    public static readonly StepString siaT_KTG_KOL = new StepString(aT_KTG_KOL);
		    public static readonly StepString siaT_STATUS = new StepString(aT_STATUS);
		    public static readonly StepString siaT_KLOW = new StepString(aT_KLOW);
		    public static readonly StepString siaT_KSG = new StepString(aT_KSG);
		    public static readonly StepString siaT_STOM_K = new StepString(aT_STOM_K);
		    public static readonly StepString siaT_KUR_K = new StepString(aT_KUR_K);
		    public static readonly StepString siaT_UPR_K = new StepString(aT_UPR_K);
		    public static readonly StepString siaT_KD = new StepString(aT_KD);
		    public static readonly StepString siaT_VOZR = new StepString(aT_VOZR);
		    public static readonly StepString siaT_TIME = new StepString(aT_TIME);
		    public static readonly StepString siaDN_NEXT_DT = new StepString(aDN_NEXT_DT);
		    public static readonly StepString siaREAB_SCORE = new StepString(aREAB_SCORE);

            public static SCHET_SLUCH_44 GetInstance(bool isNew = true, Apartment apartment = null)
			{
				return apartment == null
					? (SCHET_SLUCH_44)GetInstance(_Entity, isNew)
					: (SCHET_SLUCH_44)apartment.GetInstance(_Entity, isNew);
			}

			/// <summary>
			/// Loads by primary key, using the inherited lookup when apartment is null and the
			/// apartment's lookup otherwise. A null result is returned as null.
			/// </summary>
			public static SCHET_SLUCH_44 GetInstance(object primaryKey, Apartment apartment = null)
			{
				return apartment == null
					? (SCHET_SLUCH_44)GetInstance(_Entity, primaryKey)
					: (SCHET_SLUCH_44)apartment.GetInstance(_Entity, primaryKey);
			}
		}
	}
