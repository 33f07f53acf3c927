/*
 * Maps the entity AKUZ.SCHET_Z_SL onto typed accessors. Each attribute has a name constant, a
 * property that looks that name up in the inherited Fields collection and casts the result, and a
 * static StepString built from the same name for use in expressions. Scalar attributes come back
 * as field objects, the child collections as ChildList, and SchetZap as the referenced object
 * itself. Instances come from the two GetInstance methods, through BaseObject or through a given
 * Apartment. Subclasses such as SCHET_Z_SL_116 pass their own entity name through the protected
 * string constructor.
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
	public class SCHET_Z_SL : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// These constants are the keys the Fields indexer is read with. Renaming one makes the
		/// matching property and StepString look up a different name.
		/// </summary>
		public const string aSchetZSlID = "SchetZSlID";
		/// <summary>
		/// Names starting with c are read back as ChildList, those with ch as ChoiceField, and
		/// pSchetZap as a referenced object, as the casts below show.
		/// </summary>
		public const string cSchetFileSluchs = "SchetFileSluchs";
		public const string cSchetSluchs = "SchetSluchs";
		public const string chFOR_POM = "FOR_POM";
		public const string chIDSP = "IDSP";
		public const string chOPLATA = "OPLATA";
		public const string chUSL_OK = "USL_OK";
		public const string chVIDPOM = "VIDPOM";
		public const string pSchetZap = "SchetZap";
		#endregion

		#region Object description
		/// <summary>
		/// No member of this class reads ObjectDescription. _Entity is the name the constructors
		/// and GetInstance use.
		/// </summary>
		public const string ObjectDescription = "SCHET_Z_SL";
		public const string _Entity = "AKUZ.SCHET_Z_SL";
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new object of this entity by passing _Entity to the base, the same name
		/// GetInstance asks for.
		/// </summary>
		public SCHET_Z_SL() : base(_Entity)
		{
		}

		/// <summary>
		/// Subclasses call this with their own entity name. SCHET_Z_SL_116's public constructor
		/// reaches it through base(_Entity) with "AKUZ.SCHET_Z_SL_116".
		/// </summary>
		protected SCHET_Z_SL(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the description-aware KernelGetObject overload below to build an object for a
		/// given description, apartment and primary key value.
		/// </summary>
		protected SCHET_Z_SL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This is the constructor shape that runtime serialization calls to rebuild an object. It
		/// only forwards, so the base classes restore all state.
		/// </summary>
		protected SCHET_Z_SL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook that returns a new SCHET_Z_SL rather than a base object, so objects the
		/// base builds through this override are of this type. SCHET_Z_SL_116 overrides it again
		/// for its own type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_Z_SL(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds the new instance under this object's DataName, not _Entity, so it keeps whatever
		/// entity name this one was built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_Z_SL(DataName);
		}
		#endregion

		#region Fields
		public GuidField SchetZSlID
		{
			get { return (GuidField)Fields[aSchetZSlID]; }
		}

		/// <summary>
		/// Both ChildList accessors return the collection object itself and have no setter. Callers
		/// work with the returned list rather than replacing it.
		/// </summary>
		public ChildList SchetFileSluchs
		{
			get { return (ChildList)Fields[cSchetFileSluchs]; }
		}

		public ChildList SchetSluchs
		{
			get { return (ChildList)Fields[cSchetSluchs]; }
		}

		/// <summary>
		/// Choice properties return the field object, not its current value. Read or change the
		/// value through the returned ChoiceField.
		/// </summary>
		public ChoiceField FOR_POM
		{
			get { return (ChoiceField)Fields[chFOR_POM]; }
		}

		public ChoiceField IDSP
		{
			get { return (ChoiceField)Fields[chIDSP]; }
		}

		public ChoiceField OPLATA
		{
			get { return (ChoiceField)Fields[chOPLATA]; }
		}

		public ChoiceField USL_OK
		{
			get { return (ChoiceField)Fields[chUSL_OK]; }
		}

		public ChoiceField VIDPOM
		{
			get { return (ChoiceField)Fields[chVIDPOM]; }
		}

		/// <summary>
		/// Unlike the field accessors, this reads and writes Fields[pSchetZap].Value directly. The
		/// cast accepts SCHET_ZAP and subclasses such as SCHET_ZAP_95, gives null for an empty
		/// value and throws InvalidCastException for any other type.
		/// </summary>
		public SCHET_ZAP SchetZap
		{
			get { return (SCHET_ZAP)Fields[pSchetZap].Value; }
			set { Fields[pSchetZap].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With apartment null the object comes from BaseObject.GetInstance, otherwise from that
		/// apartment. isNew is passed through unchanged and the result is cast to SCHET_Z_SL.
		/// </summary>
		public static SCHET_Z_SL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_Z_SL)BaseObject.GetInstance(_Entity, isNew) : (SCHET_Z_SL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Uses the same choice of source, looking up by primaryKey. A found object that is not a
		/// SCHET_Z_SL or a subclass makes the cast throw.
		/// </summary>
		public static SCHET_Z_SL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_Z_SL)BaseObject.GetInstance(_Entity, primaryKey) : (SCHET_Z_SL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString is created once per type from the same constant as its property, so
		/// expressions can name the attribute without building a new step each time.
		/// </summary>
		public static readonly StepString siaSchetZSlID = new StepString(aSchetZSlID);
		public static readonly StepString sicSchetFileSluchs = new StepString(cSchetFileSluchs);
		public static readonly StepString sicSchetSluchs = new StepString(cSchetSluchs);
		public static readonly StepString sichFOR_POM = new StepString(chFOR_POM);
		public static readonly StepString sichIDSP = new StepString(chIDSP);
		public static readonly StepString sichOPLATA = new StepString(chOPLATA);
		public static readonly StepString sichUSL_OK = new StepString(chUSL_OK);
		public static readonly StepString sichVIDPOM = new StepString(chVIDPOM);
		public static readonly StepString sipSchetZap = new StepString(pSchetZap);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// From here on, each attribute is declared as a group: name constant, field property and
		/// StepString. The global:: prefix makes the type names resolve from the root namespace
		/// regardless of the using directives.
		/// </summary>
		public const string aNPR_DATE = "NPR_DATE";
		public global::PriteTra.Common.Fields.DateTimeField NPR_DATE
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aNPR_DATE]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNPR_DATE = new global::PriteTra.Expression.StepString(aNPR_DATE);

		public const string aLPU = "LPU";
		public global::PriteTra.Common.Fields.StringField LPU
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aLPU]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaLPU = new global::PriteTra.Expression.StepString(aLPU);

		public const string aVNOV_M = "VNOV_M";
		public global::PriteTra.Common.Fields.StringField VNOV_M
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aVNOV_M]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaVNOV_M = new global::PriteTra.Expression.StepString(aVNOV_M);

		public const string aISHOD = "ISHOD";
		public global::PriteTra.Common.Fields.IntField ISHOD
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aISHOD]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaISHOD = new global::PriteTra.Expression.StepString(aISHOD);

		public const string aOS_SLUCH = "OS_SLUCH";
		public global::PriteTra.Common.Fields.StringField OS_SLUCH
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aOS_SLUCH]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaOS_SLUCH = new global::PriteTra.Expression.StepString(aOS_SLUCH);

		public const string aP_OTK = "P_OTK";
		public global::PriteTra.Common.Fields.IntField P_OTK
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aP_OTK]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaP_OTK = new global::PriteTra.Expression.StepString(aP_OTK);

		public const string aRSLT_D = "RSLT_D";
		public global::PriteTra.Common.Fields.IntField RSLT_D
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aRSLT_D]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaRSLT_D = new global::PriteTra.Expression.StepString(aRSLT_D);

		public const string aMSE = "MSE";
		public global::PriteTra.Common.Fields.IntField MSE
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aMSE]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMSE = new global::PriteTra.Expression.StepString(aMSE);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// IDCASE sits in a region of its own but follows the same pattern. It is read as an
		/// IntField, and nothing here limits its range.
		/// </summary>
		public const string aIDCASE = "IDCASE";
		public global::PriteTra.Common.Fields.IntField IDCASE
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aIDCASE]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIDCASE = new global::PriteTra.Expression.StepString(aIDCASE);
		#endregion

		#region Attributes the client forms use (w3)
		/// <summary>
		/// SUMV, SUMP and SANK_IT are typed DecimalField, unlike the IntField, StringField and
		/// DateTimeField members around them. The properties only look up and cast; they compute
		/// nothing.
		/// </summary>
		public const string aSUMV = "SUMV";
		/// <summary>
		/// The sum claimed for the case (the register's SUMV).
		/// </summary>
		public global::PriteTra.Common.Fields.DecimalField SUMV
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aSUMV]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSUMV = new global::PriteTra.Expression.StepString(aSUMV);

		public const string aSUMP = "SUMP";
		/// <summary>
		/// The sum accepted for payment (SUMP).
		/// </summary>
		public global::PriteTra.Common.Fields.DecimalField SUMP
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aSUMP]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSUMP = new global::PriteTra.Expression.StepString(aSUMP);

		public const string aSANK_IT = "SANK_IT";
		/// <summary>
		/// The sum of the sanctions (SANK_IT); empty when none.
		/// </summary>
		public global::PriteTra.Common.Fields.DecimalField SANK_IT
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aSANK_IT]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSANK_IT = new global::PriteTra.Expression.StepString(aSANK_IT);

		/// <summary>
		/// VBR and VB_P are IntField accessors. Any range they are meant to hold is not checked in
		/// this class.
		/// </summary>
		public const string aVBR = "VBR";
		/// <summary>
		/// The care was given by a mobile team (VBR: 0/1).
		/// </summary>
		public global::PriteTra.Common.Fields.IntField VBR
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aVBR]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaVBR = new global::PriteTra.Expression.StepString(aVBR);

		public const string aVB_P = "VB_P";
		/// <summary>
		/// The case is an in-hospital transfer (VB_P).
		/// </summary>
		public global::PriteTra.Common.Fields.IntField VB_P
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aVB_P]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaVB_P = new global::PriteTra.Expression.StepString(aVB_P);
		#endregion

		#region Attributes the client forms use (2)
		public const string aNPR_MO = "NPR_MO";
		public global::PriteTra.Common.Fields.StringField NPR_MO
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNPR_MO]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNPR_MO = new global::PriteTra.Expression.StepString(aNPR_MO);

		/// <summary>
		/// DATE_Z_1 and DATE_Z_2 are separate DateTimeField attributes. Nothing in this class sets
		/// them or compares their order.
		/// </summary>
		public const string aDATE_Z_1 = "DATE_Z_1";
		public global::PriteTra.Common.Fields.DateTimeField DATE_Z_1
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDATE_Z_1]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDATE_Z_1 = new global::PriteTra.Expression.StepString(aDATE_Z_1);

		public const string aDATE_Z_2 = "DATE_Z_2";
		public global::PriteTra.Common.Fields.DateTimeField DATE_Z_2
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDATE_Z_2]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDATE_Z_2 = new global::PriteTra.Expression.StepString(aDATE_Z_2);

		public const string aKD_Z = "KD_Z";
		public global::PriteTra.Common.Fields.IntField KD_Z
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aKD_Z]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaKD_Z = new global::PriteTra.Expression.StepString(aKD_Z);

		public const string aRSLT = "RSLT";
		public global::PriteTra.Common.Fields.IntField RSLT
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aRSLT]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaRSLT = new global::PriteTra.Expression.StepString(aRSLT);

		/// <summary>
		/// P_DISP2 and INV follow the same IntField pattern: the property returns the field object,
		/// and a field of another type under that name would make the cast throw.
		/// </summary>
		public const string aP_DISP2 = "P_DISP2";
		public global::PriteTra.Common.Fields.IntField P_DISP2
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aP_DISP2]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaP_DISP2 = new global::PriteTra.Expression.StepString(aP_DISP2);

		public const string aINV = "INV";
		public global::PriteTra.Common.Fields.IntField INV
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aINV]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaINV = new global::PriteTra.Expression.StepString(aINV);
		#endregion
	}
}
