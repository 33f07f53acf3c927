/*
 * Maps the AKUZ.NEWBORN_PATIENT entity. It holds a Guid key, surname, an integer gender, a birth
 * date and a ChildList of birth documents. Scalar attributes are returned as typed field objects,
 * and the documents as the ChildList itself, all read from the inherited Fields collection. Static
 * GetInstance creates or loads an instance through BaseObject or an Apartment, and StepString
 * statics wrap each attribute name, the child list included.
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
	public class NEWBORN_PATIENT : AKUZDataObject
	{
		#region Attributes names
		public const string aNewbornPatientID = "NewbornPatientID";
		public const string aSurname = "Surname";
		public const string aGender = "Gender";
		public const string aBirthDay = "BirthDay";
		/// <summary>
		/// The child list's attribute name, used by BirthDocumentsBases and by
		/// sicBirthDocumentsBases.
		/// </summary>
		public const string cBirthDocumentsBases = "BirthDocumentsBases";
		#endregion

		#region Object description
		public const string ObjectDescription = "NEWBORN_PATIENT";
		public const string _Entity = "AKUZ.NEWBORN_PATIENT";
		#endregion

		#region Constructors
		public NEWBORN_PATIENT() : base(_Entity)
		{
		}

		protected NEWBORN_PATIENT(string DataName) : base(DataName)
		{
		}

		protected NEWBORN_PATIENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected NEWBORN_PATIENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new NEWBORN_PATIENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new NEWBORN_PATIENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField NewbornPatientID
		{
			get { return (GuidField)Fields[aNewbornPatientID]; }
		}

		public StringField Surname
		{
			get { return (StringField)Fields[aSurname]; }
		}

		/// <summary>
		/// Gender is held as an IntField; any coding of its values lives outside this class.
		/// </summary>
		public IntField Gender
		{
			get { return (IntField)Fields[aGender]; }
		}

		public DateTimeField BirthDay
		{
			get { return (DateTimeField)Fields[aBirthDay]; }
		}

		/// <summary>
		/// The newborn's documents from the register (birth certificate, screening referrals ...); each points back
		/// through BIRTH_DOCUMENTS_BASE.NewbornPatient.
		/// </summary>
		public ChildList BirthDocumentsBases
		{
			get { return (ChildList)Fields[cBirthDocumentsBases]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Uses BaseObject when apartment is null and the apartment otherwise. The cast throws if
		/// the returned object is not a NEWBORN_PATIENT.
		/// </summary>
		public static NEWBORN_PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (NEWBORN_PATIENT)BaseObject.GetInstance(_Entity, isNew) : (NEWBORN_PATIENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key from the same source the apartment argument selects.
		/// </summary>
		public static NEWBORN_PATIENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (NEWBORN_PATIENT)BaseObject.GetInstance(_Entity, primaryKey) : (NEWBORN_PATIENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per attribute, including the child list, so paths can step into
		/// BirthDocumentsBases.
		/// </summary>
		public static readonly StepString siaNewbornPatientID = new StepString(aNewbornPatientID);
		public static readonly StepString siaSurname = new StepString(aSurname);
		public static readonly StepString siaGender = new StepString(aGender);
		public static readonly StepString siaBirthDay = new StepString(aBirthDay);
		public static readonly StepString sicBirthDocumentsBases = new StepString(cBirthDocumentsBases);
		#endregion
	}
}
