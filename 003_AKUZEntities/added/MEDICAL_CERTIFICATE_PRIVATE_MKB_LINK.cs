/*
 * A persisted data object holding one row of a list of MKB code ranges. MKBCode starts the range,
 * EndCode may close it, and MedicalCertificatePrivateMkb points to the
 * MEDICAL_CERTIFICATE_PRIVATE_MKB the row links to. Properties read the base's Fields collection
 * by the attribute-name constants, and the StepStrings name the same attributes in query paths.
 * GetInstance hands out instances from an apartment or from BaseObject.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Range of MKB codes (start code, optional end code) whose diagnoses are not sent to the FSS.
	/// </summary>
	[Serializable]
	public class MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The prefix gives the kind of attribute: a for a plain field, p for a pointer whose
		/// property reads and writes the pointed-to object through Value.
		/// </summary>
		public const string aMedicalCertificatePrivateMkbLinkID = "MedicalCertificatePrivateMkbLinkID";
		public const string aMKBCode = "MKBCode";
		public const string aEndCode = "EndCode";
		public const string pMedicalCertificatePrivateMkb = "MedicalCertificatePrivateMkb";
		#endregion

		#region Object description
		public const string ObjectDescription = "Диапазон кодов МКБ, скрываемых в листке нетрудоспособности";
		public const string _Entity = "AKUZ.MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds a new object to _Entity; the protected ones serve the
		/// framework and deserialization.
		/// </summary>
		public MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK() : base(_Entity)
		{
		}

		protected MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK(string DataName) : base(DataName)
		{
		}

		protected MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return an object of exactly this class, which the casts in GetInstance
		/// rely on.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField MedicalCertificatePrivateMkbLinkID
		{
			get { return (GuidField)Fields[aMedicalCertificatePrivateMkbLinkID]; }
		}

		/// <summary>
		/// Both codes are plain strings; nothing in this class compares them, so any range test
		/// belongs to the code that reads the rows.
		/// </summary>
		public StringField MKBCode
		{
			get { return (StringField)Fields[aMKBCode]; }
		}

		/// <summary>
		/// The end of the range is optional, so test IsNull before using it.
		/// </summary>
		public StringField EndCode
		{
			get { return (StringField)Fields[aEndCode]; }
		}

		public MEDICAL_CERTIFICATE_PRIVATE_MKB MedicalCertificatePrivateMkb
		{
			// The cast throws InvalidCastException if the field holds any other type, so only a
			// MEDICAL_CERTIFICATE_PRIVATE_MKB may be assigned.
			get { return (MEDICAL_CERTIFICATE_PRIVATE_MKB)Fields[pMedicalCertificatePrivateMkb].Value; }
			set { Fields[pMedicalCertificatePrivateMkb].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Without an apartment the object comes from BaseObject, otherwise from the given
		/// apartment.
		/// </summary>
		public static MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK)BaseObject.GetInstance(_Entity, isNew) : (MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMedicalCertificatePrivateMkbLinkID = new StepString(aMedicalCertificatePrivateMkbLinkID);
		public static readonly StepString siaMKBCode = new StepString(aMKBCode);
		public static readonly StepString siaEndCode = new StepString(aEndCode);
		/// <summary>
		/// The step for following the pointer in a Path, with a step of the target entity after it,
		/// as in new Path(sipMedicalCertificatePrivateMkb, ...).
		/// </summary>
		public static readonly StepString sipMedicalCertificatePrivateMkb = new StepString(pMedicalCertificatePrivateMkb);
		#endregion
	}
}
