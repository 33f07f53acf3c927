/*
 * Typed wrapper for AKUZ.VIMIS_BED_PROFILE_RECEIPTS. Each object records a DateOfReceipt and links
 * it to a VIMIS_PATIENT_STAYING_HOSPITALISATION and to an EHR.Entities.EHR_RUS_FNJC2AVCAP object.
 * The links are object references read and written through their fields' Value, while the ID and
 * the date come back as field objects. Objects are created or loaded through the GetInstance
 * overloads, with an optional Apartment. The KernelGetObject overrides ensure the base produces
 * this class, and the StepString statics repeat every attribute name for expressions.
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
	public class VIMIS_BED_PROFILE_RECEIPTS : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The string values are the keys into Fields. A p prefix marks attributes read through
		/// Value as objects, an a prefix marks fields returned whole.
		/// </summary>
		public const string aVimisBedProfileReceiptsID = "VimisBedProfileReceiptsID";
		public const string pVimisPatientStayingHospitalisation = "VimisPatientStayingHospitalisation";
		public const string aDateOfReceipt = "DateOfReceipt";
		public const string pEhrRusFnjc2avcap = "EhrRusFnjc2avcap";
		#endregion

		#region Object description
		public const string ObjectDescription = "VIMIS_BED_PROFILE_RECEIPTS";
		public const string _Entity = "AKUZ.VIMIS_BED_PROFILE_RECEIPTS";
		#endregion

		#region Constructors
		public VIMIS_BED_PROFILE_RECEIPTS() : base(_Entity)
		{
		}

		protected VIMIS_BED_PROFILE_RECEIPTS(string DataName) : base(DataName)
		{
		}

		protected VIMIS_BED_PROFILE_RECEIPTS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VIMIS_BED_PROFILE_RECEIPTS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Creates this class through the protected constructor with the same arguments, which
		/// keeps objects built by the base castable to VIMIS_BED_PROFILE_RECEIPTS.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VIMIS_BED_PROFILE_RECEIPTS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_BED_PROFILE_RECEIPTS(DataName);
		}
		#endregion

		#region Fields
		public GuidField VimisBedProfileReceiptsID
		{
			get { return (GuidField)Fields[aVimisBedProfileReceiptsID]; }
		}

		/// <summary>
		/// Returns null when the field holds no value. The setter writes the given hospitalisation
		/// object straight into Value.
		/// </summary>
		public VIMIS_PATIENT_STAYING_HOSPITALISATION VimisPatientStayingHospitalisation
		{
			get { return (VIMIS_PATIENT_STAYING_HOSPITALISATION)Fields[pVimisPatientStayingHospitalisation].Value; }
			set { Fields[pVimisPatientStayingHospitalisation].Value = value; }
		}

		/// <summary>
		/// Returns the DateTimeField object, not a DateTime, so callers go through the field to
		/// read or set the date.
		/// </summary>
		public DateTimeField DateOfReceipt
		{
			get { return (DateTimeField)Fields[aDateOfReceipt]; }
		}

		/// <summary>
		/// Reference to the EHR.Entities object stored under pEhrRusFnjc2avcap. It uses the same
		/// cast-on-read and plain store-on-write as the hospitalisation link.
		/// </summary>
		public EHR.Entities.EHR_RUS_FNJC2AVCAP EhrRusFnjc2avcap
		{
			get { return (EHR.Entities.EHR_RUS_FNJC2AVCAP)Fields[pEhrRusFnjc2avcap].Value; }
			set { Fields[pEhrRusFnjc2avcap].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Picks the apartment's GetInstance when an apartment is passed and BaseObject.GetInstance
		/// when it is null, then casts to this class.
		/// </summary>
		public static VIMIS_BED_PROFILE_RECEIPTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_BED_PROFILE_RECEIPTS)BaseObject.GetInstance(_Entity, isNew) : (VIMIS_BED_PROFILE_RECEIPTS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key along the same two paths. The cast throws if the object returned
		/// for _Entity is of another class.
		/// </summary>
		public static VIMIS_BED_PROFILE_RECEIPTS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_BED_PROFILE_RECEIPTS)BaseObject.GetInstance(_Entity, primaryKey) : (VIMIS_BED_PROFILE_RECEIPTS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The steps are built from the name constants, so a renamed attribute changes its
		/// expression step with it.
		/// </summary>
		public static readonly StepString siaVimisBedProfileReceiptsID = new StepString(aVimisBedProfileReceiptsID);
		public static readonly StepString sipVimisPatientStayingHospitalisation = new StepString(pVimisPatientStayingHospitalisation);
		public static readonly StepString siaDateOfReceipt = new StepString(aDateOfReceipt);
		public static readonly StepString sipEhrRusFnjc2avcap = new StepString(pEhrRusFnjc2avcap);
		#endregion
	}
}
