/*
 * Describes one service record of an external treatment case as a data object under the key
 * "AKUZ.EXTERNAL_SLUCH_TREATMENT_USL". Each property reads its field from the inherited Fields by
 * the name constant declared for it and casts it to the field type. ExternalSluchTreatment instead
 * reads and writes the field's Value, which links the service to an EXTERNAL_SLUCH_TREATMENT.
 * GetInstance makes or loads objects through BaseObject or a given Apartment, and the static steps
 * carry the same names for building paths.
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
	public class EXTERNAL_SLUCH_TREATMENT_USL : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The prefix gives the kind of field the name is read as: ch for a ChoiceField, a for
		/// plain attributes, and p for a reference whose Value is an object.
		/// </summary>
		public const string chNPL = "NPL";
		public const string aDATE_TNMK = "DATE_TNMK";
		public const string aLPU_1 = "LPU_1";
		public const string aPODR = "PODR";
		public const string aN_TNMK = "N_TNMK";
		public const string aPROFIL = "PROFIL";
		public const string aCODE_MD = "CODE_MD";
		public const string aPRVS = "PRVS";
		public const string aKOL_USL = "KOL_USL";
		public const string aCODE_USL = "CODE_USL";
		public const string aDS = "DS";
		public const string aDATE_OUT = "DATE_OUT";
		public const string aDATE_IN = "DATE_IN";
		public const string aPR_TNMK = "PR_TNMK";
		public const string aLPU = "LPU";
		public const string aDET = "DET";
		public const string pExternalSluchTreatment = "ExternalSluchTreatment";
		public const string aExternalSluchTreatmentUslID = "ExternalSluchTreatmentUslID";
		#endregion

		#region Object description
		/// <summary>
		/// This is the text description of the entity; the constructors give the base _Entity, not
		/// this string.
		/// </summary>
		public const string ObjectDescription = "Услуга внешнего случая лечения";
		public const string _Entity = "AKUZ.EXTERNAL_SLUCH_TREATMENT_USL";
		#endregion

		#region Constructors
		public EXTERNAL_SLUCH_TREATMENT_USL() : base(_Entity)
		{
		}

		protected EXTERNAL_SLUCH_TREATMENT_USL(string DataName) : base(DataName)
		{
		}

		protected EXTERNAL_SLUCH_TREATMENT_USL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EXTERNAL_SLUCH_TREATMENT_USL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EXTERNAL_SLUCH_TREATMENT_USL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EXTERNAL_SLUCH_TREATMENT_USL(DataName);
		}
		#endregion

		#region Fields
		public ChoiceField NPL
		{
			get { return (ChoiceField)Fields[chNPL]; }
		}
		public DateTimeField DATE_TNMK
		{
			get { return (DateTimeField)Fields[aDATE_TNMK]; }
		}
		public StringField LPU_1
		{
			get { return (StringField)Fields[aLPU_1]; }
		}
		public StringField PODR
		{
			get { return (StringField)Fields[aPODR]; }
		}
		public IntField N_TNMK
		{
			get { return (IntField)Fields[aN_TNMK]; }
		}
		public IntField PROFIL
		{
			get { return (IntField)Fields[aPROFIL]; }
		}
		public StringField CODE_MD
		{
			get { return (StringField)Fields[aCODE_MD]; }
		}
		public IntField PRVS
		{
			get { return (IntField)Fields[aPRVS]; }
		}
		/// <summary>
		/// KOL_USL is the only DecimalField here; the other numbers (N_TNMK, PROFIL, PRVS) are
		/// IntFields.
		/// </summary>
		public DecimalField KOL_USL
		{
			get { return (DecimalField)Fields[aKOL_USL]; }
		}
		public StringField CODE_USL
		{
			get { return (StringField)Fields[aCODE_USL]; }
		}
		public StringField DS
		{
			get { return (StringField)Fields[aDS]; }
		}
		public DateTimeField DATE_OUT
		{
			get { return (DateTimeField)Fields[aDATE_OUT]; }
		}
		public DateTimeField DATE_IN
		{
			get { return (DateTimeField)Fields[aDATE_IN]; }
		}
		public BoolField PR_TNMK
		{
			get { return (BoolField)Fields[aPR_TNMK]; }
		}
		public StringField LPU
		{
			get { return (StringField)Fields[aLPU]; }
		}
		public BoolField DET
		{
			get { return (BoolField)Fields[aDET]; }
		}
		public EXTERNAL_SLUCH_TREATMENT ExternalSluchTreatment
		{
			// Returns the referenced object from the field's Value rather than the field itself. A
			// null Value yields null, and a Value that is not an EXTERNAL_SLUCH_TREATMENT makes
			// the cast throw.
			get { return (EXTERNAL_SLUCH_TREATMENT)Fields[pExternalSluchTreatment].Value; }
			set { Fields[pExternalSluchTreatment].Value = value; }
		}
		public GuidField ExternalSluchTreatmentUslID
		{
			get { return (GuidField)Fields[aExternalSluchTreatmentUslID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the object comes from BaseObject.GetInstance, otherwise from that
		/// apartment. A call of GetInstance() with no arguments binds to this overload and passes
		/// isNew as true.
		/// </summary>
		public static EXTERNAL_SLUCH_TREATMENT_USL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EXTERNAL_SLUCH_TREATMENT_USL)BaseObject.GetInstance(_Entity, isNew) : (EXTERNAL_SLUCH_TREATMENT_USL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// This is the key overload: a Guid key, boxed to object, binds here because it cannot
		/// convert to bool. The key is looked up under _Entity in whichever source is chosen.
		/// </summary>
		public static EXTERNAL_SLUCH_TREATMENT_USL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EXTERNAL_SLUCH_TREATMENT_USL)BaseObject.GetInstance(_Entity, primaryKey) : (EXTERNAL_SLUCH_TREATMENT_USL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These path steps are built from the same name constants as the properties, so each step
		/// and its property name one field, and changing a constant changes both.
		/// </summary>
		public static readonly StepString siaExternalSluchTreatmentUslID = new StepString(aExternalSluchTreatmentUslID);
		public static readonly StepString sipExternalSluchTreatment = new StepString(pExternalSluchTreatment);
		public static readonly StepString siaDET = new StepString(aDET);
		public static readonly StepString siaLPU = new StepString(aLPU);
		public static readonly StepString siaPR_TNMK = new StepString(aPR_TNMK);
		public static readonly StepString siaDATE_IN = new StepString(aDATE_IN);
		public static readonly StepString siaDATE_OUT = new StepString(aDATE_OUT);
		public static readonly StepString siaDS = new StepString(aDS);
		public static readonly StepString siaCODE_USL = new StepString(aCODE_USL);
		public static readonly StepString siaKOL_USL = new StepString(aKOL_USL);
		public static readonly StepString siaPRVS = new StepString(aPRVS);
		public static readonly StepString siaCODE_MD = new StepString(aCODE_MD);
		public static readonly StepString siaPROFIL = new StepString(aPROFIL);
		public static readonly StepString siaN_TNMK = new StepString(aN_TNMK);
		public static readonly StepString siaPODR = new StepString(aPODR);
		public static readonly StepString siaLPU_1 = new StepString(aLPU_1);
		public static readonly StepString siaDATE_TNMK = new StepString(aDATE_TNMK);
		/// <summary>
		/// The choice field's step keeps the ch prefix in its name (sichNPL), as the attribute
		/// steps keep sia and the reference step keeps sip.
		/// </summary>
		public static readonly StepString sichNPL = new StepString(chNPL);
		#endregion
	}
}
