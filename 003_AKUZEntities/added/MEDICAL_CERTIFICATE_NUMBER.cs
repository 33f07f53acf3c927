/*
 * A persisted data object for one medical certificate number. Each property reads a field of the
 * base object's Fields collection by the attribute name in its constant, and each static
 * StepString names the same attribute for query paths. Instances come from GetInstance, which asks
 * the given apartment or, without one, BaseObject. The KernelGetObject overrides let the base
 * build further objects of this class. InitNumber forwards to the base's Initialize and adds
 * nothing.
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
	/// <summary>
	/// [Serializable] goes with the protected SerializationInfo constructor, which hands the stored
	/// state to the base unchanged.
	/// </summary>
	[Serializable]
	public class MEDICAL_CERTIFICATE_NUMBER : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Fields is indexed by these exact strings, and the StepStrings below are built from them,
		/// so renaming a constant changes both the field read and every query path that uses it.
		/// </summary>
		public const string aMedicalCertificateNumberID = "MedicalCertificateNumberID";
		public const string chNumberState = "NumberState";
		public const string chFssLnStatus = "FssLnStatus";
		#endregion

		#region Object description
		public const string ObjectDescription = "Новый Серия(для печати)";
		public const string _Entity = "AKUZ.MEDICAL_CERTIFICATE_NUMBER";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds a new object to _Entity; the protected ones take another
		/// data name, a description with apartment and key, or serialized state.
		/// </summary>
		public MEDICAL_CERTIFICATE_NUMBER() : base(_Entity)
		{
		}

		protected MEDICAL_CERTIFICATE_NUMBER(string DataName) : base(DataName)
		{
		}

		protected MEDICAL_CERTIFICATE_NUMBER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MEDICAL_CERTIFICATE_NUMBER(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return a new object of exactly this class, the first for a description,
		/// apartment and key, the second with this object's DataName; the casts in GetInstance need
		/// that type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_CERTIFICATE_NUMBER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_CERTIFICATE_NUMBER(DataName);
		}
		#endregion

		#region Fields
		public GuidField MedicalCertificateNumberID
		{
			get { return (GuidField)Fields[aMedicalCertificateNumberID]; }
		}

		/// <summary>
		/// NumberState holds a code of a choice list rather than a link to another object.
		/// </summary>
		public ChoiceField NumberState
		{
			get { return (ChoiceField)Fields[chNumberState]; }
		}

		/// <summary>
		/// The state of the number's certificate at the FSS, the codes of MEDICAL_CERTIFICATE._FssLnStatus.
		/// </summary>
		public ChoiceField FssLnStatus
		{
			get { return (ChoiceField)Fields[chFssLnStatus]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Without an apartment the object comes from BaseObject's shared GetInstance, otherwise
		/// from that apartment. The cast throws InvalidCastException if the entity yields another
		/// type.
		/// </summary>
		public static MEDICAL_CERTIFICATE_NUMBER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_CERTIFICATE_NUMBER)BaseObject.GetInstance(_Entity, isNew) : (MEDICAL_CERTIFICATE_NUMBER)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAL_CERTIFICATE_NUMBER GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_CERTIFICATE_NUMBER)BaseObject.GetInstance(_Entity, primaryKey) : (MEDICAL_CERTIFICATE_NUMBER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The sich prefix marks steps for choice fields and sia for plain attributes; both wrap
		/// the attribute-name constants above.
		/// </summary>
		public static readonly StepString siaMedicalCertificateNumberID = new StepString(aMedicalCertificateNumberID);
		public static readonly StepString sichNumberState = new StepString(chNumberState);
		public static readonly StepString sichFssLnStatus = new StepString(chFssLnStatus);
		#endregion

		#region Attributes the client forms use
		public const string aOGRNCode = "OGRNCode";
		/// <summary>
		/// The OGRN as text.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField OGRNCode
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aOGRNCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaOGRNCode = new global::PriteTra.Expression.StepString(aOGRNCode);
		#endregion

		#region Attributes the client forms use (w3)
		public const string aNumber = "Number";
		/// <summary>
		/// The number (digits, as text: int.Parse reads it when numbers are asked for from the social insurance fund).
		/// </summary>
		public global::PriteTra.Common.Fields.StringField Number
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNumber = new global::PriteTra.Expression.StepString(aNumber);
		#endregion

		#region Attributes the client forms use (2)
		public const string aGeneratedOn = "GeneratedOn";
		/// <summary>
		/// A date field: test IsNull before reading Value, as the other date fields of this program
		/// are read.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField GeneratedOn
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aGeneratedOn]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaGeneratedOn = new global::PriteTra.Expression.StepString(aGeneratedOn);
		#endregion

		#region Methods
		/// <summary>
		/// Gives a number made from its key the defaults of a new number (Initialize), as MEDICAL_CERTIFICATE.InitCertificate does.
		/// </summary>
		public void InitNumber()
		{
			// No field is set here; whatever defaults a new number gets come from the base's
			// Initialize.
			Initialize();
		}
		#endregion
	}
}
