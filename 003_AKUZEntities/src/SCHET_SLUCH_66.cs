/*
 * Declares SCHET_SLUCH_66, a SCHET_SLUCH subtype that adds its own attributes to the inherited
 * ones. Each attribute is reached through the inherited Fields collection by a string name. Every
 * name exists in three forms: a string constant, a StepString built from that constant, and a
 * typed property that casts the stored field. Two properties hold related objects,
 * SCHET_SLUCH_66_REAB_SL and SCHET_SLUCH_66_ONMK_SL, and each of those points back here through
 * its own SchetSluch66 field. Instances come from the static GetInstance methods, either through
 * the base class or through a given Apartment.
 */
using System;
namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_SLUCH_66: SCHET_SLUCH
	{
		#region Constructors

		/// <summary>
		/// Public constructor for fresh objects. The name passed to the base is the same string as
		/// _Entity, so if either one changes, change both.
		/// </summary>
		public SCHET_SLUCH_66() : base("AKUZ.SCHET_SLUCH_66")
		{
		}

		/// <summary>
		/// Keeps whatever DataName it is given. This lets KernelGetObject() give the new object the
		/// name of the instance it is called on.
		/// </summary>
		protected SCHET_SLUCH_66(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the factory override below to build an object bound to an object description, an
		/// Apartment and a primary key value.
		/// </summary>
		protected SCHET_SLUCH_66(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		#region Serialization

		/// <summary>
		/// Deserialization constructor. It forwards to the base constructor of the same shape,
		/// where the stored state is read.
		/// </summary>
		protected SCHET_SLUCH_66(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion

		#region Kernel

		/// <summary>
		/// Overrides the base factory hook so objects built through it are SCHET_SLUCH_66 rather
		/// than the base type. The casts in GetInstance need the returned object to be this type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_66(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current instance's DataName instead of _Entity. An object created under
		/// another name therefore hands that name on to the new one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new SCHET_SLUCH_66(DataName);
		}
		#endregion

		#endregion

		#region Attribute names definition
		/// <summary>
		/// These are the keys under which the values are stored in Fields. Each property below
		/// indexes Fields with one of them, so changing a constant's string changes which stored
		/// field the property reads.
		/// </summary>
		public const string aDISP = "DISP";
		public const string aTRAVMA = "TRAVMA";
		public const string aPLAT = "PLAT";
		public const string aTIP_DISP = "TIP_DISP";
		public const string aMOPRK = "MOPRK";
		public const string aACTEXP = "ACTEXP";
		public const string aRANKIN_IN = "RANKIN_IN";
		public const string aRANKIN_OUT = "RANKIN_OUT";
		public const string aNPR_NUM = "NPR_NUM";
		public const string aNPR_DOCTOR = "NPR_DOCTOR";
		public const string aNPR_TYPE = "NPR_TYPE";
		public const string aPREGTIME = "PREGTIME";
		public const string aDS_ONKNOT = "DS_ONKNOT";
		public const string aDATE_BP = "DATE_BP";
		public const string aSEMDIDS = "SEMDIDS";
		public const string aONK_GROUP = "ONK_GROUP";
		/// <summary>
		/// The two ch-names are read as ChoiceField. The two l-names after them are object-valued
		/// fields whose Value is a related object.
		/// </summary>
		public const string chGRZD = "GRZD";
		public const string chSTZNO = "STZNO";
		public const string lSchetSluch66ReabSl = "SchetSluch66ReabSl";
		public const string lSchetSluch66OnmkSl = "SchetSluch66OnmkSl";

		#endregion //Attribute names definition

		#region Step attributes

		/// <summary>
		/// Expression steps, created once per type from the matching name constants, so an
		/// expression can name an attribute without repeating its string.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDISP = new PriteTra.Expression.StepString(aDISP);
		public static readonly PriteTra.Expression.StepString siaTRAVMA = new PriteTra.Expression.StepString(aTRAVMA);
		public static readonly PriteTra.Expression.StepString siaPLAT = new PriteTra.Expression.StepString(aPLAT);
		public static readonly PriteTra.Expression.StepString siaTIP_DISP = new PriteTra.Expression.StepString(aTIP_DISP);
		public static readonly PriteTra.Expression.StepString siaMOPRK = new PriteTra.Expression.StepString(aMOPRK);
		public static readonly PriteTra.Expression.StepString siaACTEXP = new PriteTra.Expression.StepString(aACTEXP);
		public static readonly PriteTra.Expression.StepString siaRANKIN_IN = new PriteTra.Expression.StepString(aRANKIN_IN);
		public static readonly PriteTra.Expression.StepString siaRANKIN_OUT = new PriteTra.Expression.StepString(aRANKIN_OUT);
		public static readonly PriteTra.Expression.StepString siaNPR_NUM = new PriteTra.Expression.StepString(aNPR_NUM);
		public static readonly PriteTra.Expression.StepString siaNPR_DOCTOR = new PriteTra.Expression.StepString(aNPR_DOCTOR);
		public static readonly PriteTra.Expression.StepString siaNPR_TYPE = new PriteTra.Expression.StepString(aNPR_TYPE);
		public static readonly PriteTra.Expression.StepString siaPREGTIME = new PriteTra.Expression.StepString(aPREGTIME);
		public static readonly PriteTra.Expression.StepString siaDS_ONKNOT = new PriteTra.Expression.StepString(aDS_ONKNOT);
		public static readonly PriteTra.Expression.StepString siaDATE_BP = new PriteTra.Expression.StepString(aDATE_BP);
		public static readonly PriteTra.Expression.StepString siaSEMDIDS = new PriteTra.Expression.StepString(aSEMDIDS);
		public static readonly PriteTra.Expression.StepString siaONK_GROUP = new PriteTra.Expression.StepString(aONK_GROUP);
		public static readonly PriteTra.Expression.StepString sichGRZD = new PriteTra.Expression.StepString(chGRZD);
		public static readonly PriteTra.Expression.StepString sichSTZNO = new PriteTra.Expression.StepString(chSTZNO);
		public static readonly PriteTra.Expression.StepString silSchetSluch66ReabSl = new PriteTra.Expression.StepString(lSchetSluch66ReabSl);
		public static readonly PriteTra.Expression.StepString silSchetSluch66OnmkSl = new PriteTra.Expression.StepString(lSchetSluch66OnmkSl);

		#endregion //Step attributes

		#region Choice values

		/// <summary>
		/// Integer codes for the GRZD choice, each named after its own value. The set is 1, 2, 3,
		/// 31, 32, 4, 5, so a range test of 1 to 5 would reject 31 and 32.
		/// </summary>
		public static class _GRZD
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _31 = 31;
			public const int _32 = 32;
			public const int _4 = 4;
			public const int _5 = 5;
		}
	
		/// <summary>
		/// Codes for the STZNO choice: a contiguous run from 0 to 6, seven values in all, with 0
		/// included.
		/// </summary>
		public static class _STZNO
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}
	
		#endregion //Choice values
	
		#region Properties
		/// <summary>
		/// Each property casts the stored field to its typed wrapper. If the field stored under
		/// that name is of another type, the cast throws InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.IntField DISP
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aDISP]; }
		}
		public PriteTra.Common.Fields.IntField TRAVMA
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aTRAVMA]; }
		}
		public PriteTra.Common.Fields.StringField PLAT
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aPLAT]; }
		}
		public PriteTra.Common.Fields.StringField TIP_DISP
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aTIP_DISP]; }
		}
		public PriteTra.Common.Fields.StringField MOPRK
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aMOPRK]; }
		}
		public PriteTra.Common.Fields.StringField ACTEXP
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aACTEXP]; }
		}
		public PriteTra.Common.Fields.IntField RANKIN_IN
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aRANKIN_IN]; }
		}
		public PriteTra.Common.Fields.IntField RANKIN_OUT
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aRANKIN_OUT]; }
		}
		public PriteTra.Common.Fields.StringField NPR_NUM
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aNPR_NUM]; }
		}
		public PriteTra.Common.Fields.IntField NPR_DOCTOR
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aNPR_DOCTOR]; }
		}
		public PriteTra.Common.Fields.IntField NPR_TYPE
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aNPR_TYPE]; }
		}
		public PriteTra.Common.Fields.IntField PREGTIME
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aPREGTIME]; }
		}
		public PriteTra.Common.Fields.IntField DS_ONKNOT
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aDS_ONKNOT]; }
		}
		public PriteTra.Common.Fields.DateTimeField DATE_BP
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDATE_BP]; }
		}
		public PriteTra.Common.Fields.StringField SEMDIDS
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aSEMDIDS]; }
		}
		public PriteTra.Common.Fields.StringField ONK_GROUP
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aONK_GROUP]; }
		}
		public PriteTra.Common.Fields.ChoiceField GRZD
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chGRZD]; }
		}
		public PriteTra.Common.Fields.ChoiceField STZNO
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chSTZNO]; }
		}
		/// <summary>
		/// Unlike the field properties, this one reads the field's Value, so it returns the related
		/// object itself, or null when Value is null.
		/// </summary>
		public SCHET_SLUCH_66_REAB_SL SchetSluch66ReabSl
		{
			get { return (SCHET_SLUCH_66_REAB_SL)Fields[lSchetSluch66ReabSl].Value; }
			// Assigning replaces the object stored in this field. The SchetSluch66 field on the
			// assigned object is a separate field, and this line does not set it.
			set { Fields[lSchetSluch66ReabSl].Value = value; }
		}
		public SCHET_SLUCH_66_ONMK_SL SchetSluch66OnmkSl
		{
			get { return (SCHET_SLUCH_66_ONMK_SL)Fields[lSchetSluch66OnmkSl].Value; }
			set { Fields[lSchetSluch66OnmkSl].Value = value; }
		}
		#endregion //Properties
		#region ObjectDescription
		/// <summary>
		/// Human-readable description of the entity, kept as a constant beside _Entity.
		/// </summary>
		public const string ObjectDescription = "Реестр сведения о случае 66";
		#endregion //ObjectDescription
		#region Entity
		/// <summary>
		/// Entity name that both GetInstance overloads use to request this type.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_SLUCH_66";
		#endregion //Entity

		#region GetInstance
			/// <summary>
			/// With no Apartment, the call binds to an inherited static overload that takes the
			/// entity name, because neither overload here accepts a string followed by a bool. With
			/// an Apartment, the Apartment performs the lookup. GetInstance() with no arguments
			/// lands here with isNew true.
			/// </summary>
			public static SCHET_SLUCH_66 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (SCHET_SLUCH_66)GetInstance(_Entity, isNew) : (SCHET_SLUCH_66)apartment.GetInstance(_Entity, isNew);
			}

			/// <summary>
			/// Looks up by primary key. A bool argument always binds to the overload above, because
			/// bool is a better match than object, so a key passed as a plain bool never reaches
			/// this method.
			/// </summary>
			public static SCHET_SLUCH_66 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (SCHET_SLUCH_66)GetInstance(_Entity, primaryKey) : (SCHET_SLUCH_66)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion //GetInstance
	}
}
