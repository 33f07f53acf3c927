/*
 * Maps rows of AKUZ.V006_MEDICAL_TERMS, the conditions of care: a Guid identifier, a DATEBEG to
 * DATEEND period, an integer IDUMP code and its UMPNAME name. Properties cast the fields looked up
 * in Fields by the name constants, and the static steps carry the same names for paths. The nested
 * ConditionsCode enum names the IDUMP values the forms choose between. V009_RESULT and
 * V012_OUTCOME link to these rows through their DL_USLOV fields.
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
	public class V006_MEDICAL_TERMS : AKUZDataObject
	{
		#region Attributes names
		public const string aV006MedicalTermsID = "V006MedicalTermsID";
		public const string aDATEBEG = "DATEBEG";
		public const string aDATEEND = "DATEEND";
		public const string aIDUMP = "IDUMP";
		#endregion

		#region Object description
		public const string ObjectDescription = "V006_MEDICAL_TERMS";
		public const string _Entity = "AKUZ.V006_MEDICAL_TERMS";
		#endregion

		#region Constructors
		public V006_MEDICAL_TERMS() : base(_Entity)
		{
		}

		protected V006_MEDICAL_TERMS(string DataName) : base(DataName)
		{
		}

		protected V006_MEDICAL_TERMS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected V006_MEDICAL_TERMS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new V006_MEDICAL_TERMS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new V006_MEDICAL_TERMS(DataName);
		}
		#endregion

		#region Fields
		public GuidField V006MedicalTermsID
		{
			get { return (GuidField)Fields[aV006MedicalTermsID]; }
		}

		public DateTimeField DATEBEG
		{
			get { return (DateTimeField)Fields[aDATEBEG]; }
		}

		public DateTimeField DATEEND
		{
			get { return (DateTimeField)Fields[aDATEEND]; }
		}
		/// <summary>
		/// The enum ConditionsCode is not tied to this field by type, so comparing the field's
		/// value with a member needs a cast of the enum to int.
		/// </summary>
		public IntField IDUMP
		{
			get { return (IntField)Fields[aIDUMP]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments this overload is taken, because isNew defaults to true and the other
		/// overload needs a key.
		/// </summary>
		public static V006_MEDICAL_TERMS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (V006_MEDICAL_TERMS)BaseObject.GetInstance(_Entity, isNew) : (V006_MEDICAL_TERMS)apartment.GetInstance(_Entity, isNew);
		}

		public static V006_MEDICAL_TERMS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (V006_MEDICAL_TERMS)BaseObject.GetInstance(_Entity, primaryKey) : (V006_MEDICAL_TERMS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaV006MedicalTermsID = new StepString(aV006MedicalTermsID);
		public static readonly StepString siaDATEBEG = new StepString(aDATEBEG);
		public static readonly StepString siaDATEEND = new StepString(aDATEEND);
		public static readonly StepString siaIDUMP = new StepString(aIDUMP);
		#endregion

		#region Attributes the client forms use (w3)
		public const string aUMPNAME = "UMPNAME";
		/// <summary>
		/// The name of the conditions of care (UMPNAME of the V006 classifier).
		/// </summary>
		public global::PriteTra.Common.Fields.StringField UMPNAME
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aUMPNAME]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaUMPNAME = new global::PriteTra.Expression.StepString(aUMPNAME);
		#endregion

		/// <summary>
		/// The IDUMP codes (the conditions of care) that the visit forms filter results and outcomes by: a branch of
		/// category 5 (the day stationary) takes 4, any other 3 (VisitDORDERELForm, AdmissionDoctorInspectionForm).
		/// </summary>
		public enum ConditionsCode
		{
			/// <summary>
			/// Equal to USL_OK.Ambulatory (3), so the same number stands for ambulatory care in the
			/// register field and in this classifier.
			/// </summary>
			icd_s = 3,
			/// <summary>
			/// An IDUMP other than 3 or 4 has no member here; casting such a code to ConditionsCode
			/// gives an unnamed value rather than an error.
			/// </summary>
			duration_day = 4
		}
	}
}
