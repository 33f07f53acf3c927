/*
 * An AKUZDataObject entity, keyed by the GUID PatientAddInfoID, that attaches extra data to a
 * PATIENT through its Patient reference. It holds a country link, an arrival date, three choice
 * fields (ArrivalPurpose, MaritalStatus, EXT) and links to SPTF and SPTERR objects. It has no
 * behaviour of its own: values go through the inherited Fields collection by the name constants.
 * Instances come from the framework's KernelGetObject factories or the static GetInstance methods,
 * and the StepString fields name each attribute in query paths.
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
	public class PATIENT_ADD_INFO : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// In this class, p-named constants key links whose properties unwrap and cast the field's
		/// Value, while a- and ch-named constants key fields returned whole.
		/// </summary>
		public const string pCountry = "Country";
		public const string aArrivalDate = "ArrivalDate";
		public const string chArrivalPurpose = "ArrivalPurpose";
		public const string chMaritalStatus = "MaritalStatus";
		public const string chEXT = "EXT";
		public const string pSptf = "Sptf";
		public const string pSpterr = "Spterr";
		public const string pPatient = "Patient";
		public const string aPatientAddInfoID = "PatientAddInfoID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Дополнительная информация о пациенте";
		public const string _Entity = "AKUZ.PATIENT_ADD_INFO";
		#endregion

		#region Constructors
		public PATIENT_ADD_INFO() : base(_Entity)
		{
		}

		protected PATIENT_ADD_INFO(string DataName) : base(DataName)
		{
		}

		protected PATIENT_ADD_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENT_ADD_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The factory must construct this subclass so that the casts in GetInstance succeed for
		/// loaded objects.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENT_ADD_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_ADD_INFO(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The setter stores the given COUNTRY in the field, and the getter casts it back, giving
		/// null when the field's Value is null.
		/// </summary>
		public COUNTRY Country
		{
			get { return (COUNTRY)Fields[pCountry].Value; }
			set { Fields[pCountry].Value = value; }
		}
		/// <summary>
		/// Returns the DateTimeField itself; read or set the date through it.
		/// </summary>
		public DateTimeField ArrivalDate
		{
			get { return (DateTimeField)Fields[aArrivalDate]; }
		}
		/// <summary>
		/// The three choice fields are returned as ChoiceField objects, and no codes for them are
		/// named in this class.
		/// </summary>
		public ChoiceField ArrivalPurpose
		{
			get { return (ChoiceField)Fields[chArrivalPurpose]; }
		}
		public ChoiceField MaritalStatus
		{
			get { return (ChoiceField)Fields[chMaritalStatus]; }
		}
		public ChoiceField EXT
		{
			get { return (ChoiceField)Fields[chEXT]; }
		}
		/// <summary>
		/// Sptf and Spterr are links typed to SPTF and SPTERR and follow the same cast-and-store
		/// pattern as Country.
		/// </summary>
		public SPTF Sptf
		{
			get { return (SPTF)Fields[pSptf].Value; }
			set { Fields[pSptf].Value = value; }
		}
		public SPTERR Spterr
		{
			get { return (SPTERR)Fields[pSpterr].Value; }
			set { Fields[pSpterr].Value = value; }
		}
		/// <summary>
		/// Patient is the link to the patient this record belongs to, and sipPatient addresses it
		/// in paths.
		/// </summary>
		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}
		public GuidField PatientAddInfoID
		{
			get { return (GuidField)Fields[aPatientAddInfoID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment selects the global BaseObject lookup, otherwise the apartment's; the
		/// result is cast to PATIENT_ADD_INFO.
		/// </summary>
		public static PATIENT_ADD_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PATIENT_ADD_INFO)BaseObject.GetInstance(_Entity, isNew) : (PATIENT_ADD_INFO)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENT_ADD_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PATIENT_ADD_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (PATIENT_ADD_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The steps are declared in reverse order of the constants; each only wraps its own name,
		/// so the order has no effect.
		/// </summary>
		public static readonly StepString siaPatientAddInfoID = new StepString(aPatientAddInfoID);
		public static readonly StepString sipPatient = new StepString(pPatient);
		public static readonly StepString sipSpterr = new StepString(pSpterr);
		public static readonly StepString sipSptf = new StepString(pSptf);
		public static readonly StepString sichEXT = new StepString(chEXT);
		public static readonly StepString sichMaritalStatus = new StepString(chMaritalStatus);
		public static readonly StepString sichArrivalPurpose = new StepString(chArrivalPurpose);
		public static readonly StepString siaArrivalDate = new StepString(aArrivalDate);
		public static readonly StepString sipCountry = new StepString(pCountry);
		#endregion
	}
}
